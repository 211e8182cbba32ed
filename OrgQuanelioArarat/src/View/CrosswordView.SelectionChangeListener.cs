/*
 * Lets .NET code and Java code call each other through two CrosswordView listener interfaces,
 * OnSelectionChangeListener and OnStateChangeListener. Each Invoker class wraps a Java object that
 * implements one of these interfaces, so managed code can call it. Its public methods look up the
 * Java method ID once, pack the arguments into JValue arrays and call into Java. Its static n_
 * methods run the other way: Java calls them, and they find the managed object and forward the
 * call. IOnSelectionChangeListenerImplementor is a Java-visible object that turns each selection
 * callback into a .NET EventHandler call with a matching EventArgs instance.
 */
using Android.Runtime;
using System;
using System.Collections;
using System.Collections.Generic;
using Java.Interop;

namespace Org.Quanelio.Ararat.View
{
	public partial class CrosswordView : global::Android.Views.View, global::Android.Views.View.IOnKeyListener {
		// Metadata.xml XPath interface reference: path="/api/package[@name='org.quanelio.ararat.view']/class[@name='CrosswordView']/interface[@name='OnSelectionChangeListener']"
		[global::Android.Runtime.Register ("org/quanelio/ararat/view/CrosswordView$OnSelectionChangeListener", DoNotGenerateAcw=true)]
		internal class IOnSelectionChangeListenerInvoker : global::Java.Lang.Object, global::Org.Quanelio.Ararat.View.CrosswordView.IOnSelectionChangeListener {
			/// <summary>
			/// Peer member table keyed by the JNI name of the Java interface; java_class_ref and
			/// JniPeerMembers both read from it, so it must name the interface exactly.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("org/quanelio/ararat/view/CrosswordView$OnSelectionChangeListener", typeof (IOnSelectionChangeListenerInvoker));

			/// <summary>
			/// Handle of the Java interface class itself, not of the wrapped object's class;
			/// Validate checks instances against it.
			/// </summary>
			static IntPtr java_class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			/// <summary>
			/// Gives the runtime the peer member table that describes the interface.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// Returns class_ref, the runtime class of the wrapped object, so the threshold is the
			/// concrete Java class rather than the interface.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				// Managed type recorded in _members, paired with ThresholdClass.
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Global reference to the wrapped object's runtime class, created in the constructor
			/// and released in Dispose; every method ID below is looked up against it, so it must
			/// be valid before any call.
			/// </summary>
			IntPtr class_ref;

			/// <summary>
			/// Returns the managed peer for handle, typed as the listener interface; transfer
			/// states whether the caller's reference is adopted or left alone.
			/// </summary>
			public static global::Org.Quanelio.Ararat.View.CrosswordView.IOnSelectionChangeListener GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<global::Org.Quanelio.Ararat.View.CrosswordView.IOnSelectionChangeListener> (handle, transfer);
			}

			/// <summary>
			/// Runs inside the base-constructor argument list, so it checks the handle before any
			/// peer exists; a handle that is not an instance of the interface throws
			/// InvalidCastException naming the object's actual Java class, and no wrapper is built.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "org.quanelio.ararat.view.CrosswordView.OnSelectionChangeListener"));
				return handle;
			}

