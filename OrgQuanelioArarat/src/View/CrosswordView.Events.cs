/*
 * Connects CrosswordView's Java listener callbacks and its zoomTo method to .NET in both
 * directions. Java calls into managed code through static native callbacks (n_ZoomTo_F,
 * n_OnCellLongPressed_...). These turn raw JNI handles back into managed objects before
 * dispatching. Managed code calls into Java through cached method IDs and stack-allocated argument
 * arrays. Each C# event sits over one Java listener slot: the first subscription creates an
 * implementor, registers it with the matching Set...Listener call and keeps it in a weak field,
 * and later subscriptions only add delegates to it; removal clears the Java listener once the
 * implementor reports itself empty.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;

namespace Org.Quanelio.Ararat.View
{
    public partial class CrosswordView : global::Android.Views.View {
		/// <summary>
		/// JNI peer description of the Java class org/quanelio/ararat/view/CrosswordView, used by
		/// ZoomTo to look up and invoke zoomTo; the nested invoker class declares its own _members,
		/// which shadows this one inside it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("org/quanelio/ararat/view/CrosswordView", typeof (CrosswordView));

#pragma warning disable 0169
		/// <summary>
		/// Entry point Java reaches when zoomTo runs on an object with a managed peer;
		/// DoNotTransfer looks up the existing managed wrapper without taking ownership of the JNI
		/// reference, then the virtual ZoomTo runs so managed overrides are honored.
		/// </summary>
		static bool n_ZoomTo_F (IntPtr jnienv, IntPtr native__this, float finalRenderScale)
		{
			global::Org.Quanelio.Ararat.View.CrosswordView __this = global::Java.Lang.Object.GetObject<global::Org.Quanelio.Ararat.View.CrosswordView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.ZoomTo (finalRenderScale);
		}
#pragma warning restore 0169

		/// <summary>
		/// Ties this method to Java's zoomTo with signature (F)Z, one float in and a boolean out;
		/// GetZoomTo_FHandler is the connector name the runtime uses to find the native callback.
		/// </summary>
		[global::Android.Runtime.Register ("zoomTo", "(F)Z", "GetZoomTo_FHandler")]
		protected virtual unsafe bool ZoomTo (float finalRenderScale)
		{
			// The name-plus-signature key by which the peer members cache and resolve the Java
			// method ID.
			const string __id = "zoomTo.(F)Z";
			// One-slot argument array on the stack, valid only for the duration of the call below.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (finalRenderScale);
			// Java.Interop chooses virtual dispatch for a plain CrosswordView and non-virtual
			// dispatch for a managed subclass, so an override that calls base.ZoomTo reaches the
			// Java implementation instead of recursing into itself.
			var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
			return __rm;
		}

		/// <summary>
		/// Backed by one long-press implementor held weakly in
		/// weak_implementor_SetOnLongPressListener; every added delegate is combined into its
		/// Handler rather than registering a new Java listener.
		/// </summary>
		public event EventHandler<LongPressEventArgs> LongPress {
			add {
				global::Java.Interop.EventHelper.AddEventHandler<global::Org.Quanelio.Ararat.View.CrosswordView.IOnLongPressListener, global::Org.Quanelio.Ararat.View.CrosswordView.IOnLongPressListenerImplementor>(
						ref weak_implementor_SetOnLongPressListener,
						__CreateIOnLongPressListenerImplementor,
						SetOnLongPressListener,
						__h => __h.Handler += value);
			}
			// After the delegate is removed, __IsEmpty decides whether the Java view should drop
			// the listener through SetOnLongPressListener(null).
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<global::Org.Quanelio.Ararat.View.CrosswordView.IOnLongPressListener, global::Org.Quanelio.Ararat.View.CrosswordView.IOnLongPressListenerImplementor>(
						ref weak_implementor_SetOnLongPressListener,
						global::Org.Quanelio.Ararat.View.CrosswordView.IOnLongPressListenerImplementor.__IsEmpty,
						__v => SetOnLongPressListener (null),
						__h => __h.Handler -= value);
			}
		}
		/// <summary>
		/// Factory handed to EventHelper; passing this makes the view the sender seen by every
		/// LongPress subscriber.
		/// </summary>
		IOnLongPressListenerImplementor __CreateIOnLongPressListenerImplementor ()
		{
			return new IOnLongPressListenerImplementor (this);
		}

		/// <summary>
		/// First of four events (with ForPlaceRemovedWord, FillwordSelected and SelectionChanged)
		/// that share one selection-change implementor and therefore one
		/// SetOnSelectionChangeListener registration; each only touches its own delegate field on
		/// that shared object.
		/// </summary>
		public event EventHandler<ChangedCellVisibilityEventArgs> ChangedCellVisibility {
			add {
				global::Java.Interop.EventHelper.AddEventHandler<global::Org.Quanelio.Ararat.View.CrosswordView.IOnSelectionChangeListener, global::Org.Quanelio.Ararat.View.CrosswordView.IOnSelectionChangeListenerImplementor>(
						ref weak_implementor_SetOnSelectionChangeListener,
						__CreateIOnSelectionChangeListenerImplementor,
						SetOnSelectionChangeListener,
						__h => __h.ChangedCellVisibilityHandler += value);
			}
			// The shared Java listener is cleared only when the implementor's __IsEmpty check
			// passes, so removing this handler alone does not detach the other three events.
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<global::Org.Quanelio.Ararat.View.CrosswordView.IOnSelectionChangeListener, global::Org.Quanelio.Ararat.View.CrosswordView.IOnSelectionChangeListenerImplementor>(
						ref weak_implementor_SetOnSelectionChangeListener,
						global::Org.Quanelio.Ararat.View.CrosswordView.IOnSelectionChangeListenerImplementor.__IsEmpty,
						__v => SetOnSelectionChangeListener (null),
						__h => __h.ChangedCellVisibilityHandler -= value);
			}
		}
		/// <summary>
		/// Shares the selection-change implementor created by whichever of the four events
		/// subscribed first.
		/// </summary>
		public event EventHandler<ForPlaceRemovedWordEventArgs> ForPlaceRemovedWord {
			add {
				global::Java.Interop.EventHelper.AddEventHandler<global::Org.Quanelio.Ararat.View.CrosswordView.IOnSelectionChangeListener, global::Org.Quanelio.Ararat.View.CrosswordView.IOnSelectionChangeListenerImplementor>(
						ref weak_implementor_SetOnSelectionChangeListener,
						__CreateIOnSelectionChangeListenerImplementor,
						SetOnSelectionChangeListener,
						__h => __h.ForPlaceRemovedWordHandler += value);
			}
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<global::Org.Quanelio.Ararat.View.CrosswordView.IOnSelectionChangeListener, global::Org.Quanelio.Ararat.View.CrosswordView.IOnSelectionChangeListenerImplementor>(
						ref weak_implementor_SetOnSelectionChangeListener,
						global::Org.Quanelio.Ararat.View.CrosswordView.IOnSelectionChangeListenerImplementor.__IsEmpty,
						__v => SetOnSelectionChangeListener (null),
						__h => __h.ForPlaceRemovedWordHandler -= value);
			}
		}
	
		/// <summary>
		/// Adds to OnFillwordSelectedHandler on the same shared selection-change implementor.
		/// </summary>
		public event EventHandler<FillwordSelectedEventArgs> FillwordSelected {
			add {
				global::Java.Interop.EventHelper.AddEventHandler<global::Org.Quanelio.Ararat.View.CrosswordView.IOnSelectionChangeListener, global::Org.Quanelio.Ararat.View.CrosswordView.IOnSelectionChangeListenerImplementor>(
						ref weak_implementor_SetOnSelectionChangeListener,
						__CreateIOnSelectionChangeListenerImplementor,
						SetOnSelectionChangeListener,
						__h => __h.OnFillwordSelectedHandler += value);
			}
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<global::Org.Quanelio.Ararat.View.CrosswordView.IOnSelectionChangeListener, global::Org.Quanelio.Ararat.View.CrosswordView.IOnSelectionChangeListenerImplementor>(
						ref weak_implementor_SetOnSelectionChangeListener,
						global::Org.Quanelio.Ararat.View.CrosswordView.IOnSelectionChangeListenerImplementor.__IsEmpty,
						__v => SetOnSelectionChangeListener (null),
						__h => __h.OnFillwordSelectedHandler -= value);
			}
		}
		/// <summary>
		/// Adds to OnSelectionChangedHandler on the shared selection-change implementor.
		/// </summary>
		public event EventHandler<SelectionChangedEventArgs> SelectionChanged {
			add {
				global::Java.Interop.EventHelper.AddEventHandler<global::Org.Quanelio.Ararat.View.CrosswordView.IOnSelectionChangeListener, global::Org.Quanelio.Ararat.View.CrosswordView.IOnSelectionChangeListenerImplementor>(
						ref weak_implementor_SetOnSelectionChangeListener,
						__CreateIOnSelectionChangeListenerImplementor,
						SetOnSelectionChangeListener,
						__h => __h.OnSelectionChangedHandler += value);
			}
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<global::Org.Quanelio.Ararat.View.CrosswordView.IOnSelectionChangeListener, global::Org.Quanelio.Ararat.View.CrosswordView.IOnSelectionChangeListenerImplementor>(
						ref weak_implementor_SetOnSelectionChangeListener,
						global::Org.Quanelio.Ararat.View.CrosswordView.IOnSelectionChangeListenerImplementor.__IsEmpty,
						__v => SetOnSelectionChangeListener (null),
						__h => __h.OnSelectionChangedHandler -= value);
			}
		}
		/// <summary>
		/// Creates the selection-change implementor with this view as sender; EventHelper calls it
		/// only when no live implementor is held in the weak field.
		/// </summary>
		IOnSelectionChangeListenerImplementor __CreateIOnSelectionChangeListenerImplementor ()
		{
			return new IOnSelectionChangeListenerImplementor (this);
		}

		/// <summary>
		/// First of eight events (through TapOnCrosswordOnZoomCell) that all share one state-change
		/// implementor and one SetOnStateChangeListener registration; it uses plain EventHandler,
		/// so subscribers receive no event-specific data.
		/// </summary>
		public event EventHandler Scrolled {
			add {
				global::Java.Interop.EventHelper.AddEventHandler<global::Org.Quanelio.Ararat.View.CrosswordView.IOnStateChangeListener, global::Org.Quanelio.Ararat.View.CrosswordView.IOnStateChangeListenerImplementor>(
						ref weak_implementor_SetOnStateChangeListener,
						__CreateIOnStateChangeListenerImplementor,
						SetOnStateChangeListener,
						__h => __h.OnScrolledHandler += value);
			}
			// Detaches the shared Java state listener only when the implementor's __IsEmpty check
			// passes.
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<global::Org.Quanelio.Ararat.View.CrosswordView.IOnStateChangeListener, global::Org.Quanelio.Ararat.View.CrosswordView.IOnStateChangeListenerImplementor>(
						ref weak_implementor_SetOnStateChangeListener,
						global::Org.Quanelio.Ararat.View.CrosswordView.IOnStateChangeListenerImplementor.__IsEmpty,
						__v => SetOnStateChangeListener (null),
						__h => __h.OnScrolledHandler -= value);
			}
		}
		/// <summary>
		/// Adds to AddedLaterInCrosswordHandler on the shared state-change implementor.
		/// </summary>
		public event EventHandler<AddedLaterInCrosswordEventArgs> AddedLaterInCrossword {
			add {
				global::Java.Interop.EventHelper.AddEventHandler<global::Org.Quanelio.Ararat.View.CrosswordView.IOnStateChangeListener, global::Org.Quanelio.Ararat.View.CrosswordView.IOnStateChangeListenerImplementor>(
						ref weak_implementor_SetOnStateChangeListener,
						__CreateIOnStateChangeListenerImplementor,
						SetOnStateChangeListener,
						__h => __h.AddedLaterInCrosswordHandler += value);
			}
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<global::Org.Quanelio.Ararat.View.CrosswordView.IOnStateChangeListener, global::Org.Quanelio.Ararat.View.CrosswordView.IOnStateChangeListenerImplementor>(
						ref weak_implementor_SetOnStateChangeListener,
						global::Org.Quanelio.Ararat.View.CrosswordView.IOnStateChangeListenerImplementor.__IsEmpty,
						__v => SetOnStateChangeListener (null),
						__h => __h.AddedLaterInCrosswordHandler -= value);
			}
		}
		/// <summary>
		/// Adds to NeedSaveCurrentProgressHandler on the shared state-change implementor.
		/// </summary>
		public event EventHandler<NeedSaveCurrentProgressEventArgs> NeedSaveCurrentProgress {
			add {
				global::Java.Interop.EventHelper.AddEventHandler<global::Org.Quanelio.Ararat.View.CrosswordView.IOnStateChangeListener, global::Org.Quanelio.Ararat.View.CrosswordView.IOnStateChangeListenerImplementor>(
						ref weak_implementor_SetOnStateChangeListener,
						__CreateIOnStateChangeListenerImplementor,
						SetOnStateChangeListener,
						__h => __h.NeedSaveCurrentProgressHandler += value);
			}
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<global::Org.Quanelio.Ararat.View.CrosswordView.IOnStateChangeListener, global::Org.Quanelio.Ararat.View.CrosswordView.IOnStateChangeListenerImplementor>(
						ref weak_implementor_SetOnStateChangeListener,
						global::Org.Quanelio.Ararat.View.CrosswordView.IOnStateChangeListenerImplementor.__IsEmpty,
						__v => SetOnStateChangeListener (null),
						__h => __h.NeedSaveCurrentProgressHandler -= value);
			}
		}
		/// <summary>
		/// Adds to OnCrosswordChangedHandler on the shared state-change implementor.
		/// </summary>
		public event EventHandler<CrosswordChangedEventArgs> CrosswordChanged {
			add {
				global::Java.Interop.EventHelper.AddEventHandler<global::Org.Quanelio.Ararat.View.CrosswordView.IOnStateChangeListener, global::Org.Quanelio.Ararat.View.CrosswordView.IOnStateChangeListenerImplementor>(
						ref weak_implementor_SetOnStateChangeListener,
						__CreateIOnStateChangeListenerImplementor,
						SetOnStateChangeListener,
						__h => __h.OnCrosswordChangedHandler += value);
			}
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<global::Org.Quanelio.Ararat.View.CrosswordView.IOnStateChangeListener, global::Org.Quanelio.Ararat.View.CrosswordView.IOnStateChangeListenerImplementor>(
						ref weak_implementor_SetOnStateChangeListener,
						global::Org.Quanelio.Ararat.View.CrosswordView.IOnStateChangeListenerImplementor.__IsEmpty,
						__v => SetOnStateChangeListener (null),
						__h => __h.OnCrosswordChangedHandler -= value);
			}
		}
		/// <summary>
		/// Adds to OnCrosswordSolvedHandler on the shared state-change implementor.
		/// </summary>
		public event EventHandler<CrosswordSolvedEventArgs> CrosswordSolved {
			add {
				global::Java.Interop.EventHelper.AddEventHandler<global::Org.Quanelio.Ararat.View.CrosswordView.IOnStateChangeListener, global::Org.Quanelio.Ararat.View.CrosswordView.IOnStateChangeListenerImplementor>(
						ref weak_implementor_SetOnStateChangeListener,
						__CreateIOnStateChangeListenerImplementor,
						SetOnStateChangeListener,
						__h => __h.OnCrosswordSolvedHandler += value);
			}
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<global::Org.Quanelio.Ararat.View.CrosswordView.IOnStateChangeListener, global::Org.Quanelio.Ararat.View.CrosswordView.IOnStateChangeListenerImplementor>(
						ref weak_implementor_SetOnStateChangeListener,
						global::Org.Quanelio.Ararat.View.CrosswordView.IOnStateChangeListenerImplementor.__IsEmpty,
						__v => SetOnStateChangeListener (null),
						__h => __h.OnCrosswordSolvedHandler -= value);
			}
		}
		/// <summary>
		/// Adds to OnCrosswordUnsolvedHandler on the shared state-change implementor.
		/// </summary>
		public event EventHandler<CrosswordUnsolvedEventArgs> CrosswordUnsolved {
			add {
				global::Java.Interop.EventHelper.AddEventHandler<global::Org.Quanelio.Ararat.View.CrosswordView.IOnStateChangeListener, global::Org.Quanelio.Ararat.View.CrosswordView.IOnStateChangeListenerImplementor>(
						ref weak_implementor_SetOnStateChangeListener,
						__CreateIOnStateChangeListenerImplementor,
						SetOnStateChangeListener,
						__h => __h.OnCrosswordUnsolvedHandler += value);
			}
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<global::Org.Quanelio.Ararat.View.CrosswordView.IOnStateChangeListener, global::Org.Quanelio.Ararat.View.CrosswordView.IOnStateChangeListenerImplementor>(
						ref weak_implementor_SetOnStateChangeListener,
						global::Org.Quanelio.Ararat.View.CrosswordView.IOnStateChangeListenerImplementor.__IsEmpty,
						__v => SetOnStateChangeListener (null),
						__h => __h.OnCrosswordUnsolvedHandler -= value);
			}
		}
		/// <summary>
		/// Adds to OnZoomCellHandler on the shared state-change implementor.
		/// </summary>
		public event EventHandler<ZoomCellEventArgs> ZoomCell {
			add {
				global::Java.Interop.EventHelper.AddEventHandler<global::Org.Quanelio.Ararat.View.CrosswordView.IOnStateChangeListener, global::Org.Quanelio.Ararat.View.CrosswordView.IOnStateChangeListenerImplementor>(
						ref weak_implementor_SetOnStateChangeListener,
						__CreateIOnStateChangeListenerImplementor,
						SetOnStateChangeListener,
						__h => __h.OnZoomCellHandler += value);
			}
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<global::Org.Quanelio.Ararat.View.CrosswordView.IOnStateChangeListener, global::Org.Quanelio.Ararat.View.CrosswordView.IOnStateChangeListenerImplementor>(
						ref weak_implementor_SetOnStateChangeListener,
						global::Org.Quanelio.Ararat.View.CrosswordView.IOnStateChangeListenerImplementor.__IsEmpty,
						__v => SetOnStateChangeListener (null),
						__h => __h.OnZoomCellHandler -= value);
			}
		}
		/// <summary>
		/// Adds to OnZoomCenterImageHandler on the shared state-change implementor.
		/// </summary>
		public event EventHandler<ZoomCenterImageEventArgs> ZoomCenterImage {
			add {
				global::Java.Interop.EventHelper.AddEventHandler<global::Org.Quanelio.Ararat.View.CrosswordView.IOnStateChangeListener, global::Org.Quanelio.Ararat.View.CrosswordView.IOnStateChangeListenerImplementor>(
						ref weak_implementor_SetOnStateChangeListener,
						__CreateIOnStateChangeListenerImplementor,
						SetOnStateChangeListener,
						__h => __h.OnZoomCenterImageHandler += value);
			}
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<global::Org.Quanelio.Ararat.View.CrosswordView.IOnStateChangeListener, global::Org.Quanelio.Ararat.View.CrosswordView.IOnStateChangeListenerImplementor>(
						ref weak_implementor_SetOnStateChangeListener,
						global::Org.Quanelio.Ararat.View.CrosswordView.IOnStateChangeListenerImplementor.__IsEmpty,
						__v => SetOnStateChangeListener (null),
						__h => __h.OnZoomCenterImageHandler -= value);
			}
		}
		/// <summary>
		/// Plain EventHandler like Scrolled; adds to TapOnCrosswordOnZoomCellHandler on the shared
		/// state-change implementor.
		/// </summary>
		public event EventHandler TapOnCrosswordOnZoomCell {
			add {
				global::Java.Interop.EventHelper.AddEventHandler<global::Org.Quanelio.Ararat.View.CrosswordView.IOnStateChangeListener, global::Org.Quanelio.Ararat.View.CrosswordView.IOnStateChangeListenerImplementor>(
						ref weak_implementor_SetOnStateChangeListener,
						__CreateIOnStateChangeListenerImplementor,
						SetOnStateChangeListener,
						__h => __h.TapOnCrosswordOnZoomCellHandler += value);
			}
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<global::Org.Quanelio.Ararat.View.CrosswordView.IOnStateChangeListener, global::Org.Quanelio.Ararat.View.CrosswordView.IOnStateChangeListenerImplementor>(
						ref weak_implementor_SetOnStateChangeListener,
						global::Org.Quanelio.Ararat.View.CrosswordView.IOnStateChangeListenerImplementor.__IsEmpty,
						__v => SetOnStateChangeListener (null),
						__h => __h.TapOnCrosswordOnZoomCellHandler -= value);
			}
		}
		/// <summary>
		/// Builds the single state-change implementor for all eight state events, with this view as
		/// sender.
		/// </summary>
		IOnStateChangeListenerImplementor __CreateIOnStateChangeListenerImplementor ()
		{
			return new IOnStateChangeListenerImplementor (this);
		}

		/// <summary>
		/// Managed wrapper for a Java object that implements OnLongPressListener, letting managed
		/// code call onCellLongPressed on a listener created on the Java side; DoNotGenerateAcw
		/// means no Java class is emitted for it.
		/// </summary>
		[global::Android.Runtime.Register ("org/quanelio/ararat/view/CrosswordView$OnLongPressListener", DoNotGenerateAcw=true)]
		internal class IOnLongPressListenerInvoker : global::Java.Lang.Object, global::Org.Quanelio.Ararat.View.CrosswordView.IOnLongPressListener {
			/// <summary>
			/// Global reference to the wrapped object's runtime class, used to resolve method IDs;
			/// released in Dispose.
			/// </summary>
			IntPtr class_ref;

			/// <summary>
			/// Class reference of the OnLongPressListener interface itself, taken from the nested
			/// _members, which Validate checks instances against.
			/// </summary>
			static IntPtr java_class_ref {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Resolves a raw handle to the managed listener, reusing an existing wrapper when one
			/// is registered for it.
			/// </summary>
			public static global::Org.Quanelio.Ararat.View.CrosswordView.IOnLongPressListener GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<global::Org.Quanelio.Ararat.View.CrosswordView.IOnLongPressListener> (handle, transfer);
			}

			/// <summary>
			/// Runs before the base constructor stores the handle, so an object that does not
			/// implement the interface fails with InvalidCastException instead of producing a
			/// wrapper whose calls would break.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
								JNIEnv.GetClassNameFromInstance (handle), "org.quanelio.ararat.view.CrosswordView.OnLongPressListener"));
				return handle;
			}

			protected override void Dispose (bool disposing)
			{
				// Zeroing after the delete keeps a second Dispose from deleting the same global
				// reference twice.
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			public IOnLongPressListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				// GetObjectClass returns a local reference that stops being valid when the current
				// native frame returns, so it is promoted to a global one and the local one is
				// freed at once.
				IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
				this.class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			/// <summary>
			/// Cached delegate built once on first request and reused for every later registration.
			/// </summary>
			static Delegate cb_onCellLongPressed_Lorg_quanelio_ararat_view_CrosswordView_Lorg_quanelio_ararat_core_Crossword_Word_I;
#pragma warning disable 0169
			/// <summary>
			/// Connector the runtime uses to obtain the native callback for onCellLongPressed;
			/// JNINativeWrapper wraps the static method so Java can call it.
			/// </summary>
			static Delegate GetOnCellLongPressed_Lorg_quanelio_ararat_view_CrosswordView_Lorg_quanelio_ararat_core_Crossword_Word_IHandler ()
			{
				if (cb_onCellLongPressed_Lorg_quanelio_ararat_view_CrosswordView_Lorg_quanelio_ararat_core_Crossword_Word_I == null)
					cb_onCellLongPressed_Lorg_quanelio_ararat_view_CrosswordView_Lorg_quanelio_ararat_core_Crossword_Word_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLI_V) n_OnCellLongPressed_Lorg_quanelio_ararat_view_CrosswordView_Lorg_quanelio_ararat_core_Crossword_Word_I);
				return cb_onCellLongPressed_Lorg_quanelio_ararat_view_CrosswordView_Lorg_quanelio_ararat_core_Crossword_Word_I;
			}

			/// <summary>
			/// Java-to-managed path: resolves the listener, the view and the Word from their
			/// handles without taking ownership, passes the int unchanged and dispatches through
			/// the interface, so a managed implementor such as IOnLongPressListenerImplementor
			/// receives the call; a zero handle comes through as null.
			/// </summary>
			static void n_OnCellLongPressed_Lorg_quanelio_ararat_view_CrosswordView_Lorg_quanelio_ararat_core_Crossword_Word_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, int p2)
			{
				global::Org.Quanelio.Ararat.View.CrosswordView.IOnLongPressListener __this = global::Java.Lang.Object.GetObject<global::Org.Quanelio.Ararat.View.CrosswordView.IOnLongPressListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Org.Quanelio.Ararat.View.CrosswordView p0 = global::Java.Lang.Object.GetObject<global::Org.Quanelio.Ararat.View.CrosswordView> (native_p0, JniHandleOwnership.DoNotTransfer);
				global::Org.Quanelio.Ararat.Core.Crossword.Word p1 = global::Java.Lang.Object.GetObject<global::Org.Quanelio.Ararat.Core.Crossword.Word> (native_p1, JniHandleOwnership.DoNotTransfer);
				__this.OnCellLongPressed (p0, p1, p2);
			}
#pragma warning restore 0169

			/// <summary>
			/// Per-instance method ID, looked up lazily against class_ref on first use and reused
			/// afterwards.
			/// </summary>
			IntPtr id_onCellLongPressed_Lorg_quanelio_ararat_view_CrosswordView_Lorg_quanelio_ararat_core_Crossword_Word_I;
			public unsafe void OnCellLongPressed (global::Org.Quanelio.Ararat.View.CrosswordView p0, global::Org.Quanelio.Ararat.Core.Crossword.Word p1, int p2)
			{
				// The JNI signature takes a CrosswordView, a Crossword$Word and an int and returns
				// void; it must match the Java method exactly or the lookup fails.
				if (id_onCellLongPressed_Lorg_quanelio_ararat_view_CrosswordView_Lorg_quanelio_ararat_core_Crossword_Word_I == IntPtr.Zero)
					id_onCellLongPressed_Lorg_quanelio_ararat_view_CrosswordView_Lorg_quanelio_ararat_core_Crossword_Word_I = JNIEnv.GetMethodID (class_ref, "onCellLongPressed", "(Lorg/quanelio/ararat/view/CrosswordView;Lorg/quanelio/ararat/core/Crossword$Word;I)V");
				JValue* __args = stackalloc JValue [3];
				// A null managed argument is passed as a zero handle, which Java receives as null.
				__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				__args [2] = new JValue (p2);
				// Virtual call on the wrapped object, so the Java object's own override of
				// onCellLongPressed runs.
				JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_onCellLongPressed_Lorg_quanelio_ararat_view_CrosswordView_Lorg_quanelio_ararat_core_Crossword_Word_I, __args);
			}

			/// <summary>
			/// Peer description for the listener interface, used by JniPeerMembers and
			/// java_class_ref inside this class.
			/// </summary>
			static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("org/quanelio/ararat/view/CrosswordView$OnLongPressListener", typeof (IOnLongPressListenerInvoker));
		}

		/// <summary>
		/// Carries the three onCellLongPressed arguments to LongPress subscribers unchanged, one
		/// read-only property each.
		/// </summary>
		public class LongPressEventArgs : global::System.EventArgs
		{
			public LongPressEventArgs (global::Org.Quanelio.Ararat.View.CrosswordView p0, global::Org.Quanelio.Ararat.Core.Crossword.Word p1, int p2)
			{
				this.p0 = p0;
				this.p1 = p1;
				this.p2 = p2;
			}
			global::Org.Quanelio.Ararat.View.CrosswordView p0;
			public global::Org.Quanelio.Ararat.View.CrosswordView P0 {
				get { return p0; }
			}
			global::Org.Quanelio.Ararat.Core.Crossword.Word p1;
			public global::Org.Quanelio.Ararat.Core.Crossword.Word P1 {
				get { return p1; }
			}
			int p2;
			public int P2 {
				get { return p2; }
			}
		}

		/// <summary>
		/// Java peer that the view actually holds as its long-press listener; calls it receives
		/// from Java are turned into LongPress event invocations.
		/// </summary>
		[global::Android.Runtime.Register ("mono/org/quanelio/ararat/view/CrosswordView_OnLongPressListenerImplementor")]
		internal sealed class IOnLongPressListenerImplementor : global::Java.Lang.Object, global::Org.Quanelio.Ararat.View.CrosswordView.IOnLongPressListener {

			/// <summary>
			/// The object reported as sender to subscribers;
			/// __CreateIOnLongPressListenerImplementor supplies the view.
			/// </summary>
			object sender;

			/// <summary>
			/// Combined delegate for all LongPress subscribers; null when none remain, which
			/// __IsEmpty relies on.
			/// </summary>
			public EventHandler<LongPressEventArgs> Handler;

			/// <summary>
			/// Creates the Java side with its no-argument constructor; TransferLocalRef hands the
			/// returned local reference to the base class, which takes ownership of it.
			/// </summary>
			public IOnLongPressListenerImplementor (object sender)
				: base (
					global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/org/quanelio/ararat/view/CrosswordView_OnLongPressListenerImplementor", "()V"),
					JniHandleOwnership.TransferLocalRef)
			{
				// Runs the Java constructor only after the managed peer is attached, so callbacks
				// raised during construction can find this object.
				global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
				// Set after the Java constructor has run, so a callback raised during construction
				// would see a null sender.
				this.sender = sender;
			}

			public void OnCellLongPressed (global::Org.Quanelio.Ararat.View.CrosswordView p0, global::Org.Quanelio.Ararat.Core.Crossword.Word p1, int p2)
			{
				// Copying to a local first means a handler removed on another thread between the
				// check and the call cannot cause a null invocation.
				var __h = Handler;
				if (__h != null)
					__h (sender, new LongPressEventArgs (p0, p1, p2));
			}

			/// <summary>
			/// True once every LongPress handler has been removed; EventHelper then clears the Java
			/// listener so the view stops calling back into this object.
			/// </summary>
			internal static bool __IsEmpty (IOnLongPressListenerImplementor value)
			{
				return value.Handler == null;
			}
		}
	}
}
