/*
 * Binds the Java BoardView.BoardListener interface as IBoardListener, with eight void callbacks
 * taking int arguments. Calls from C# to a Java implementation go through IBoardListenerInvoker,
 * which looks up method IDs on the object's class and calls them through JNI. The event path runs
 * the other way: BoardView's events create one IBoardListenerImplementor, a Java-visible object
 * whose eight callbacks package their ints into the matching EventArgs class and invoke whichever
 * C# handler delegate is set. Each callback raises only its own event, with the BoardView passed
 * in at construction as sender.
 */
using System;
using Android.Runtime;
using Java.Interop;
using Com.Woxthebox.Draglistview;

namespace Com.Woxthebox.Draglistview {
	public partial class BoardView {

		// Metadata.xml XPath interface reference: path="/api/package[@name='com.woxthebox.draglistview']/class[@name='BoardView']/interface[@name='BoardView.BoardListener']"
		[Register ("com/woxthebox/draglistview/BoardView$BoardListener", "", "Com.Woxthebox.Draglistview.BoardView/IBoardListenerInvoker")]
		public partial interface IBoardListener : IJavaObject, IDisposable, IJavaPeerable
		{

			// Metadata.xml XPath method reference: path="/api/package[@name='com.woxthebox.draglistview']/class[@name='BoardView']/interface[@name='BoardView.BoardListener']/method[@name='onColumnDragChangedPosition' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
			[Register ("onColumnDragChangedPosition", "(II)V", "GetOnColumnDragChangedPosition_IIHandler:Com.Woxthebox.Draglistview.BoardView/IBoardListenerInvoker, CrossPuzzle")]
			void OnColumnDragChangedPosition (int p0, int p1);

			// Metadata.xml XPath method reference: path="/api/package[@name='com.woxthebox.draglistview']/class[@name='BoardView']/interface[@name='BoardView.BoardListener']/method[@name='onColumnDragEnded' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("onColumnDragEnded", "(I)V", "GetOnColumnDragEnded_IHandler:Com.Woxthebox.Draglistview.BoardView/IBoardListenerInvoker, CrossPuzzle")]
			void OnColumnDragEnded (int p0);

			// Metadata.xml XPath method reference: path="/api/package[@name='com.woxthebox.draglistview']/class[@name='BoardView']/interface[@name='BoardView.BoardListener']/method[@name='onColumnDragStarted' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("onColumnDragStarted", "(I)V", "GetOnColumnDragStarted_IHandler:Com.Woxthebox.Draglistview.BoardView/IBoardListenerInvoker, CrossPuzzle")]
			void OnColumnDragStarted (int p0);

			// Metadata.xml XPath method reference: path="/api/package[@name='com.woxthebox.draglistview']/class[@name='BoardView']/interface[@name='BoardView.BoardListener']/method[@name='onFocusedColumnChanged' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
			[Register ("onFocusedColumnChanged", "(II)V", "GetOnFocusedColumnChanged_IIHandler:Com.Woxthebox.Draglistview.BoardView/IBoardListenerInvoker, CrossPuzzle")]
			void OnFocusedColumnChanged (int p0, int p1);

			// Metadata.xml XPath method reference: path="/api/package[@name='com.woxthebox.draglistview']/class[@name='BoardView']/interface[@name='BoardView.BoardListener']/method[@name='onItemChangedColumn' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
			[Register ("onItemChangedColumn", "(II)V", "GetOnItemChangedColumn_IIHandler:Com.Woxthebox.Draglistview.BoardView/IBoardListenerInvoker, CrossPuzzle")]
			void OnItemChangedColumn (int p0, int p1);

			// Metadata.xml XPath method reference: path="/api/package[@name='com.woxthebox.draglistview']/class[@name='BoardView']/interface[@name='BoardView.BoardListener']/method[@name='onItemChangedPosition' and count(parameter)=4 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int']]"
			[Register ("onItemChangedPosition", "(IIII)V", "GetOnItemChangedPosition_IIIIHandler:Com.Woxthebox.Draglistview.BoardView/IBoardListenerInvoker, CrossPuzzle")]
			void OnItemChangedPosition (int p0, int p1, int p2, int p3);