			/// <summary>
			/// Deletes the class global reference at most once: zeroing the field makes a second
			/// Dispose skip the delete. The base peer is disposed only after that.
			/// </summary>
			protected override void Dispose (bool disposing)
			{
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			/// <summary>
			/// Base takes the validated handle according to transfer. Then the object's class comes
			/// back as a local reference, is promoted to a global one so it stays valid beyond the
			/// current JNI frame, and the local copy is freed at once so it does not stay in the
			/// local reference table.
			/// </summary>
			public IOnSelectionChangeListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
				class_ref        = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			/// <summary>
			/// Shared by all instances; it stays null until the handler getter is first asked for
			/// it.
			/// </summary>
			static Delegate cb_changedCellVisibility_IIZ;
			/// <summary>
			/// Creates the wrapped delegate for n_ChangedCellVisibility_IIZ on the first request
			/// and returns the same instance on every later request.
			/// </summary>
			static Delegate GetChangedCellVisibility_IIZHandler ()
			{
				if (cb_changedCellVisibility_IIZ == null)
					cb_changedCellVisibility_IIZ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIIZ_V) n_ChangedCellVisibility_IIZ);
				return cb_changedCellVisibility_IIZ;
			}

			/// <summary>
			/// Entry point for calls coming from Java. It resolves the managed listener for
			/// native__this without taking ownership of the reference, then forwards the two ints
			/// and the bool unchanged.
			/// </summary>
			static void n_ChangedCellVisibility_IIZ (IntPtr jnienv, IntPtr native__this, int p0, int p1, bool p2)
			{
				global::Org.Quanelio.Ararat.View.CrosswordView.IOnSelectionChangeListener __this = global::Java.Lang.Object.GetObject<global::Org.Quanelio.Ararat.View.CrosswordView.IOnSelectionChangeListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.ChangedCellVisibility (p0, p1, p2);
			}

			/// <summary>
			/// Method ID cache for this instance; zero means not yet looked up.
			/// </summary>
			IntPtr id_changedCellVisibility_IIZ;
			/// <summary>
			/// The first call looks up changedCellVisibility with signature (IIZ)V, meaning two
			/// ints and a boolean returning void. Each call then fills a three-slot stack array in
			/// parameter order and calls the method on Handle. For example, (4, 7, false) sends 4,
			/// 7 and false in that order.
			/// </summary>
			public unsafe void ChangedCellVisibility (int p0, int p1, bool p2)
			{
				if (id_changedCellVisibility_IIZ == IntPtr.Zero)
					id_changedCellVisibility_IIZ = JNIEnv.GetMethodID (class_ref, "changedCellVisibility", "(IIZ)V");
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				__args [2] = new JValue (p2);
				JNIEnv.CallVoidMethod  (Handle, id_changedCellVisibility_IIZ, __args);
			}

			static Delegate cb_forPlaceRemovedWord_Ljava_util_ArrayList_Ljava_lang_String_;
			/// <summary>
			/// Same lazy one-time delegate creation as GetChangedCellVisibility_IIZHandler, for the
			/// list-and-string callback.
			/// </summary>
			static Delegate GetForPlaceRemovedWord_Ljava_util_ArrayList_Ljava_lang_String_Handler ()
			{
				if (cb_forPlaceRemovedWord_Ljava_util_ArrayList_Ljava_lang_String_ == null)
					cb_forPlaceRemovedWord_Ljava_util_ArrayList_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_ForPlaceRemovedWord_Ljava_util_ArrayList_Ljava_lang_String_);
				return cb_forPlaceRemovedWord_Ljava_util_ArrayList_Ljava_lang_String_;
			}

			/// <summary>
			/// The ArrayList handle is wrapped as an IList of Coordinate, and the Java string is
			/// read into a .NET string. Both use DoNotTransfer, because the references belong to
			/// the calling Java frame.
			/// </summary>
			static void n_ForPlaceRemovedWord_Ljava_util_ArrayList_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
			{
				global::Org.Quanelio.Ararat.View.CrosswordView.IOnSelectionChangeListener __this = global::Java.Lang.Object.GetObject<global::Org.Quanelio.Ararat.View.CrosswordView.IOnSelectionChangeListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::System.Collections.Generic.IList<Org.Quanelio.Ararat.View.Coordinate> p0 = global::Android.Runtime.JavaList<Org.Quanelio.Ararat.View.Coordinate>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
				string p1 = Android.Runtime.JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
				__this.ForPlaceRemovedWord (p0, p1);
			}

			IntPtr id_forPlaceRemovedWord_Ljava_util_ArrayList_Ljava_lang_String_;
			/// <summary>
			/// Java expects a java.util.ArrayList and a String.
			/// </summary>
			public unsafe void ForPlaceRemovedWord (global::System.Collections.Generic.IList<global::Org.Quanelio.Ararat.View.Coordinate> p0, string p1)
			{
				if (id_forPlaceRemovedWord_Ljava_util_ArrayList_Ljava_lang_String_ == IntPtr.Zero)
					id_forPlaceRemovedWord_Ljava_util_ArrayList_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "forPlaceRemovedWord", "(Ljava/util/ArrayList;Ljava/lang/String;)V");
				// Creates a local Java list reference for p0, and a new local Java string for p1
				// on the next line. Both must stay alive until CallVoidMethod returns and are
				// deleted right after, so repeated calls do not pile up local references.
				IntPtr native_p0 = global::Android.Runtime.JavaList<Org.Quanelio.Ararat.View.Coordinate>.ToLocalJniHandle (p0);
				IntPtr native_p1 = JNIEnv.NewString (p1);
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (native_p1);
				JNIEnv.CallVoidMethod (Handle, id_forPlaceRemovedWord_Ljava_util_ArrayList_Ljava_lang_String_, __args);
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
			}

			static Delegate cb_onFillwordSelected_Lorg_quanelio_ararat_core_Crossword_Word_Ljava_util_ArrayList_Z;
			/// <summary>
			/// Lazily creates and caches the delegate for the word-selection callback.
			/// </summary>
			static Delegate GetOnFillwordSelected_Lorg_quanelio_ararat_core_Crossword_Word_Ljava_util_ArrayList_ZHandler ()
			{
				if (cb_onFillwordSelected_Lorg_quanelio_ararat_core_Crossword_Word_Ljava_util_ArrayList_Z == null)
					cb_onFillwordSelected_Lorg_quanelio_ararat_core_Crossword_Word_Ljava_util_ArrayList_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLZ_V) n_OnFillwordSelected_Lorg_quanelio_ararat_core_Crossword_Word_Ljava_util_ArrayList_Z);
				return cb_onFillwordSelected_Lorg_quanelio_ararat_core_Crossword_Word_Ljava_util_ArrayList_Z;
			}

			/// <summary>
			/// Resolves the Word peer and wraps the ArrayList as an IList of Cell, neither taking
			/// ownership, then forwards the bool unchanged.
			/// </summary>
			static void n_OnFillwordSelected_Lorg_quanelio_ararat_core_Crossword_Word_Ljava_util_ArrayList_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, bool p2)
			{
				global::Org.Quanelio.Ararat.View.CrosswordView.IOnSelectionChangeListener __this = global::Java.Lang.Object.GetObject<global::Org.Quanelio.Ararat.View.CrosswordView.IOnSelectionChangeListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Org.Quanelio.Ararat.Core.Crossword.Word p0 = global::Java.Lang.Object.GetObject<global::Org.Quanelio.Ararat.Core.Crossword.Word> (native_p0, JniHandleOwnership.DoNotTransfer);
				global::System.Collections.Generic.IList<Org.Quanelio.Ararat.View.Cell> p1 = global::Android.Runtime.JavaList<Org.Quanelio.Ararat.View.Cell>.FromJniHandle (native_p1, JniHandleOwnership.DoNotTransfer);
				__this.OnFillwordSelected (p0, p1, p2);
			}

			IntPtr id_onFillwordSelected_Lorg_quanelio_ararat_core_Crossword_Word_Ljava_util_ArrayList_Z;
			/// <summary>
			/// The Word argument is passed by its existing Handle, and a null Word becomes a Java
			/// null (IntPtr.Zero). No new reference is made for it, so only the list's local
			/// reference needs deleting after the call.
			/// </summary>
			public unsafe void OnFillwordSelected (global::Org.Quanelio.Ararat.Core.Crossword.Word p0, global::System.Collections.Generic.IList<global::Org.Quanelio.Ararat.View.Cell> p1, bool p2)
			{
				if (id_onFillwordSelected_Lorg_quanelio_ararat_core_Crossword_Word_Ljava_util_ArrayList_Z == IntPtr.Zero)
					id_onFillwordSelected_Lorg_quanelio_ararat_core_Crossword_Word_Ljava_util_ArrayList_Z = JNIEnv.GetMethodID (class_ref, "onFillwordSelected", "(Lorg/quanelio/ararat/core/Crossword$Word;Ljava/util/ArrayList;Z)V");
				IntPtr native_p1 = global::Android.Runtime.JavaList<global::Org.Quanelio.Ararat.View.Cell>.ToLocalJniHandle (p1);
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JValue (native_p1);
				__args [2] = new JValue (p2);
				JNIEnv.CallVoidMethod (Handle, id_onFillwordSelected_Lorg_quanelio_ararat_core_Crossword_Word_Ljava_util_ArrayList_Z, __args);
				JNIEnv.DeleteLocalRef (native_p1);
			}

			static Delegate cb_onSelectionChanged_Lorg_quanelio_ararat_view_CrosswordView_Lorg_quanelio_ararat_core_Crossword_Word_I;
			/// <summary>
			/// Lazily creates and caches the delegate for the selection-change callback.
			/// </summary>
			static Delegate GetOnSelectionChanged_Lorg_quanelio_ararat_view_CrosswordView_Lorg_quanelio_ararat_core_Crossword_Word_IHandler ()
			{
				if (cb_onSelectionChanged_Lorg_quanelio_ararat_view_CrosswordView_Lorg_quanelio_ararat_core_Crossword_Word_I == null)
					cb_onSelectionChanged_Lorg_quanelio_ararat_view_CrosswordView_Lorg_quanelio_ararat_core_Crossword_Word_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLI_V) n_OnSelectionChanged_Lorg_quanelio_ararat_view_CrosswordView_Lorg_quanelio_ararat_core_Crossword_Word_I);
				return cb_onSelectionChanged_Lorg_quanelio_ararat_view_CrosswordView_Lorg_quanelio_ararat_core_Crossword_Word_I;
			}

			/// <summary>
			/// Resolves both object arguments, the view and the word, to their managed peers
			/// without ownership transfer; the int is forwarded as-is.
			/// </summary>
			static void n_OnSelectionChanged_Lorg_quanelio_ararat_view_CrosswordView_Lorg_quanelio_ararat_core_Crossword_Word_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, int p2)
			{
				global::Org.Quanelio.Ararat.View.CrosswordView.IOnSelectionChangeListener __this = global::Java.Lang.Object.GetObject<global::Org.Quanelio.Ararat.View.CrosswordView.IOnSelectionChangeListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Org.Quanelio.Ararat.View.CrosswordView p0 = global::Java.Lang.Object.GetObject<global::Org.Quanelio.Ararat.View.CrosswordView> (native_p0, JniHandleOwnership.DoNotTransfer);
				global::Org.Quanelio.Ararat.Core.Crossword.Word p1 = global::Java.Lang.Object.GetObject<global::Org.Quanelio.Ararat.Core.Crossword.Word> (native_p1, JniHandleOwnership.DoNotTransfer);
				__this.OnSelectionChanged (p0, p1, p2);
			}

			IntPtr id_onSelectionChanged_Lorg_quanelio_ararat_view_CrosswordView_Lorg_quanelio_ararat_core_Crossword_Word_I;
			/// <summary>
			/// Both object arguments go by their own handles, with null mapped to IntPtr.Zero. No
			/// local references are created here, so nothing is freed after the call.
			/// </summary>
			public unsafe void OnSelectionChanged (global::Org.Quanelio.Ararat.View.CrosswordView p0, global::Org.Quanelio.Ararat.Core.Crossword.Word p1, int p2)
			{
				if (id_onSelectionChanged_Lorg_quanelio_ararat_view_CrosswordView_Lorg_quanelio_ararat_core_Crossword_Word_I == IntPtr.Zero)
					id_onSelectionChanged_Lorg_quanelio_ararat_view_CrosswordView_Lorg_quanelio_ararat_core_Crossword_Word_I = JNIEnv.GetMethodID (class_ref, "onSelectionChanged", "(Lorg/quanelio/ararat/view/CrosswordView;Lorg/quanelio/ararat/core/Crossword$Word;I)V");
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				__args [2] = new JValue (p2);
				JNIEnv.CallVoidMethod (Handle, id_onSelectionChanged_Lorg_quanelio_ararat_view_CrosswordView_Lorg_quanelio_ararat_core_Crossword_Word_I, __args);
			}

		}

		/// <summary>
		/// Carries the arguments of one ChangedCellVisibility callback; the constructor copies them
		/// into private fields of the same names.
		/// </summary>
		public class ChangedCellVisibilityEventArgs : global::System.EventArgs {
			public ChangedCellVisibilityEventArgs (int p0, int p1, bool p2)
			{
				this.p0 = p0;
				this.p1 = p1;
				this.p2 = p2;
			}

			int p0;

			int p1;

			bool p2;
		}

		/// <summary>
		/// The constructor stores the list reference it is given, not a copy, so later changes to
		/// that list show through these args.
		/// </summary>
		public class ForPlaceRemovedWordEventArgs : global::System.EventArgs {
			public ForPlaceRemovedWordEventArgs (global::System.Collections.Generic.IList<global::Org.Quanelio.Ararat.View.Coordinate> p0, string p1)
			{
				this.p0 = p0;
				this.p1 = p1;
			}

			global::System.Collections.Generic.IList<Org.Quanelio.Ararat.View.Coordinate> p0;

			string p1;
		}

		/// <summary>
		/// Keeps the Word and the Cell list by reference, together with the flag from the callback.
		/// </summary>
		public class FillwordSelectedEventArgs : global::System.EventArgs {
			public FillwordSelectedEventArgs (global::Org.Quanelio.Ararat.Core.Crossword.Word p0, global::System.Collections.Generic.IList<global::Org.Quanelio.Ararat.View.Cell> p1, bool p2)
			{
				this.p0 = p0;
				this.p1 = p1;
				this.p2 = p2;
			}

			global::Org.Quanelio.Ararat.Core.Crossword.Word p0;

			global::System.Collections.Generic.IList<global::Org.Quanelio.Ararat.View.Cell> p1;

			bool p2;
		}

		/// <summary>
		/// Keeps the view, the word and the int passed to OnSelectionChanged.
		/// </summary>
		public class SelectionChangedEventArgs : global::System.EventArgs {
			public SelectionChangedEventArgs (global::Org.Quanelio.Ararat.View.CrosswordView p0, global::Org.Quanelio.Ararat.Core.Crossword.Word p1, int p2)
			{
				this.p0 = p0;
				this.p1 = p1;
				this.p2 = p2;
			}

			global::Org.Quanelio.Ararat.View.CrosswordView p0;

			global::Org.Quanelio.Ararat.Core.Crossword.Word p1;

			int p2;
		}

		/// <summary>
		/// A Java-visible object registered under its own JNI name. Each listener callback it
		/// receives raises the matching EventHandler field, with the stored sender as the sender.
		/// </summary>
		[global::Android.Runtime.Register ("mono/org/quanelio/ararat/view/CrosswordView_OnSelectionChangeListenerImplementor")]
		internal sealed class IOnSelectionChangeListenerImplementor : global::Java.Lang.Object, IOnSelectionChangeListener
		{
			/// <summary>
			/// Set once in the constructor and passed as the sender of every event raised below.
			/// </summary>
			object sender;

			/// <summary>
			/// One public delegate per callback; each may be null or hold several combined
			/// handlers.
			/// </summary>
			public global::System.EventHandler<ChangedCellVisibilityEventArgs> ChangedCellVisibilityHandler;
			public global::System.EventHandler<ForPlaceRemovedWordEventArgs> ForPlaceRemovedWordHandler;
			public global::System.EventHandler<FillwordSelectedEventArgs> OnFillwordSelectedHandler;
			public global::System.EventHandler<SelectionChangedEventArgs> OnSelectionChangedHandler;

			/// <summary>
			/// StartCreateInstance makes the Java object for the no-argument "()V" constructor and
			/// hands over a local reference, which the base adopts through TransferLocalRef.
			/// FinishCreateInstance then runs that Java constructor once the managed peer is bound
			/// to Handle.
			/// </summary>
			public IOnSelectionChangeListenerImplementor (object sender) : base (
				global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/org/quanelio/ararat/view/CrosswordView_OnSelectionChangeListenerImplementor", "()V"),
				JniHandleOwnership.TransferLocalRef)
			{
				global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V");
				this.sender = sender;
			}
			
			
			/// <summary>
			/// With no subscriber, the callback is dropped. Otherwise a new args object is built
			/// per call; for example (2, 9, true) reaches the handler as p0=2, p1=9, p2=true, with
			/// sender.
			/// </summary>
			public void ChangedCellVisibility (int p0, int p1, bool p2)
			{
				if (ChangedCellVisibilityHandler != null)
					ChangedCellVisibilityHandler (this.sender, new ChangedCellVisibilityEventArgs (p0, p1, p2));
			}
			
			/// <summary>
			/// Same pattern as ChangedCellVisibility: the list and string are forwarded only when a
			/// handler is attached.
			/// </summary>
			public void ForPlaceRemovedWord (global::System.Collections.Generic.IList<global::Org.Quanelio.Ararat.View.Coordinate> p0, string p1)
			{
				if (ForPlaceRemovedWordHandler != null)
					ForPlaceRemovedWordHandler (this.sender, new ForPlaceRemovedWordEventArgs (p0, p1));
			}
			
			/// <summary>
			/// Raises OnFillwordSelectedHandler only when it is non-null; otherwise the call does
			/// nothing.
			/// </summary>
			public void OnFillwordSelected (global::Org.Quanelio.Ararat.Core.Crossword.Word p0, global::System.Collections.Generic.IList<global::Org.Quanelio.Ararat.View.Cell> p1, bool p2)
			{
				if (OnFillwordSelectedHandler != null)
					OnFillwordSelectedHandler (this.sender, new FillwordSelectedEventArgs (p0, p1, p2));
			}
			
			/// <summary>
			/// Raises OnSelectionChangedHandler with a fresh SelectionChangedEventArgs when a
			/// subscriber exists.
			/// </summary>
			public void OnSelectionChanged (global::Org.Quanelio.Ararat.View.CrosswordView p0, global::Org.Quanelio.Ararat.Core.Crossword.Word p1, int p2)
			{
				if (OnSelectionChangedHandler != null)
					OnSelectionChangedHandler (this.sender, new SelectionChangedEventArgs (p0, p1, p2));
			}
			
			/// <summary>
			/// Returns true only when all four handler fields are null. If any one event still has
			/// a subscriber, the result is false. A null value throws NullReferenceException on the
			/// first field access.
			/// </summary>
			internal static bool __IsEmpty (IOnSelectionChangeListenerImplementor value)
			{
				return value.ChangedCellVisibilityHandler == null && value.ForPlaceRemovedWordHandler == null && value.OnFillwordSelectedHandler == null && value.OnSelectionChangedHandler == null;
			}
		}
		// Metadata.xml XPath interface reference: path="/api/package[@name='org.quanelio.ararat.view']/class[@name='CrosswordView']/interface[@name='OnStateChangeListener']"
		[global::Android.Runtime.Register ("org/quanelio/ararat/view/CrosswordView$OnStateChangeListener", DoNotGenerateAcw=true)]
		internal partial class IOnStateChangeListenerInvoker : global::Java.Lang.Object, IOnStateChangeListener {
			/// <summary>
			/// Handle of the OnStateChangeListener interface class, taken from the peer member
			/// table; Validate uses it for the instance-of check.
			/// </summary>
			static IntPtr java_class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			/// <summary>
			/// Gives the runtime the peer member table for this interface.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override IntPtr ThresholdClass {
				// Threshold is the wrapped object's own class, held in class_ref.
				get { return class_ref; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Global reference to the wrapped object's class, owned by this instance until
			/// Dispose; all method ID lookups below use it.
			/// </summary>
			IntPtr class_ref;

			/// <summary>
			/// Returns the managed peer for the handle typed as IOnStateChangeListener, honouring
			/// transfer.
			/// </summary>
			public static global::Org.Quanelio.Ararat.View.CrosswordView.IOnStateChangeListener GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<global::Org.Quanelio.Ararat.View.CrosswordView.IOnStateChangeListener> (handle, transfer);
			}

			/// <summary>
			/// Same order as the selection invoker: validate, let the base adopt the handle, then
			/// promote the object's class to a global reference and free the local one.
			/// </summary>
			public IOnStateChangeListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
				class_ref        = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			/// <summary>
			/// Throws InvalidCastException naming the real Java class when the handle does not
			/// implement OnStateChangeListener, before the base constructor can take it.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "org.quanelio.ararat.view.CrosswordView.OnStateChangeListener"));
				return handle;
			}

			/// <summary>
			/// Releases the class reference once and clears it, so repeated Dispose calls skip the
			/// delete, then disposes the base peer.
			/// </summary>
			protected override void Dispose (bool disposing)
			{
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			static Delegate cb_OnScrolled;
			/// <summary>
			/// Creates the no-argument callback delegate on the first request and reuses it
			/// afterwards.
			/// </summary>
			static Delegate GetOnScrolledHandler ()
			{
				if (cb_OnScrolled == null)
					cb_OnScrolled = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnScrolled);
				return cb_OnScrolled;
			}

			/// <summary>
			/// Takes only the environment and the target, resolves the managed listener and calls
			/// OnScrolled.
			/// </summary>
			static void n_OnScrolled (IntPtr jnienv, IntPtr native__this)
			{
				global::Org.Quanelio.Ararat.View.CrosswordView.IOnStateChangeListener __this = global::Java.Lang.Object.GetObject<global::Org.Quanelio.Ararat.View.CrosswordView.IOnStateChangeListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.OnScrolled ();
			}

			IntPtr id_OnScrolled;
			/// <summary>
			/// Looks up the Java method exactly as spelled, "OnScrolled" with a capital O and
			/// signature ()V. The method has no arguments, so no JValue array is built.
			/// </summary>
			public void OnScrolled ()
			{
				if (id_OnScrolled == IntPtr.Zero)
					id_OnScrolled = JNIEnv.GetMethodID (class_ref, "OnScrolled", "()V");
				JNIEnv.CallVoidMethod (Handle, id_OnScrolled);
			}

			static Delegate cb_addedLaterInCrossword_Ljava_lang_String_II;
			/// <summary>
			/// Lazily creates and caches the delegate for the string-and-two-ints callback.
			/// </summary>
			static Delegate GetAddedLaterInCrossword_Ljava_lang_String_IIHandler ()
			{
				if (cb_addedLaterInCrossword_Ljava_lang_String_II == null)
					cb_addedLaterInCrossword_Ljava_lang_String_II = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLII_V) n_AddedLaterInCrossword_Ljava_lang_String_II);
				return cb_addedLaterInCrossword_Ljava_lang_String_II;
			}

			/// <summary>
			/// Reads the Java string into .NET without taking ownership; the two ints pass through
			/// unchanged.
			/// </summary>
			static void n_AddedLaterInCrossword_Ljava_lang_String_II (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1, int p2)
			{
				global::Org.Quanelio.Ararat.View.CrosswordView.IOnStateChangeListener __this = global::Java.Lang.Object.GetObject<global::Org.Quanelio.Ararat.View.CrosswordView.IOnStateChangeListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				string p0 = Android.Runtime.JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.AddedLaterInCrossword (p0, p1, p2);
			}

			IntPtr id_addedLaterInCrossword_Ljava_lang_String_II;
			/// <summary>
			/// Signature (Ljava/lang/String;II)V. The string becomes a new local Java reference,
			/// freed only after the call returns; for example ("abc", 1, 2) sends those three
			/// values in order.
			/// </summary>
			public unsafe void AddedLaterInCrossword (string p0, int p1, int p2)
			{
				if (id_addedLaterInCrossword_Ljava_lang_String_II == IntPtr.Zero)
					id_addedLaterInCrossword_Ljava_lang_String_II = JNIEnv.GetMethodID (class_ref, "addedLaterInCrossword", "(Ljava/lang/String;II)V");
				IntPtr native_p0 = JNIEnv.NewString (p0);
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (p1);
				__args [2] = new JValue (p2);
				JNIEnv.CallVoidMethod (Handle, id_addedLaterInCrossword_Ljava_lang_String_II, __args);
				JNIEnv.DeleteLocalRef (native_p0);
			}

			static Delegate cb_needSaveCurrentProgress_Ljava_util_List_;
			/// <summary>
			/// Lazily creates and caches the delegate for the progress-saving callback.
			/// </summary>
			static Delegate GetNeedSaveCurrentProgress_Ljava_util_List_Handler ()
			{
				if (cb_needSaveCurrentProgress_Ljava_util_List_ == null)
					cb_needSaveCurrentProgress_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_NeedSaveCurrentProgress_Ljava_util_List_);
				return cb_needSaveCurrentProgress_Ljava_util_List_;
			}

			/// <summary>
			/// Wraps the incoming java.util.List handle as an IList of Coordinate without taking
			/// ownership.
			/// </summary>
			static void n_NeedSaveCurrentProgress_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Org.Quanelio.Ararat.View.CrosswordView.IOnStateChangeListener __this = global::Java.Lang.Object.GetObject<global::Org.Quanelio.Ararat.View.CrosswordView.IOnStateChangeListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::System.Collections.Generic.IList<Org.Quanelio.Ararat.View.Coordinate> p0 = global::Android.Runtime.JavaList<Org.Quanelio.Ararat.View.Coordinate>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.NeedSaveCurrentProgress (p0);
			}

			IntPtr id_needSaveCurrentProgress_Ljava_util_List_;
			/// <summary>
			/// The Java side is declared with java.util.List, unlike the ArrayList used by
			/// ForPlaceRemovedWord. The list's local reference is created before the call and
			/// deleted right after it.
			/// </summary>
			public unsafe void NeedSaveCurrentProgress (global::System.Collections.Generic.IList<global::Org.Quanelio.Ararat.View.Coordinate> p0)
			{
				if (id_needSaveCurrentProgress_Ljava_util_List_ == IntPtr.Zero)
					id_needSaveCurrentProgress_Ljava_util_List_ = JNIEnv.GetMethodID (class_ref, "needSaveCurrentProgress", "(Ljava/util/List;)V");
				IntPtr native_p0 = global::Android.Runtime.JavaList<Org.Quanelio.Ararat.View.Coordinate>.ToLocalJniHandle (p0);
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				JNIEnv.CallVoidMethod (Handle, id_needSaveCurrentProgress_Ljava_util_List_, __args);
				JNIEnv.DeleteLocalRef (native_p0);
			}

			static Delegate cb_onCrosswordChanged_Lorg_quanelio_ararat_view_CrosswordView_;
			/// <summary>
			/// Lazily creates and caches the delegate for the crossword-changed callback.
			/// </summary>
			static Delegate GetOnCrosswordChanged_Lorg_quanelio_ararat_view_CrosswordView_Handler ()
			{
				if (cb_onCrosswordChanged_Lorg_quanelio_ararat_view_CrosswordView_ == null)
					cb_onCrosswordChanged_Lorg_quanelio_ararat_view_CrosswordView_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnCrosswordChanged_Lorg_quanelio_ararat_view_CrosswordView_);
				return cb_onCrosswordChanged_Lorg_quanelio_ararat_view_CrosswordView_;
			}

			/// <summary>
			/// Resolves the CrosswordView argument to its managed peer, without taking ownership,
			/// before forwarding it.
			/// </summary>
			static void n_OnCrosswordChanged_Lorg_quanelio_ararat_view_CrosswordView_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Org.Quanelio.Ararat.View.CrosswordView.IOnStateChangeListener __this = global::Java.Lang.Object.GetObject<global::Org.Quanelio.Ararat.View.CrosswordView.IOnStateChangeListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Org.Quanelio.Ararat.View.CrosswordView p0 = global::Java.Lang.Object.GetObject<global::Org.Quanelio.Ararat.View.CrosswordView> (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.OnCrosswordChanged (p0);
			}

			IntPtr id_onCrosswordChanged_Lorg_quanelio_ararat_view_CrosswordView_;
			/// <summary>
			/// Passes the view by its existing handle, or Java null when p0 is null; no local
			/// reference is created, so there is nothing to free.
			/// </summary>
			public unsafe void OnCrosswordChanged (global::Org.Quanelio.Ararat.View.CrosswordView p0)
			{
				if (id_onCrosswordChanged_Lorg_quanelio_ararat_view_CrosswordView_ == IntPtr.Zero)
					id_onCrosswordChanged_Lorg_quanelio_ararat_view_CrosswordView_ = JNIEnv.GetMethodID (class_ref, "onCrosswordChanged", "(Lorg/quanelio/ararat/view/CrosswordView;)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				JNIEnv.CallVoidMethod (Handle, id_onCrosswordChanged_Lorg_quanelio_ararat_view_CrosswordView_, __args);
			}

			static Delegate cb_onCrosswordSolved_Lorg_quanelio_ararat_view_CrosswordView_;
			/// <summary>
			/// Creates the solved-callback delegate once and returns the cached one afterwards.
			/// </summary>
			static Delegate GetOnCrosswordSolved_Lorg_quanelio_ararat_view_CrosswordView_Handler ()
			{
				if (cb_onCrosswordSolved_Lorg_quanelio_ararat_view_CrosswordView_ == null)
					cb_onCrosswordSolved_Lorg_quanelio_ararat_view_CrosswordView_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnCrosswordSolved_Lorg_quanelio_ararat_view_CrosswordView_);
				return cb_onCrosswordSolved_Lorg_quanelio_ararat_view_CrosswordView_;
			}

			/// <summary>
			/// Called from Java. It resolves the listener and the CrosswordView argument without
			/// ownership transfer and forwards the view to OnCrosswordSolved.
			/// </summary>
			static void n_OnCrosswordSolved_Lorg_quanelio_ararat_view_CrosswordView_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Org.Quanelio.Ararat.View.CrosswordView.IOnStateChangeListener __this = global::Java.Lang.Object.GetObject<global::Org.Quanelio.Ararat.View.CrosswordView.IOnStateChangeListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Org.Quanelio.Ararat.View.CrosswordView p0 = global::Java.Lang.Object.GetObject<global::Org.Quanelio.Ararat.View.CrosswordView> (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.OnCrosswordSolved (p0);
			}

			IntPtr id_onCrosswordSolved_Lorg_quanelio_ararat_view_CrosswordView_;

			static Delegate cb_onCrosswordUnsolved_Lorg_quanelio_ararat_view_CrosswordView_;
			IntPtr id_onCrosswordUnsolved_Lorg_quanelio_ararat_view_CrosswordView_;

			static Delegate cb_onZoomCell_FFFFFLjava_lang_String_FZZ;
			IntPtr id_onZoomCell_FFFFFLjava_lang_String_FZZ;

			static Delegate cb_onZoomCenterImage_FFFFFLjava_lang_String_;
			IntPtr id_onZoomCenterImage_FFFFFLjava_lang_String_;

			static Delegate cb_tapOnCrosswordOnZoomCell;
			IntPtr id_tapOnCrosswordOnZoomCell;
		}
	}
}
