/*
 * Connects a Java crossword listener interface with .NET code in both directions. When .NET calls
 * a listener method on a Java object, the invoker methods look up the JNI method ID on first use,
 * pack the arguments into a stack array of JValue and call CallVoidMethod. Calls that come from
 * Java enter through the static n_ methods, which the Get...Handler connectors hand to the
 * runtime; each one finds the managed peer and forwards the call. The implementor is a
 * Java-registered object that turns each listener callback into a .NET EventHandler call, passing
 * its stored sender and an EventArgs subclass that holds the arguments. The interfaces at the end
 * pair each method with its Java name, its JNI signature and its connector through Register
 * attributes.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;

namespace Org.Quanelio.Ararat.View {
	public partial class CrosswordView : global::Android.Views.View, global::Android.Views.View.IOnKeyListener
	{
		internal partial class IOnStateChangeListenerInvoker : global::Java.Lang.Object, global::Org.Quanelio.Ararat.View.CrosswordView.IOnStateChangeListener {

			/// <summary>
			/// Ties the Java listener's type name to this invoker type, so Java.Interop member
			/// lookups for the peer resolve against that Java class.
			/// </summary>
			static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("org/quanelio/ararat/view/CrosswordView$OnStateChangeListener", typeof (IOnStateChangeListenerInvoker));

			/// <summary>
			/// Sends the call out to the wrapped Java listener object, so the call runs in Java and
			/// not in .NET.
			/// </summary>
			public unsafe void OnCrosswordSolved (global::Org.Quanelio.Ararat.View.CrosswordView p0)
			{
				// The method ID is looked up once from class_ref and cached in the field, and
				// later calls reuse it. The signature string must match the Java method exactly
				// (one CrosswordView argument, void return), or the lookup fails.
				if (id_onCrosswordSolved_Lorg_quanelio_ararat_view_CrosswordView_ == IntPtr.Zero)
					id_onCrosswordSolved_Lorg_quanelio_ararat_view_CrosswordView_ = JNIEnv.GetMethodID (class_ref, "onCrosswordSolved", "(Lorg/quanelio/ararat/view/CrosswordView;)V");
				// A one-slot stack buffer is enough, because CallVoidMethod uses the arguments
				// only during the call and the buffer is gone once the method returns.
				JValue* __args = stackalloc JValue [1];
				// A null view becomes a zero handle, which Java receives as null. Otherwise the
				// view's existing handle is passed as is.
				__args [0] = new JValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onCrosswordSolved_Lorg_quanelio_ararat_view_CrosswordView_, __args);
			}

			/// <summary>
			/// Builds the wrapper delegate around n_OnCrosswordUnsolved only on the first request
			/// and caches it for later requests. The delegate type must match the n_ method's
			/// shape: environment pointer, this handle, one object handle, no return value.
			/// </summary>
			static Delegate GetOnCrosswordUnsolved_Lorg_quanelio_ararat_view_CrosswordView_Handler ()
			{
				if (cb_onCrosswordUnsolved_Lorg_quanelio_ararat_view_CrosswordView_ == null)
					cb_onCrosswordUnsolved_Lorg_quanelio_ararat_view_CrosswordView_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnCrosswordUnsolved_Lorg_quanelio_ararat_view_CrosswordView_);
				return cb_onCrosswordUnsolved_Lorg_quanelio_ararat_view_CrosswordView_;
			}

			/// <summary>
			/// Entry point for Java calling onCrosswordUnsolved. With DoNotTransfer, both handles
			/// stay owned by the Java caller, and .NET only resolves or wraps the peers.
			/// </summary>
			static void n_OnCrosswordUnsolved_Lorg_quanelio_ararat_view_CrosswordView_ (nint jnienv, nint native__this, nint native_p0)
			{
				global::Org.Quanelio.Ararat.View.CrosswordView.IOnStateChangeListener __this = global::Java.Lang.Object.GetObject<global::Org.Quanelio.Ararat.View.CrosswordView.IOnStateChangeListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				global::Org.Quanelio.Ararat.View.CrosswordView p0 = global::Java.Lang.Object.GetObject<global::Org.Quanelio.Ararat.View.CrosswordView> (native_p0, JniHandleOwnership.DoNotTransfer)!;
				__this.OnCrosswordUnsolved (p0);
			}

			/// <summary>
			/// Works the same way as OnCrosswordSolved, but for the onCrosswordUnsolved method.
			/// </summary>
			public unsafe void OnCrosswordUnsolved (global::Org.Quanelio.Ararat.View.CrosswordView p0)
			{
				if (id_onCrosswordUnsolved_Lorg_quanelio_ararat_view_CrosswordView_ == IntPtr.Zero)
					id_onCrosswordUnsolved_Lorg_quanelio_ararat_view_CrosswordView_ = JNIEnv.GetMethodID (class_ref, "onCrosswordUnsolved", "(Lorg/quanelio/ararat/view/CrosswordView;)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onCrosswordUnsolved_Lorg_quanelio_ararat_view_CrosswordView_, __args);
			}

			/// <summary>
			/// Connector for onZoomCell. The delegate type has to take the nine value arguments in
			/// the same order as n_OnZoomCell_FFFFFLjava_lang_String_FZZ.
			/// </summary>
			static Delegate GetOnZoomCell_FFFFFLjava_lang_String_FZZHandler ()
			{
				if (cb_onZoomCell_FFFFFLjava_lang_String_FZZ == null)
					cb_onZoomCell_FFFFFLjava_lang_String_FZZ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPFFFFFLFZZ_V) n_OnZoomCell_FFFFFLjava_lang_String_FZZ);
				return cb_onZoomCell_FFFFFLjava_lang_String_FZZ;
			}

			/// <summary>
			/// Primitive floats and booleans arrive as plain values; only the string needs
			/// converting. It is read from its handle with DoNotTransfer, so the Java local
			/// reference is not released here.
			/// </summary>
			static void n_OnZoomCell_FFFFFLjava_lang_String_FZZ (nint jnienv, nint native__this, float p0, float p1, float p2, float p3, float p4, nint native_p5, float p6, bool p7, bool p8)
			{
				global::Org.Quanelio.Ararat.View.CrosswordView.IOnStateChangeListener __this = global::Java.Lang.Object.GetObject<global::Org.Quanelio.Ararat.View.CrosswordView.IOnStateChangeListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				string p5 = JNIEnv.GetString (native_p5, JniHandleOwnership.DoNotTransfer);
				__this.OnZoomCell (p0, p1, p2, p3, p4, p5, p6, p7, p8);
			}

			/// <summary>
			/// Argument slots follow the signature "(FFFFFLjava/lang/String;FZZ)V": five floats, a
			/// string, one float and two booleans. Reordering the slots would pass values to the
			/// wrong Java parameters.
			/// </summary>
			public unsafe void OnZoomCell (float p0, float p1, float p2, float p3, float p4, string p5, float p6, bool p7, bool p8)
			{
				if (id_onZoomCell_FFFFFLjava_lang_String_FZZ == IntPtr.Zero)
					id_onZoomCell_FFFFFLjava_lang_String_FZZ = JNIEnv.GetMethodID (class_ref, "onZoomCell", "(FFFFFLjava/lang/String;FZZ)V");
				// NewString creates a Java string and a local reference to it. That reference
				// belongs to this method and is deleted after the call.
				IntPtr native_p5 = JNIEnv.NewString (p5);
				JValue* __args = stackalloc JValue [9];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				__args [2] = new JValue (p2);
				__args [3] = new JValue (p3);
				__args [4] = new JValue (p4);
				// Slot 5 carries the handle of the Java string, not the .NET string.
				__args [5] = new JValue (native_p5);
				__args [6] = new JValue (p6);
				__args [7] = new JValue (p7);
				__args [8] = new JValue (p8);
				JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onZoomCell_FFFFFLjava_lang_String_FZZ, __args);
				// Frees the local reference as soon as the call returns. Without this, references
				// could build up in the JNI local reference table when this method runs many times
				// on one thread.
				JNIEnv.DeleteLocalRef (native_p5);
			}

			/// <summary>
			/// Connector for onZoomCenterImage. The delegate type takes five floats and one string
			/// handle after the two standard pointers.
			/// </summary>
			static Delegate GetOnZoomCenterImage_FFFFFLjava_lang_String_Handler ()
			{
				if (cb_onZoomCenterImage_FFFFFLjava_lang_String_ == null)
					cb_onZoomCenterImage_FFFFFLjava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPFFFFFL_V) n_OnZoomCenterImage_FFFFFLjava_lang_String_);
				return cb_onZoomCenterImage_FFFFFLjava_lang_String_;
			}

			/// <summary>
			/// Converts only the string handle and passes the five floats through unchanged to the
			/// managed listener.
			/// </summary>
			static void n_OnZoomCenterImage_FFFFFLjava_lang_String_ (nint jnienv, nint native__this, float p0, float p1, float p2, float p3, float p4, nint native_p5)
			{
				global::Org.Quanelio.Ararat.View.CrosswordView.IOnStateChangeListener __this = global::Java.Lang.Object.GetObject<global::Org.Quanelio.Ararat.View.CrosswordView.IOnStateChangeListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				string p5 = JNIEnv.GetString (native_p5, JniHandleOwnership.DoNotTransfer);
				__this.OnZoomCenterImage (p0, p1, p2, p3, p4, p5);
			}

			/// <summary>
			/// Six-slot version of the OnZoomCell path for the signature
			/// "(FFFFFLjava/lang/String;)V", and it also releases its string reference after the
			/// call.
			/// </summary>
			public unsafe void OnZoomCenterImage (float p0, float p1, float p2, float p3, float p4, string p5)
			{
				if (id_onZoomCenterImage_FFFFFLjava_lang_String_ == IntPtr.Zero)
					id_onZoomCenterImage_FFFFFLjava_lang_String_ = JNIEnv.GetMethodID (class_ref, "onZoomCenterImage", "(FFFFFLjava/lang/String;)V");
				IntPtr native_p5 = JNIEnv.NewString (p5);
				JValue* __args = stackalloc JValue [6];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				__args [2] = new JValue (p2);
				__args [3] = new JValue (p3);
				__args [4] = new JValue (p4);
				__args [5] = new JValue (native_p5);
				JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onZoomCenterImage_FFFFFLjava_lang_String_, __args);
				JNIEnv.DeleteLocalRef (native_p5);
			}

			/// <summary>
			/// Connector for the tapOnCrosswordOnZoomCell method, which takes no arguments. Its
			/// delegate takes only the environment and this pointers.
			/// </summary>
			static Delegate GetTapOnCrosswordOnZoomCellHandler ()
			{
				if (cb_tapOnCrosswordOnZoomCell == null)
					cb_tapOnCrosswordOnZoomCell = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_TapOnCrosswordOnZoomCell);
				return cb_tapOnCrosswordOnZoomCell;
			}

			/// <summary>
			/// Entry point for Java calling tapOnCrosswordOnZoomCell. Nothing needs converting
			/// apart from the target object.
			/// </summary>
			static void n_TapOnCrosswordOnZoomCell (nint jnienv, nint native__this)
			{
				global::Org.Quanelio.Ararat.View.CrosswordView.IOnStateChangeListener __this = global::Java.Lang.Object.GetObject<global::Org.Quanelio.Ararat.View.CrosswordView.IOnStateChangeListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				__this.TapOnCrosswordOnZoomCell ();
			}

			/// <summary>
			/// Because the Java method takes no parameters, the CallVoidMethod overload here has no
			/// argument array, and nothing is stack-allocated.
			/// </summary>
			public void TapOnCrosswordOnZoomCell ()
			{
				if (id_tapOnCrosswordOnZoomCell == IntPtr.Zero)
					id_tapOnCrosswordOnZoomCell = JNIEnv.GetMethodID (class_ref, "tapOnCrosswordOnZoomCell", "()V");
				JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_tapOnCrosswordOnZoomCell);
			}

		}

		/// <summary>
		/// Holds the three arguments of addedLaterInCrossword in call order: a string and two ints.
		/// </summary>
		public class AddedLaterInCrosswordEventArgs : EventArgs
		{
			public AddedLaterInCrosswordEventArgs (string p0, int p1, int p2)
			{
				this.p0 = p0;
				this.p1 = p1;
				this.p2 = p2;
			}

			string p0;
			int p1;
			int p2;
		}

		/// <summary>
		/// Holds the coordinate list passed to NeedSaveCurrentProgress. It stores the reference it
		/// was given.
		/// </summary>
		public class NeedSaveCurrentProgressEventArgs : EventArgs
		{
			public NeedSaveCurrentProgressEventArgs (IList<global::Org.Quanelio.Ararat.View.Coordinate> p0)
			{
				this.p0 = p0;
			}

			IList<global::Org.Quanelio.Ararat.View.Coordinate> p0;
		}

		/// <summary>
		/// Holds the view passed to OnCrosswordChanged.
		/// </summary>
		public class CrosswordChangedEventArgs : EventArgs
		{
			public CrosswordChangedEventArgs (global::Org.Quanelio.Ararat.View.CrosswordView p0)
			{
				this.p0 = p0;
			}

			global::Org.Quanelio.Ararat.View.CrosswordView p0;
		}

		/// <summary>
		/// Holds the view passed to OnCrosswordSolved.
		/// </summary>
		public class CrosswordSolvedEventArgs : EventArgs
		{
			public CrosswordSolvedEventArgs (global::Org.Quanelio.Ararat.View.CrosswordView p0)
			{
				this.p0 = p0;
			}

			global::Org.Quanelio.Ararat.View.CrosswordView p0;
		}

		/// <summary>
		/// Holds the view passed to OnCrosswordUnsolved.
		/// </summary>
		public class CrosswordUnsolvedEventArgs : EventArgs
		{
			public CrosswordUnsolvedEventArgs (global::Org.Quanelio.Ararat.View.CrosswordView p0)
			{
				this.p0 = p0;
			}

			global::Org.Quanelio.Ararat.View.CrosswordView p0;
		}

		/// <summary>
		/// The nine fields keep the same order and types as the OnZoomCell parameters.
		/// </summary>
		public class ZoomCellEventArgs : EventArgs
		{
			public ZoomCellEventArgs (float p0, float p1, float p2, float p3, float p4, string p5, float p6, bool p7, bool p8)
			{
				this.p0 = p0;
				this.p1 = p1;
				this.p2 = p2;
				this.p3 = p3;
				this.p4 = p4;
				this.p5 = p5;
				this.p6 = p6;
				this.p7 = p7;
				this.p8 = p8;
			}

			float p0;
			float p1;
			float p2;
			float p3;
			float p4;
			string p5;
			float p6;
			bool p7;
			bool p8;
		}

		/// <summary>
		/// The six fields keep the same order and types as the OnZoomCenterImage parameters.
		/// </summary>
		public class ZoomCenterImageEventArgs : EventArgs
		{
			public ZoomCenterImageEventArgs (float p0, float p1, float p2, float p3, float p4, string p5)
			{
				this.p0 = p0;
				this.p1 = p1;
				this.p2 = p2;
				this.p3 = p3;
				this.p4 = p4;
				this.p5 = p5;
			}

			float p0;
			float p1;
			float p2;
			float p3;
			float p4;
			string p5;
		}

		/// <summary>
		/// Registered under a Java class name, so a Java-side object exists that Java code can call
		/// as an OnStateChangeListener. Its calls land in the methods below.
		/// </summary>
		[global::Android.Runtime.Register ("mono/org/quanelio/ararat/view/CrosswordView_OnStateChangeListenerImplementor")]
		internal sealed class IOnStateChangeListenerImplementor : global::Java.Lang.Object, IOnStateChangeListener {
			object sender;

			/// <summary>
			/// The base constructor creates the Java instance with the no-argument constructor and
			/// takes ownership of the local reference. FinishCreateInstance then completes it with
			/// the same "()V" signature. Both steps must finish before Handle is used anywhere
			/// else.
			/// </summary>
			public IOnStateChangeListenerImplementor (object sender)
				: base (
					global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/org/quanelio/ararat/view/CrosswordView_OnStateChangeListenerImplementor", "()V"),
					JniHandleOwnership.TransferLocalRef)
			{
				global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
				// Every raised event reports this object as its sender, not the implementor.
				this.sender = sender;
			}

			public void OnScrolled ()
			{
				// Reading the field into a local first means that if another thread clears the
				// handler between the check and the call, the local copy is still called. Nothing
				// happens when no handler is attached.
				var __h = OnScrolledHandler;
				if (__h != null)
					__h (sender, new EventArgs ());
			}

			/// <summary>
			/// Wraps the string and two ints in AddedLaterInCrosswordEventArgs in the same order
			/// and raises AddedLaterInCrosswordHandler with the stored sender.
			/// </summary>
			public void AddedLaterInCrossword (string p0, int p1, int p2)
			{
				var __h = AddedLaterInCrosswordHandler;
				if (__h != null)
					__h (sender, new AddedLaterInCrosswordEventArgs (p0, p1, p2));
			}

			/// <summary>
			/// Passes the received list on inside the event args without looking at its contents.
			/// </summary>
			public void NeedSaveCurrentProgress (global::System.Collections.Generic.IList<global::Org.Quanelio.Ararat.View.Coordinate> p0)
			{
				var __h = NeedSaveCurrentProgressHandler;
				if (__h != null)
					__h (sender, new NeedSaveCurrentProgressEventArgs (p0));
			}

			/// <summary>
			/// The three view callbacks (changed, solved, unsolved) each raise their own handler
			/// with their own EventArgs type, even though they carry the same kind of argument.
			/// </summary>
			public void OnCrosswordChanged (global::Org.Quanelio.Ararat.View.CrosswordView p0)
			{
				var __h = OnCrosswordChangedHandler;
				if (__h != null)
					__h (sender, new CrosswordChangedEventArgs (p0));
			}

			public void OnCrosswordSolved (global::Org.Quanelio.Ararat.View.CrosswordView p0)
			{
				var __h = OnCrosswordSolvedHandler;
				if (__h != null)
					__h (sender, new CrosswordSolvedEventArgs (p0));
			}

			public void OnCrosswordUnsolved (global::Org.Quanelio.Ararat.View.CrosswordView p0)
			{
				var __h = OnCrosswordUnsolvedHandler;
				if (__h != null)
					__h (sender, new CrosswordUnsolvedEventArgs (p0));
			}

			/// <summary>
			/// Passes all nine zoom values through unchanged into ZoomCellEventArgs.
			/// </summary>
			public void OnZoomCell (float p0, float p1, float p2, float p3, float p4, string p5, float p6, bool p7, bool p8)
			{
				var __h = OnZoomCellHandler;
				if (__h != null)
					__h (sender, new ZoomCellEventArgs (p0, p1, p2, p3, p4, p5, p6, p7, p8));
			}

			/// <summary>
			/// Passes the five floats and the string unchanged into ZoomCenterImageEventArgs and
			/// raises OnZoomCenterImageHandler.
			/// </summary>
			public void OnZoomCenterImage (float p0, float p1, float p2, float p3, float p4, string p5)
			{
				var __h = OnZoomCenterImageHandler;
				if (__h != null)
					__h (sender, new ZoomCenterImageEventArgs (p0, p1, p2, p3, p4, p5));
			}

			/// <summary>
			/// Raises TapOnCrosswordOnZoomCellHandler with a plain EventArgs, because the callback
			/// has no arguments.
			/// </summary>
			public void TapOnCrosswordOnZoomCell ()
			{
				var __h = TapOnCrosswordOnZoomCellHandler;
				if (__h != null)
					__h (sender, new EventArgs ());
			}

			/// <summary>
			/// Returns true only when all nine handler fields are null, so an implementor with no
			/// subscriber left can be detected.
			/// </summary>
			internal static bool __IsEmpty (IOnStateChangeListenerImplementor value)
			{
				return
					value.OnScrolledHandler == null &&
					value.AddedLaterInCrosswordHandler == null &&
					value.NeedSaveCurrentProgressHandler == null &&
					value.OnCrosswordChangedHandler == null &&
					value.OnCrosswordSolvedHandler == null &&
					value.OnCrosswordUnsolvedHandler == null &&
					value.OnZoomCellHandler == null &&
					value.OnZoomCenterImageHandler == null &&
					value.TapOnCrosswordOnZoomCellHandler == null;
			}

			/// <summary>
			/// These public fields hold multicast delegates, so more than one subscriber can be
			/// combined into a single field. A field left null means that callback does nothing.
			/// </summary>
			public EventHandler OnScrolledHandler;
			public EventHandler<AddedLaterInCrosswordEventArgs> AddedLaterInCrosswordHandler;
			public EventHandler<NeedSaveCurrentProgressEventArgs> NeedSaveCurrentProgressHandler;
			public EventHandler<CrosswordChangedEventArgs> OnCrosswordChangedHandler;
			public EventHandler<CrosswordSolvedEventArgs> OnCrosswordSolvedHandler;
			public EventHandler<CrosswordUnsolvedEventArgs> OnCrosswordUnsolvedHandler;
			public EventHandler<ZoomCellEventArgs> OnZoomCellHandler;
			public EventHandler<ZoomCenterImageEventArgs> OnZoomCenterImageHandler;
			public EventHandler TapOnCrosswordOnZoomCellHandler;
		}

		/// <summary>
		/// Maps to the Java nested interface CrosswordView$OnLongPressListener and names
		/// IOnLongPressListenerInvoker as the type that wraps Java implementations.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("org/quanelio/ararat/view/CrosswordView$OnLongPressListener", "", "Org.Quanelio.Ararat.View.CrosswordView/IOnLongPressListenerInvoker")]
		public interface IOnLongPressListener : IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable {

			/// <summary>
			/// The Register entry gives the Java method name, its signature (view, Crossword$Word
			/// and an int, void return) and the connector method with its type and assembly that
			/// handles incoming calls.
			/// </summary>
			[Register ("onCellLongPressed", "(Lorg/quanelio/ararat/view/CrosswordView;Lorg/quanelio/ararat/core/Crossword$Word;I)V", "GetOnCellLongPressed_Lorg_quanelio_ararat_view_CrosswordView_Lorg_quanelio_ararat_core_Crossword_Word_IHandler:Org.Quanelio.Ararat.View.CrosswordView/IOnLongPressListenerInvoker, CrosswordLib")]
			void OnCellLongPressed (global::Org.Quanelio.Ararat.View.CrosswordView p0, global::Org.Quanelio.Ararat.Core.Crossword.Word p1, int p2);

		}

		/// <summary>
		/// Maps to CrosswordView$OnSelectionChangeListener; its calls are routed through
		/// IOnSelectionChangeListenerInvoker.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("org/quanelio/ararat/view/CrosswordView$OnSelectionChangeListener", "", "Org.Quanelio.Ararat.View.CrosswordView/IOnSelectionChangeListenerInvoker")]
		public interface IOnSelectionChangeListener : IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable {

			/// <summary>
			/// Signature "(IIZ)V": two ints followed by a boolean.
			/// </summary>
			[Register ("changedCellVisibility", "(IIZ)V", "GetChangedCellVisibility_IIZHandler:Org.Quanelio.Ararat.View.CrosswordView/IOnSelectionChangeListenerInvoker, CrosswordLib")]
			void ChangedCellVisibility (int p0, int p1, bool p2);

			/// <summary>
			/// The Java side declares a java.util.ArrayList and a String. In .NET they appear as a
			/// coordinate IList and a string.
			/// </summary>
			[Register ("forPlaceRemovedWord", "(Ljava/util/ArrayList;Ljava/lang/String;)V", "GetForPlaceRemovedWord_Ljava_util_ArrayList_Ljava_lang_String_Handler:Org.Quanelio.Ararat.View.CrosswordView/IOnSelectionChangeListenerInvoker, CrosswordLib")]
			void ForPlaceRemovedWord (global::System.Collections.Generic.IList<global::Org.Quanelio.Ararat.View.Coordinate> p0, string p1);

			/// <summary>
			/// Takes a Crossword$Word, an ArrayList of cells and a boolean, in that order.
			/// </summary>
			[Register ("onFillwordSelected", "(Lorg/quanelio/ararat/core/Crossword$Word;Ljava/util/ArrayList;Z)V", "GetOnFillwordSelected_Lorg_quanelio_ararat_core_Crossword_Word_Ljava_util_ArrayList_ZHandler:Org.Quanelio.Ararat.View.CrosswordView/IOnSelectionChangeListenerInvoker, CrosswordLib")]
			void OnFillwordSelected (global::Org.Quanelio.Ararat.Core.Crossword.Word p0, global::System.Collections.Generic.IList<global::Org.Quanelio.Ararat.View.Cell> p1, bool p2);

			/// <summary>
			/// Has the same parameter shape as onCellLongPressed: view, word and int.
			/// </summary>
			[Register ("onSelectionChanged", "(Lorg/quanelio/ararat/view/CrosswordView;Lorg/quanelio/ararat/core/Crossword$Word;I)V", "GetOnSelectionChanged_Lorg_quanelio_ararat_view_CrosswordView_Lorg_quanelio_ararat_core_Crossword_Word_IHandler:Org.Quanelio.Ararat.View.CrosswordView/IOnSelectionChangeListenerInvoker, CrosswordLib")]
			void OnSelectionChanged (global::Org.Quanelio.Ararat.View.CrosswordView p0, global::Org.Quanelio.Ararat.Core.Crossword.Word p1, int p2);
		}

		/// <summary>
		/// Maps to CrosswordView$OnStateChangeListener and names IOnStateChangeListenerInvoker as
		/// the type that wraps Java implementations, which makes it the contract the invoker and
		/// implementor above both fulfil.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("org/quanelio/ararat/view/CrosswordView$OnStateChangeListener", "", "Org.Quanelio.Ararat.View.CrosswordView/IOnStateChangeListenerInvoker")]
		public interface IOnStateChangeListener : IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable {

			/// <summary>
			/// The Java method name is registered as "OnScrolled" with a capital O, unlike the
			/// other methods. Lookup needs this exact string.
			/// </summary>
			[Register ("OnScrolled", "()V", "GetOnScrolledHandler:Org.Quanelio.Ararat.View.CrosswordView/IOnStateChangeListenerInvoker, CrosswordLib")]
			void OnScrolled ();

			/// <summary>
			/// Signature "(Ljava/lang/String;II)V": a string followed by two ints, matching
			/// AddedLaterInCrosswordEventArgs.
			/// </summary>
			[Register ("addedLaterInCrossword", "(Ljava/lang/String;II)V", "GetAddedLaterInCrossword_Ljava_lang_String_IIHandler:Org.Quanelio.Ararat.View.CrosswordView/IOnStateChangeListenerInvoker, CrosswordLib")]
			void AddedLaterInCrossword (string p0, int p1, int p2);

			/// <summary>
			/// Declared against java.util.List, a wider type than the ArrayList used in
			/// forPlaceRemovedWord.
			/// </summary>
			[Register ("needSaveCurrentProgress", "(Ljava/util/List;)V", "GetNeedSaveCurrentProgress_Ljava_util_List_Handler:Org.Quanelio.Ararat.View.CrosswordView/IOnStateChangeListenerInvoker, CrosswordLib")]
			void NeedSaveCurrentProgress (global::System.Collections.Generic.IList<global::Org.Quanelio.Ararat.View.Coordinate> p0);

			[Register ("onCrosswordChanged", "(Lorg/quanelio/ararat/view/CrosswordView;)V", "GetOnCrosswordChanged_Lorg_quanelio_ararat_view_CrosswordView_Handler:Org.Quanelio.Ararat.View.CrosswordView/IOnStateChangeListenerInvoker, CrosswordLib")]
			void OnCrosswordChanged (global::Org.Quanelio.Ararat.View.CrosswordView p0);

			[Register ("onCrosswordSolved", "(Lorg/quanelio/ararat/view/CrosswordView;)V", "GetOnCrosswordSolved_Lorg_quanelio_ararat_view_CrosswordView_Handler:Org.Quanelio.Ararat.View.CrosswordView/IOnStateChangeListenerInvoker, CrosswordLib")]
			void OnCrosswordSolved (global::Org.Quanelio.Ararat.View.CrosswordView p0);

			[Register ("onCrosswordUnsolved", "(Lorg/quanelio/ararat/view/CrosswordView;)V", "GetOnCrosswordUnsolved_Lorg_quanelio_ararat_view_CrosswordView_Handler:Org.Quanelio.Ararat.View.CrosswordView/IOnStateChangeListenerInvoker, CrosswordLib")]
			void OnCrosswordUnsolved (global::Org.Quanelio.Ararat.View.CrosswordView p0);

			/// <summary>
			/// The nine-argument signature here must match the string used in the invoker's
			/// GetMethodID call for onZoomCell.
			/// </summary>
			[Register ("onZoomCell", "(FFFFFLjava/lang/String;FZZ)V", "GetOnZoomCell_FFFFFLjava_lang_String_FZZHandler:Org.Quanelio.Ararat.View.CrosswordView/IOnStateChangeListenerInvoker, CrosswordLib")]
			void OnZoomCell (float p0, float p1, float p2, float p3, float p4, string p5, float p6, bool p7, bool p8);

			/// <summary>
			/// The six-argument signature here must match the string used in the invoker's
			/// GetMethodID call for onZoomCenterImage.
			/// </summary>
			[Register ("onZoomCenterImage", "(FFFFFLjava/lang/String;)V", "GetOnZoomCenterImage_FFFFFLjava_lang_String_Handler:Org.Quanelio.Ararat.View.CrosswordView/IOnStateChangeListenerInvoker, CrosswordLib")]
			void OnZoomCenterImage (float p0, float p1, float p2, float p3, float p4, string p5);

			/// <summary>
			/// A no-argument void callback, raised through the implementor as a plain EventArgs
			/// event.
			/// </summary>
			[Register ("tapOnCrosswordOnZoomCell", "()V", "GetTapOnCrosswordOnZoomCellHandler:Org.Quanelio.Ararat.View.CrosswordView/IOnStateChangeListenerInvoker, CrosswordLib")]
			void TapOnCrosswordOnZoomCell ();
		}
	}
}