			// Metadata.xml XPath method reference: path="/api/package[@name='com.woxthebox.draglistview']/class[@name='BoardView']/interface[@name='BoardView.BoardListener']/method[@name='onItemDragEnded' and count(parameter)=4 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int']]"
			[Register ("onItemDragEnded", "(IIII)V", "GetOnItemDragEnded_IIIIHandler:Com.Woxthebox.Draglistview.BoardView/IBoardListenerInvoker, CrossPuzzle")]
			void OnItemDragEnded (int p0, int p1, int p2, int p3);

			// Metadata.xml XPath method reference: path="/api/package[@name='com.woxthebox.draglistview']/class[@name='BoardView']/interface[@name='BoardView.BoardListener']/method[@name='onItemDragStarted' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
			[Register ("onItemDragStarted", "(II)V", "GetOnItemDragStarted_IIHandler:Com.Woxthebox.Draglistview.BoardView/IBoardListenerInvoker, CrossPuzzle")]
			void OnItemDragStarted (int p0, int p1);

		}

		[global::Android.Runtime.Register ("com/woxthebox/draglistview/BoardView$BoardListener", DoNotGenerateAcw=true)]
		internal partial class IBoardListenerInvoker : global::Java.Lang.Object, IBoardListener {

			/// <summary>
			/// Global reference to the concrete Java class of the wrapped listener, released in
			/// Dispose.
			/// </summary>
			IntPtr class_ref;

			/// <summary>
			/// JNI handle of the BoardListener interface, used by Validate.
			/// </summary>
			static IntPtr java_class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			/// <summary>
			/// Peer table for this invoker, keyed to BoardListener.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// Reports the object's concrete class, the same one the method IDs are taken from.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			/// <summary>
			/// Managed type recorded in _members.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Looks up or wraps a managed IBoardListener for a raw handle.
			/// </summary>
			public static global::Com.Woxthebox.Draglistview.BoardView.IBoardListener? GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<global::Com.Woxthebox.Draglistview.BoardView.IBoardListener> (handle, transfer);
			}

			/// <summary>
			/// Called from the base initializer, so the check precedes all other construction.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				// Throws InvalidCastException, naming the actual Java class, when the object does
				// not implement BoardListener.
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.woxthebox.draglistview.BoardView.BoardListener"));
				return handle;
			}

