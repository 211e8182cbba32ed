/*
 * Wraps the Java ListItem class of the draglistview library for managed code. The constructor
 * creates the Java object through the shared _members table and binds this wrapper to it. Every
 * property and GetValues then calls the matching Java method by name and JNI signature through
 * _members.InstanceMethods. Calls from Java come back through the static n_ methods. Each Register
 * attribute names a Get...Handler that hands out a cached delegate. That delegate finds the
 * wrapper of the Java object and reads or sets the managed member, so an override in a managed
 * subclass answers Java callers too.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Woxthebox.Draglistview {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.woxthebox.draglistview']/class[@name='ListItem']"
	[global::Android.Runtime.Register ("com/woxthebox/draglistview/ListItem", DoNotGenerateAcw=true)]
	public partial class ListItem : global::Java.Lang.Object {
		/// <summary>
		/// One cell of a board column: its id, caption, letters, target position and the empty,
		/// selected and solved flags. The fields live in the Java object; every member below reads
		/// or writes them through JNI.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/woxthebox/draglistview/ListItem", typeof (ListItem));

		/// <summary>
		/// Handle of the Java class com/woxthebox/draglistview/ListItem as looked up by _members;
		/// ThresholdClass returns the same handle.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Hands Java.Lang.Object the member table of this Java class, so the instance calls below
		/// resolve their method ids against ListItem.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Together with ThresholdType, lets Java.Lang.Object tell a call on a plain ListItem from
		/// one on a managed subclass, so that an override calling its base member reaches the Java
		/// method instead of looping back.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java object that already exists, as when Java hands a ListItem to managed code;
		/// transfer says whether the wrapper takes over javaReference or leaves it to the caller.
		/// </summary>
		protected ListItem (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.woxthebox.draglistview']/class[@name='ListItem']/constructor[@name='ListItem' and count(parameter)=6 and parameter[1][@type='long'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='boolean'] and parameter[4][@type='char[][]'] and parameter[5][@type='int'] and parameter[6][@type='boolean']]"
		[Register (".ctor", "(JLjava/lang/String;Z[[CIZ)V", "")]
		public unsafe ListItem (long id, string? text, bool empty, char[][]? values, int position, bool solved) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "(JLjava/lang/String;Z[[CIZ)V";

			// A non-zero Handle means this wrapper is already bound to a Java object, so no second
			// one is created.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			// The caption and the letters are copied into new Java objects that live only for
			// this call; the Java constructor keeps its own references to them.
			IntPtr native_text = JNIEnv.NewString (text);
			IntPtr native_values = JNIEnv.NewArray (values);
			try {
				// Six slots on the stack, one per parameter; they need no freeing.
				JniArgumentValue* __args = stackalloc JniArgumentValue [6];
				__args [0] = new JniArgumentValue (id);
				__args [1] = new JniArgumentValue (native_text);
				__args [2] = new JniArgumentValue (empty);
				__args [3] = new JniArgumentValue (native_values);
				__args [4] = new JniArgumentValue (position);
				__args [5] = new JniArgumentValue (solved);
				// StartCreateInstance gets the Java object for the runtime type of this, which can
				// be a managed subclass. SetHandle binds this wrapper to it and takes over the
				// local reference, and FinishCreateInstance completes the six-argument
				// constructor; the three steps must run in this order.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				// Runs on success and on failure, so the local references made above do not pile
				// up in the JNI local reference table.
				JNIEnv.DeleteLocalRef (native_text);
				if (values != null) {
					// Copies the Java array back into values before its reference is dropped, so
					// the caller's arrays reflect the Java side after the constructor.
					JNIEnv.CopyArray (native_values, values);
					JNIEnv.DeleteLocalRef (native_values);
				}
			}
		}

		/// <summary>
		/// Delegate for Java's getId, made on first request and then reused.
		/// </summary>
		static Delegate? cb_getId;
#pragma warning disable 0169
		/// <summary>
		/// Named as the connector in the Register on Id's getter; the runtime calls it to get the
		/// native method it binds when Java code must reach a managed override of Id.
		/// </summary>
		static Delegate GetGetIdHandler ()
		{
			if (cb_getId == null)
				cb_getId = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_J) n_GetId);
			return cb_getId;
		}

		/// <summary>
		/// Entry point from Java: looks up the managed wrapper of native__this without taking the
		/// reference (DoNotTransfer) and returns its Id, so an overriding getter answers the Java
		/// call.
		/// </summary>
		static long n_GetId (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Woxthebox.Draglistview.ListItem> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.Id;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.woxthebox.draglistview']/class[@name='ListItem']/method[@name='getId' and count(parameter)=0]"
		public virtual unsafe long Id {
			// The id is the one DragItemAdapter.GetUniqueItemId hands to the board, so it must
			// stay unique while items move between columns.
			[Register ("getId", "()J", "GetGetIdHandler")]
			get {
				// Method name plus signature: no arguments, J for a long result.
				const string __id = "getId.()J";
				try {
					// Calls getId on the Java object; null means no arguments.
					var __rm = _members.InstanceMethods.InvokeVirtualInt64Method (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		/// <summary>
		/// Same caching pattern as cb_getId, for isEmpty.
		/// </summary>
		static Delegate? cb_isEmpty;
#pragma warning disable 0169
		static Delegate GetIsEmptyHandler ()
		{
			if (cb_isEmpty == null)
				cb_isEmpty = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsEmpty);
			return cb_isEmpty;
		}

		static bool n_IsEmpty (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Woxthebox.Draglistview.ListItem> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.Empty;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.woxthebox.draglistview']/class[@name='ListItem']/method[@name='isEmpty' and count(parameter)=0]"
		public virtual unsafe bool Empty {
			// Java has only the getter; an item is empty or not from its construction on.
			[Register ("isEmpty", "()Z", "GetIsEmptyHandler")]
			get {
				// Z in the signature marks a boolean result.
				const string __id = "isEmpty.()Z";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		/// <summary>
		/// Same caching pattern, for getPosition.
		/// </summary>
		static Delegate? cb_getPosition;
#pragma warning disable 0169
		static Delegate GetGetPositionHandler ()
		{
			if (cb_getPosition == null)
				cb_getPosition = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetPosition);
			return cb_getPosition;
		}

		static int n_GetPosition (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Woxthebox.Draglistview.ListItem> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.Position;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.woxthebox.draglistview']/class[@name='ListItem']/method[@name='getPosition' and count(parameter)=0]"
		public virtual unsafe int Position {
			// The position the item was created with, not its current index in a column.
			[Register ("getPosition", "()I", "GetGetPositionHandler")]
			get {
				const string __id = "getPosition.()I";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		static Delegate? cb_isSelected;
#pragma warning disable 0169
		static Delegate GetIsSelectedHandler ()
		{
			if (cb_isSelected == null)
				cb_isSelected = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsSelected);
			return cb_isSelected;
		}

		/// <summary>
		/// Java-to-managed path of isSelected.
		/// </summary>
		static bool n_IsSelected (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Woxthebox.Draglistview.ListItem> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.Selected;
		}
#pragma warning restore 0169

		/// <summary>
		/// The setter has its own delegate, since Java sees isSelected and setSelected as two
		/// separate methods.
		/// </summary>
		static Delegate? cb_setSelected_Z;
#pragma warning disable 0169
		static Delegate GetSetSelected_ZHandler ()
		{
			if (cb_setSelected_Z == null)
				cb_setSelected_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_SetSelected_Z);
			return cb_setSelected_Z;
		}

		/// <summary>
		/// Java passes the new flag; assigning Selected runs the managed setter, whether overridden
		/// or not.
		/// </summary>
		static void n_SetSelected_Z (IntPtr jnienv, IntPtr native__this, bool selected)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Woxthebox.Draglistview.ListItem> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.Selected = selected;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.woxthebox.draglistview']/class[@name='ListItem']/method[@name='isSelected' and count(parameter)=0]"
		// Metadata.xml XPath method reference: path="/api/package[@name='com.woxthebox.draglistview']/class[@name='ListItem']/method[@name='setSelected' and count(parameter)=1 and parameter[1][@type='boolean']]"
		public virtual unsafe bool Selected {
			[Register ("isSelected", "()Z", "GetIsSelectedHandler")]
			get {
				const string __id = "isSelected.()Z";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
					return __rm;
				} finally {
				}
			}
			[Register ("setSelected", "(Z)V", "GetSetSelected_ZHandler")]
			set {
				// One boolean argument, void result.
				const string __id = "setSelected.(Z)V";
				try {
					// One slot for the new value.
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// Solved repeats the Selected pattern: getter and setter each with its own cached delegate
		/// and Java entry point.
		/// </summary>
		static Delegate? cb_isSolved;
#pragma warning disable 0169
		static Delegate GetIsSolvedHandler ()
		{
			if (cb_isSolved == null)
				cb_isSolved = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsSolved);
			return cb_isSolved;
		}

		static bool n_IsSolved (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Woxthebox.Draglistview.ListItem> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.Solved;
		}
#pragma warning restore 0169

		static Delegate? cb_setSolved_Z;
#pragma warning disable 0169
		static Delegate GetSetSolved_ZHandler ()
		{
			if (cb_setSolved_Z == null)
				cb_setSolved_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_SetSolved_Z);
			return cb_setSolved_Z;
		}

		static void n_SetSolved_Z (IntPtr jnienv, IntPtr native__this, bool solved)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Woxthebox.Draglistview.ListItem> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.Solved = solved;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.woxthebox.draglistview']/class[@name='ListItem']/method[@name='isSolved' and count(parameter)=0]"
		// Metadata.xml XPath method reference: path="/api/package[@name='com.woxthebox.draglistview']/class[@name='ListItem']/method[@name='setSolved' and count(parameter)=1 and parameter[1][@type='boolean']]"
		public virtual unsafe bool Solved {
			[Register ("isSolved", "()Z", "GetIsSolvedHandler")]
			get {
				const string __id = "isSolved.()Z";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
					return __rm;
				} finally {
				}
			}
			[Register ("setSolved", "(Z)V", "GetSetSolved_ZHandler")]
			set {
				const string __id = "setSolved.(Z)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// Delegate for getValues, cached like the others.
		/// </summary>
		static Delegate? cb_getValues;
#pragma warning disable 0169
		static Delegate GetGetValuesHandler ()
		{
			if (cb_getValues == null)
				cb_getValues = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetValues);
			return cb_getValues;
		}

		/// <summary>
		/// Java expects an object reference back, so the managed char[][] from GetValues is turned
		/// into a new Java array and that handle is returned.
		/// </summary>
		static IntPtr n_GetValues (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Woxthebox.Draglistview.ListItem> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewArray (__this.GetValues ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.woxthebox.draglistview']/class[@name='ListItem']/method[@name='getValues' and count(parameter)=0]"
		[Register ("getValues", "()[[C", "GetGetValuesHandler")]
		public virtual unsafe char[][]? GetValues ()
		{
			// The letters come back as a fresh managed copy of the Java char[][]; changing the
			// copy does not change the item.
			const string __id = "getValues.()[[C";
			try {
				// Returns a local reference to the Java char[][].
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// GetArray copies the Java array into managed arrays with char[] as the element
				// type, and TransferLocalRef lets it release the local reference afterwards.
				return (char[][]?) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (char[]));
			} finally {
			}
		}
	}
}