			/// <summary>
			/// Deletes the class reference once; zeroing it afterwards makes repeated disposal
			/// harmless.
			/// </summary>
			protected override void Dispose (bool disposing)
			{
				if (class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (class_ref);
				class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			/// <summary>
			/// The handle is validated before the base Java.Lang.Object constructor takes it.
			/// </summary>
			public IBoardListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				// Obtains a local reference to the wrapped object's runtime class.
				IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
				// Keeps a global reference so later lookups of method IDs can use it.
				class_ref = JNIEnv.NewGlobalRef (local_ref);
				// Frees the temporary local reference.
				JNIEnv.DeleteLocalRef (local_ref);
			}

			static Delegate cb_onColumnDragChangedPosition_II;
			/// <summary>
			/// Handler named in the interface's Register attribute; binds Java calls to managed
			/// implementations of onColumnDragChangedPosition.
			/// </summary>
			static Delegate GetOnColumnDragChangedPosition_IIHandler ()
			{
				if (cb_onColumnDragChangedPosition_II == null)
					cb_onColumnDragChangedPosition_II = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int>) n_OnColumnDragChangedPosition_II);
				return cb_onColumnDragChangedPosition_II;
			}

			/// <summary>
			/// Java-to-managed entry; finds the managed listener, for example an
			/// IBoardListenerImplementor, and forwards both ints.
			/// </summary>
			static void n_OnColumnDragChangedPosition_II (IntPtr jnienv, IntPtr native__this, int p0, int p1)
			{
				global::Com.Woxthebox.Draglistview.BoardView.IBoardListener __this = global::Java.Lang.Object.GetObject<global::Com.Woxthebox.Draglistview.BoardView.IBoardListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				__this.OnColumnDragChangedPosition (p0, p1);
			}

			/// <summary>
			/// Per-instance cache for the onColumnDragChangedPosition method ID.
			/// </summary>
			IntPtr id_onColumnDragChangedPosition_II;
			public unsafe void OnColumnDragChangedPosition (int p0, int p1)
			{
				// Resolved on first call against the concrete class.
				if (id_onColumnDragChangedPosition_II == IntPtr.Zero)
					id_onColumnDragChangedPosition_II = JNIEnv.GetMethodID (class_ref, "onColumnDragChangedPosition", "(II)V");
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				// Void call on the wrapped Java listener.
				JNIEnv.CallVoidMethod (Handle, id_onColumnDragChangedPosition_II, __args);
			}

			static Delegate cb_onColumnDragEnded_I;
			/// <summary>
			/// Handler for onColumnDragEnded calls coming from Java.
			/// </summary>
			static Delegate GetOnColumnDragEnded_IHandler ()
			{
				if (cb_onColumnDragEnded_I == null)
					cb_onColumnDragEnded_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_OnColumnDragEnded_I);
				return cb_onColumnDragEnded_I;
			}

			/// <summary>
			/// Java-to-managed entry; forwards p0.
			/// </summary>
			static void n_OnColumnDragEnded_I (IntPtr jnienv, IntPtr native__this, int p0)
			{
				global::Com.Woxthebox.Draglistview.BoardView.IBoardListener __this = global::Java.Lang.Object.GetObject<global::Com.Woxthebox.Draglistview.BoardView.IBoardListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				__this.OnColumnDragEnded (p0);
			}

			/// <summary>
			/// Per-instance ID cache for onColumnDragEnded.
			/// </summary>
			IntPtr id_onColumnDragEnded_I;
			public unsafe void OnColumnDragEnded (int p0)
			{
				// Lazy lookup of the (I)V method.
				if (id_onColumnDragEnded_I == IntPtr.Zero)
					id_onColumnDragEnded_I = JNIEnv.GetMethodID (class_ref, "onColumnDragEnded", "(I)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				// Calls the Java listener with the single int.
				JNIEnv.CallVoidMethod (Handle, id_onColumnDragEnded_I, __args);
			}

			static Delegate cb_onColumnDragStarted_I;
			/// <summary>
			/// Handler for onColumnDragStarted.
			/// </summary>
			static Delegate GetOnColumnDragStarted_IHandler ()
			{
				if (cb_onColumnDragStarted_I == null)
					cb_onColumnDragStarted_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_OnColumnDragStarted_I);
				return cb_onColumnDragStarted_I;
			}

			/// <summary>
			/// Java-to-managed entry; forwards p0 to the managed listener.
			/// </summary>
			static void n_OnColumnDragStarted_I (IntPtr jnienv, IntPtr native__this, int p0)
			{
				global::Com.Woxthebox.Draglistview.BoardView.IBoardListener __this = global::Java.Lang.Object.GetObject<global::Com.Woxthebox.Draglistview.BoardView.IBoardListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				__this.OnColumnDragStarted (p0);
			}

			/// <summary>
			/// Per-instance ID cache for onColumnDragStarted.
			/// </summary>
			IntPtr id_onColumnDragStarted_I;
			public unsafe void OnColumnDragStarted (int p0)
			{
				// Looked up on first use.
				if (id_onColumnDragStarted_I == IntPtr.Zero)
					id_onColumnDragStarted_I = JNIEnv.GetMethodID (class_ref, "onColumnDragStarted", "(I)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				// Invokes the Java method on the wrapped object.
				JNIEnv.CallVoidMethod (Handle, id_onColumnDragStarted_I, __args);
			}

			static Delegate cb_onFocusedColumnChanged_II;
			/// <summary>
			/// Handler for onFocusedColumnChanged.
			/// </summary>
			static Delegate GetOnFocusedColumnChanged_IIHandler ()
			{
				if (cb_onFocusedColumnChanged_II == null)
					cb_onFocusedColumnChanged_II = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int>) n_OnFocusedColumnChanged_II);
				return cb_onFocusedColumnChanged_II;
			}

			/// <summary>
			/// Java-to-managed entry with two ints.
			/// </summary>
			static void n_OnFocusedColumnChanged_II (IntPtr jnienv, IntPtr native__this, int p0, int p1)
			{
				global::Com.Woxthebox.Draglistview.BoardView.IBoardListener __this = global::Java.Lang.Object.GetObject<global::Com.Woxthebox.Draglistview.BoardView.IBoardListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				__this.OnFocusedColumnChanged (p0, p1);
			}

			/// <summary>
			/// Per-instance ID cache for onFocusedColumnChanged.
			/// </summary>
			IntPtr id_onFocusedColumnChanged_II;
			public unsafe void OnFocusedColumnChanged (int p0, int p1)
			{
				// Resolves the (II)V method on first use.
				if (id_onFocusedColumnChanged_II == IntPtr.Zero)
					id_onFocusedColumnChanged_II = JNIEnv.GetMethodID (class_ref, "onFocusedColumnChanged", "(II)V");
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				// Calls the Java listener with p0 and p1.
				JNIEnv.CallVoidMethod (Handle, id_onFocusedColumnChanged_II, __args);
			}

			static Delegate cb_onItemChangedColumn_II;
			/// <summary>
			/// Handler for onItemChangedColumn.
			/// </summary>
			static Delegate GetOnItemChangedColumn_IIHandler ()
			{
				if (cb_onItemChangedColumn_II == null)
					cb_onItemChangedColumn_II = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int>) n_OnItemChangedColumn_II);
				return cb_onItemChangedColumn_II;
			}

			/// <summary>
			/// Forwards p0 and p1 to the managed listener.
			/// </summary>
			static void n_OnItemChangedColumn_II (IntPtr jnienv, IntPtr native__this, int p0, int p1)
			{
				global::Com.Woxthebox.Draglistview.BoardView.IBoardListener __this = global::Java.Lang.Object.GetObject<global::Com.Woxthebox.Draglistview.BoardView.IBoardListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				__this.OnItemChangedColumn (p0, p1);
			}

			/// <summary>
			/// Per-instance ID cache for onItemChangedColumn.
			/// </summary>
			IntPtr id_onItemChangedColumn_II;
			public unsafe void OnItemChangedColumn (int p0, int p1)
			{
				// Lazy lookup against class_ref.
				if (id_onItemChangedColumn_II == IntPtr.Zero)
					id_onItemChangedColumn_II = JNIEnv.GetMethodID (class_ref, "onItemChangedColumn", "(II)V");
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				// Void call on the wrapped Java object.
				JNIEnv.CallVoidMethod (Handle, id_onItemChangedColumn_II, __args);
			}

			static Delegate cb_onItemChangedPosition_IIII;
			/// <summary>
			/// Handler for onItemChangedPosition.
			/// </summary>
			static Delegate GetOnItemChangedPosition_IIIIHandler ()
			{
				if (cb_onItemChangedPosition_IIII == null)
					cb_onItemChangedPosition_IIII = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int, int, int>) n_OnItemChangedPosition_IIII);
				return cb_onItemChangedPosition_IIII;
			}

			/// <summary>
			/// Java-to-managed entry with four ints.
			/// </summary>
			static void n_OnItemChangedPosition_IIII (IntPtr jnienv, IntPtr native__this, int p0, int p1, int p2, int p3)
			{
				global::Com.Woxthebox.Draglistview.BoardView.IBoardListener __this = global::Java.Lang.Object.GetObject<global::Com.Woxthebox.Draglistview.BoardView.IBoardListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				__this.OnItemChangedPosition (p0, p1, p2, p3);
			}

			/// <summary>
			/// Per-instance ID cache for onItemChangedPosition.
			/// </summary>
			IntPtr id_onItemChangedPosition_IIII;
			public unsafe void OnItemChangedPosition (int p0, int p1, int p2, int p3)
			{
				// Resolves the (IIII)V method.
				if (id_onItemChangedPosition_IIII == IntPtr.Zero)
					id_onItemChangedPosition_IIII = JNIEnv.GetMethodID (class_ref, "onItemChangedPosition", "(IIII)V");
				JValue* __args = stackalloc JValue [4];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				__args [2] = new JValue (p2);
				__args [3] = new JValue (p3);
				// Calls the Java listener with p0 to p3.
				JNIEnv.CallVoidMethod (Handle, id_onItemChangedPosition_IIII, __args);
			}

			static Delegate cb_onItemDragEnded_IIII;
			/// <summary>
			/// Handler for onItemDragEnded.
			/// </summary>
			static Delegate GetOnItemDragEnded_IIIIHandler ()
			{
				if (cb_onItemDragEnded_IIII == null)
					cb_onItemDragEnded_IIII = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int, int, int>) n_OnItemDragEnded_IIII);
				return cb_onItemDragEnded_IIII;
			}

			/// <summary>
			/// Forwards four ints to the managed listener.
			/// </summary>
			static void n_OnItemDragEnded_IIII (IntPtr jnienv, IntPtr native__this, int p0, int p1, int p2, int p3)
			{
				global::Com.Woxthebox.Draglistview.BoardView.IBoardListener __this = global::Java.Lang.Object.GetObject<global::Com.Woxthebox.Draglistview.BoardView.IBoardListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				__this.OnItemDragEnded (p0, p1, p2, p3);
			}

			/// <summary>
			/// Per-instance ID cache for onItemDragEnded.
			/// </summary>
			IntPtr id_onItemDragEnded_IIII;
			public unsafe void OnItemDragEnded (int p0, int p1, int p2, int p3)
			{
				// Looked up once per invoker.
				if (id_onItemDragEnded_IIII == IntPtr.Zero)
					id_onItemDragEnded_IIII = JNIEnv.GetMethodID (class_ref, "onItemDragEnded", "(IIII)V");
				JValue* __args = stackalloc JValue [4];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				__args [2] = new JValue (p2);
				__args [3] = new JValue (p3);
				// Invokes the Java method on the wrapped listener.
				JNIEnv.CallVoidMethod (Handle, id_onItemDragEnded_IIII, __args);
			}

			static Delegate cb_onItemDragStarted_II;
			/// <summary>
			/// Handler for onItemDragStarted.
			/// </summary>
			static Delegate GetOnItemDragStarted_IIHandler ()
			{
				if (cb_onItemDragStarted_II == null)
					cb_onItemDragStarted_II = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int>) n_OnItemDragStarted_II);
				return cb_onItemDragStarted_II;
			}

			/// <summary>
			/// Java-to-managed entry with two ints.
			/// </summary>
			static void n_OnItemDragStarted_II (IntPtr jnienv, IntPtr native__this, int p0, int p1)
			{
				global::Com.Woxthebox.Draglistview.BoardView.IBoardListener __this = global::Java.Lang.Object.GetObject<global::Com.Woxthebox.Draglistview.BoardView.IBoardListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				__this.OnItemDragStarted (p0, p1);
			}

			/// <summary>
			/// Per-instance ID cache for onItemDragStarted.
			/// </summary>
			IntPtr id_onItemDragStarted_II;
			public unsafe void OnItemDragStarted (int p0, int p1)
			{
				// Resolved on first use.
				if (id_onItemDragStarted_II == IntPtr.Zero)
					id_onItemDragStarted_II = JNIEnv.GetMethodID (class_ref, "onItemDragStarted", "(II)V");
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				// Calls the Java listener.
				JNIEnv.CallVoidMethod (Handle, id_onItemDragStarted_II, __args);
			}

			/// <summary>
			/// Peer table for the BoardListener interface name.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/woxthebox/draglistview/BoardView$BoardListener", typeof (IBoardListenerInvoker));
		}

		public partial class ColumnDragChangedPositionEventArgs : global::System.EventArgs {
			/// <summary>
			/// Holds the first int Java passed to onColumnDragChangedPosition, stored as given in a
			/// private field.
			/// </summary>
			int p0;
			int p1;

			/// <summary>
			/// Built by IBoardListenerImplementor.OnColumnDragChangedPosition, with p0 and p1 in
			/// Java's order.
			/// </summary>
			public ColumnDragChangedPositionEventArgs (int p0, int p1)
			{
				this.p0 = p0;
				this.p1 = p1;
			}
		}

		public partial class ColumnDragEndedEventArgs : global::System.EventArgs {
			/// <summary>
			/// The single int from onColumnDragEnded.
			/// </summary>
			int p0;

			/// <summary>
			/// Created once per callback, just before the handlers run.
			/// </summary>
			public ColumnDragEndedEventArgs (int p0)
			{
				this.p0 = p0;
			}
		}

		public partial class ColumnDragStartedEventArgs : global::System.EventArgs {
			/// <summary>
			/// The single int from onColumnDragStarted.
			/// </summary>
			int p0;

			/// <summary>
			/// Stores p0 as given.
			/// </summary>
			public ColumnDragStartedEventArgs (int p0)
			{
				this.p0 = p0;
			}
		}

		public partial class FocusedColumnChangedEventArgs : global::System.EventArgs {
			/// <summary>
			/// First of the two ints from onFocusedColumnChanged.
			/// </summary>
			int p0;
			int p1;

			/// <summary>
			/// Built by OnFocusedColumnChanged for each raised event.
			/// </summary>
			public FocusedColumnChangedEventArgs (int p0, int p1)
			{
				this.p0 = p0;
				this.p1 = p1;
			}
		}

		public partial class ItemChangedColumnEventArgs : global::System.EventArgs {
			/// <summary>
			/// First of the two ints from onItemChangedColumn.
			/// </summary>
			int p0;
			int p1;

			/// <summary>
			/// Stores both values unchanged.
			/// </summary>
			public ItemChangedColumnEventArgs (int p0, int p1)
			{
				this.p0 = p0;
				this.p1 = p1;
			}
		}

		public partial class ItemChangedPositionEventArgs : global::System.EventArgs {
			/// <summary>
			/// First of four ints from onItemChangedPosition; p0 to p3 keep Java's argument order.
			/// </summary>
			int p0;
			int p1;
			int p2;
			int p3;

			/// <summary>
			/// Built by OnItemChangedPosition, with all four values copied as given.
			/// </summary>
			public ItemChangedPositionEventArgs (int p0, int p1, int p2, int p3)
			{
				this.p0 = p0;
				this.p1 = p1;
				this.p2 = p2;
				this.p3 = p3;
			}
		}

		public partial class ItemDragEndedEventArgs : global::System.EventArgs {
			/// <summary>
			/// First of four ints from onItemDragEnded.
			/// </summary>
			int p0;
			int p1;
			int p2;
			int p3;

			/// <summary>
			/// Stores p0 to p3 in Java's order.
			/// </summary>
			public ItemDragEndedEventArgs (int p0, int p1, int p2, int p3)
			{
				this.p0 = p0;
				this.p1 = p1;
				this.p2 = p2;
				this.p3 = p3;
			}
		}

		public partial class ItemDragStartedEventArgs : global::System.EventArgs {
			/// <summary>
			/// First of the two ints from onItemDragStarted.
			/// </summary>
			int p0;
			int p1;

			/// <summary>
			/// Built by OnItemDragStarted for each raised event.
			/// </summary>
			public ItemDragStartedEventArgs (int p0, int p1)
			{
				this.p0 = p0;
				this.p1 = p1;
			}
		}
		[global::Android.Runtime.Register ("mono/com/woxthebox/draglistview/BoardView_BoardListenerImplementor")]
		internal sealed partial class IBoardListenerImplementor : global::Java.Lang.Object, IBoardListener {
			/// <summary>
			/// Object reported as sender to every handler; BoardView passes itself when it creates
			/// the implementor.
			/// </summary>
			object sender;
			/// <summary>
			/// One delegate field per event. BoardView's event accessors add to and remove from
			/// these fields directly, and a null field means no handler for that event.
			/// </summary>
			public EventHandler<ColumnDragChangedPositionEventArgs>? OnColumnDragChangedPositionHandler;
			public EventHandler<ColumnDragEndedEventArgs>? OnColumnDragEndedHandler;
			public EventHandler<ColumnDragStartedEventArgs>? OnColumnDragStartedHandler;
			public EventHandler<FocusedColumnChangedEventArgs>? OnFocusedColumnChangedHandler;
			public EventHandler<ItemChangedColumnEventArgs>? OnItemChangedColumnHandler;
			public EventHandler<ItemChangedPositionEventArgs>? OnItemChangedPositionHandler;
			public EventHandler<ItemDragEndedEventArgs>? OnItemDragEndedHandler;
			public EventHandler<ItemDragStartedEventArgs>? OnItemDragStartedHandler;

			/// <summary>
			/// The Register attribute above gives the Java class name for this type. Its Java
			/// methods call back into the On… methods below, so passing this object to
			/// setBoardListener routes Java callbacks to C#.
			/// </summary>
			public IBoardListenerImplementor (object sender)
				: base (
					global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/woxthebox/draglistview/BoardView_BoardListenerImplementor", "()V"),
					JniHandleOwnership.TransferLocalRef)
			{
				// Completes construction of the Java object that the base initializer allocated
				// with the no-argument constructor.
				global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V");
				// Stored after the Java object exists, so it is set before any handler can be
				// attached.
				this.sender = sender;
			}

			/// <summary>
			/// Called from Java through the registered listener.
			/// </summary>
			public void OnColumnDragChangedPosition (int p0, int p1)
			{
				// Copies the delegate to a local first, so a handler removed on another thread
				// between the check and the call cannot cause a null invocation.
				var __h = OnColumnDragChangedPositionHandler;
				// With no subscribers the callback does nothing and allocates no EventArgs.
				if (__h != null)
					__h (sender, new ColumnDragChangedPositionEventArgs (p0, p1));
			}

			/// <summary>
			/// Called from Java when onColumnDragEnded fires.
			/// </summary>
			public void OnColumnDragEnded (int p0)
			{
				// Reads the delegate once, then checks and invokes that same copy.
				var __h = OnColumnDragEndedHandler;
				if (__h != null)
					__h (sender, new ColumnDragEndedEventArgs (p0));
			}

			/// <summary>
			/// Called from Java for onColumnDragStarted.
			/// </summary>
			public void OnColumnDragStarted (int p0)
			{
				// Local copy guards against the field changing mid-call.
				var __h = OnColumnDragStartedHandler;
				if (__h != null)
					__h (sender, new ColumnDragStartedEventArgs (p0));
			}

			/// <summary>
			/// Called from Java for onFocusedColumnChanged.
			/// </summary>
			public void OnFocusedColumnChanged (int p0, int p1)
			{
				// Reads the handler once before testing it.
				var __h = OnFocusedColumnChangedHandler;
				if (__h != null)
					__h (sender, new FocusedColumnChangedEventArgs (p0, p1));
			}

			/// <summary>
			/// Called from Java for onItemChangedColumn.
			/// </summary>
			public void OnItemChangedColumn (int p0, int p1)
			{
				// Same copy-then-check pattern as the other callbacks.
				var __h = OnItemChangedColumnHandler;
				if (__h != null)
					__h (sender, new ItemChangedColumnEventArgs (p0, p1));
			}

			/// <summary>
			/// Called from Java for onItemChangedPosition, with four ints.
			/// </summary>
			public void OnItemChangedPosition (int p0, int p1, int p2, int p3)
			{
				// Snapshot of the handler field.
				var __h = OnItemChangedPositionHandler;
				if (__h != null)
					__h (sender, new ItemChangedPositionEventArgs (p0, p1, p2, p3));
			}

			/// <summary>
			/// Called from Java for onItemDragEnded.
			/// </summary>
			public void OnItemDragEnded (int p0, int p1, int p2, int p3)
			{
				// Snapshot of the handler field before invocation.
				var __h = OnItemDragEndedHandler;
				if (__h != null)
					__h (sender, new ItemDragEndedEventArgs (p0, p1, p2, p3));
			}

			/// <summary>
			/// Called from Java for onItemDragStarted.
			/// </summary>
			public void OnItemDragStarted (int p0, int p1)
			{
				// Snapshot of the handler field.
				var __h = OnItemDragStartedHandler;
				if (__h != null)
					__h (sender, new ItemDragStartedEventArgs (p0, p1));
			}

			/// <summary>
			/// Test used by BoardView's event removers. The Java listener is unregistered only when
			/// this returns true.
			/// </summary>
			internal static bool __IsEmpty (IBoardListenerImplementor value)
			{
				// True only when all eight handler fields are null; a single remaining handler on
				// any event keeps the listener registered.
				return value.OnColumnDragChangedPositionHandler == null && value.OnColumnDragEndedHandler == null && value.OnColumnDragStartedHandler == null && value.OnFocusedColumnChangedHandler == null && value.OnItemChangedColumnHandler == null && value.OnItemChangedPositionHandler == null && value.OnItemDragEndedHandler == null && value.OnItemDragStartedHandler == null;
			}
		}
	}
}
