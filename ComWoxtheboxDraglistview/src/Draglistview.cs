/*
 * Binds the Java class com.woxthebox.draglistview.DragItemAdapter, a RecyclerView adapter over a
 * list of ListItem objects, so that C# code can both call it and subclass it. Calls from C# go
 * through the shared static _members table, which finds each Java method or field by name and JNI
 * signature and invokes it on the wrapped Java object. Calls from Java into a managed subclass
 * come back through the static n_ methods. Their delegates are built lazily by the Get...Handler
 * method named in each Register attribute. DragItemAdapterInvoker is the concrete class used to
 * wrap a Java instance that has no managed subclass, and it forwards the abstract methods to Java.
 */
using System;
using System.Collections.Generic;

using Android.Runtime;
using Android.Views;
using AndroidX.RecyclerView.Widget;
using Java.Interop;

namespace Com.Woxthebox.Draglistview {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.woxthebox.draglistview']/class[@name='DragItemAdapter']"
	[global::Android.Runtime.Register ("com/woxthebox/draglistview/DragItemAdapter", DoNotGenerateAcw=true)]
	public abstract class DragItemAdapter : global::AndroidX.RecyclerView.Widget.RecyclerView.Adapter {

		/// <summary>
		/// Abstract, so every managed subclass must supply it; a Java call to getUniqueItemId
		/// reaches that override through n_GetUniqueItemId_I. In JNI notation "(I)J" means one int
		/// argument and a long result.
		/// </summary>
		[global::Android.Runtime.Register ("getUniqueItemId", "(I)J", "GetGetUniqueItemId_IHandler")]
		public abstract long GetUniqueItemId (int p0);

		// Metadata.xml XPath field reference: path="/api/package[@name='com.woxthebox.draglistview']/class[@name='DragItemAdapter']/field[@name='mItemList']"
		[Register ("mItemList")]
		protected  global::System.Collections.IList MItemList {
			// Reads the Java field mItemList directly rather than calling getItemList, so an
			// override of ItemList is bypassed here. TransferLocalRef hands the local reference
			// from the field read to the returned wrapper, which then owns and releases it.
			get { return global::Android.Runtime.JavaList.FromJniHandle (_members.InstanceFields.GetObjectValue ("mItemList.Ljava/util/List;", this).Handle, JniHandleOwnership.TransferLocalRef); }
			set {
				// The setter makes a temporary local JNI reference for the list and stores it into
				// the Java field; the field then refers to the Java list object itself, so only
				// the temporary reference is deleted in the finally block, even when SetValue
				// throws.
				IntPtr native_value  = global::Android.Runtime.JavaList.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("mItemList.Ljava/util/List;", this, new JniObjectReference (native_value)); 
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// JNI handle of the Java class object for DragItemAdapter, read from the shared member
		/// table.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Makes the runtime resolve this wrapper's methods and fields against
		/// com/woxthebox/draglistview/DragItemAdapter; DragItemAdapterInvoker overrides it with its
		/// own table.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType report to the binding runtime the Java class and
		/// managed type that this binding level corresponds to, both taken from _members.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Returns the managed type _members was built with, which is DragItemAdapter here and
		/// DragItemAdapterInvoker in the subclass below.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used when the runtime wraps a Java object that already exists; transfer says whether
		/// this wrapper takes over the given reference or leaves it with the caller.
		/// </summary>
		protected DragItemAdapter (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.woxthebox.draglistview']/class[@name='DragItemAdapter']/constructor[@name='DragItemAdapter' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe DragItemAdapter () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// JNI signature of the Java constructor with no arguments and no result.
			const string __id = "()V";

			// A non-zero handle means a Java object already exists and this managed peer is being
			// attached to it, so no second Java instance is created.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			try {
				// Uses the runtime type of this, so a managed subclass gets an instance of its own
				// Java class rather than plain DragItemAdapter; null is the empty argument list
				// matching "()V".
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
				// Binds the new local reference to this wrapper, which takes ownership of it;
				// FinishCreateInstance then completes construction with the same signature, and
				// the two calls must run in this order.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, null);
			} finally {
			}
		}

		/// <summary>
		/// Delegate for Java's getDropTargetId callback, cached after it is first built.
		/// </summary>
		static Delegate cb_getDropTargetId;
#pragma warning disable 0169
		/// <summary>
		/// Found by the name given in the Register attribute on DropTargetId rather than called
		/// from C#; each Get...Handler below follows the same build-once pattern.
		/// </summary>
		static Delegate GetGetDropTargetIdHandler ()
		{
			// The null check builds the delegate only on first use.
			// JNINativeWrapper.CreateDelegate wraps n_GetDropTargetId so that a managed exception
			// is handed to the runtime instead of escaping unhandled across the native boundary.
			if (cb_getDropTargetId == null)
				cb_getDropTargetId = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_J) n_GetDropTargetId);
			return cb_getDropTargetId;
		}

		/// <summary>
		/// Entry point when Java calls getDropTargetId on an object with a managed peer. It returns
		/// the peer's DropTargetId, so a subclass override is what answers.
		/// </summary>
		static long n_GetDropTargetId (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer because native__this belongs to the Java caller; the wrapper must not
			// delete it.
			global::Com.Woxthebox.Draglistview.DragItemAdapter __this = global::Java.Lang.Object.GetObject<global::Com.Woxthebox.Draglistview.DragItemAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.DropTargetId;
		}

#pragma warning restore 0169

		/// <summary>
		/// Forwards to Java getDropTargetId; "()J" means no arguments and a long result.
		/// </summary>
		public virtual unsafe long DropTargetId {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.woxthebox.draglistview']/class[@name='DragItemAdapter']/method[@name='getDropTargetId' and count(parameter)=0]"
			[Register ("getDropTargetId", "()J", "GetGetDropTargetIdHandler")]
			get {
				const string __id = "getDropTargetId.()J";
				try {
					// InvokeVirtual lets a managed override that calls base.DropTargetId reach the
					// Java implementation instead of looping back through n_GetDropTargetId.
					long __rm = _members.InstanceMethods.InvokeVirtualInt64Method (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached delegate for Java's getItemCount callback.
		/// </summary>
		static Delegate cb_getItemCount;
#pragma warning disable 0169
		static Delegate GetGetItemCountHandler ()
		{
			if (cb_getItemCount == null)
				cb_getItemCount = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetItemCount);
			return cb_getItemCount;
		}

		/// <summary>
		/// Lets Java's getItemCount, which RecyclerView calls to size the list, be answered by a
		/// managed override of ItemCount.
		/// </summary>
		static int n_GetItemCount (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Woxthebox.Draglistview.DragItemAdapter __this = global::Java.Lang.Object.GetObject<global::Com.Woxthebox.Draglistview.DragItemAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.ItemCount;
		}

#pragma warning restore 0169

		/// <summary>
		/// Overrides the RecyclerView.Adapter count by asking Java getItemCount; "()I" means no
		/// arguments and an int result.
		/// </summary>
		public override unsafe int ItemCount {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.woxthebox.draglistview']/class[@name='DragItemAdapter']/method[@name='getItemCount' and count(parameter)=0]"
			[Register ("getItemCount", "()I", "GetGetItemCountHandler")]
			get {
				const string __id = "getItemCount.()I";
				try {
					int __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached delegate for Java's getItemList callback.
		/// </summary>
		static Delegate cb_getItemList;
#pragma warning disable 0169
		static Delegate GetGetItemListHandler ()
		{
			if (cb_getItemList == null)
				cb_getItemList = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetItemList);
			return cb_getItemList;
		}

		/// <summary>
		/// Returns the managed ItemList to Java as a new local reference, which Java receives as
		/// the method result.
		/// </summary>
		static IntPtr n_GetItemList (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Woxthebox.Draglistview.DragItemAdapter __this = global::Java.Lang.Object.GetObject<global::Com.Woxthebox.Draglistview.DragItemAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// JavaList<ListItem>.ToLocalJniHandle converts the managed IList into a Java list
			// reference, because Java expects a java.util.List.
			return global::Android.Runtime.JavaList<global::Com.Woxthebox.Draglistview.ListItem>.ToLocalJniHandle (__this.ItemList);
		}

		/// <summary>
		/// Cached delegate for Java's setItemList callback.
		/// </summary>
		static Delegate cb_setItemList_Ljava_util_List_;
#pragma warning disable 0169
		static Delegate GetSetItemList_Ljava_util_List_Handler ()
		{
			if (cb_setItemList_Ljava_util_List_ == null)
				cb_setItemList_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetItemList_Ljava_util_List_);
			return cb_setItemList_Ljava_util_List_;
		}

		/// <summary>
		/// Entry point for Java setItemList; the incoming list reference stays owned by Java.
		/// </summary>
		static void n_SetItemList_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_itemList)
		{
			global::Com.Woxthebox.Draglistview.DragItemAdapter __this = global::Java.Lang.Object.GetObject<global::Com.Woxthebox.Draglistview.DragItemAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wraps the Java list as IList<ListItem> with DoNotTransfer, since the argument
			// reference belongs to the caller.
			global::System.Collections.Generic.IList<global::Com.Woxthebox.Draglistview.ListItem> itemList = global::Android.Runtime.JavaList<global::Com.Woxthebox.Draglistview.ListItem>.FromJniHandle (native_itemList, JniHandleOwnership.DoNotTransfer);
			__this.ItemList = itemList;
		}

#pragma warning restore 0169

		/// <summary>
		/// Maps the Java pair getItemList and setItemList; both ends are virtual, so a managed
		/// subclass may override either.
		/// </summary>
		public virtual unsafe global::System.Collections.Generic.IList<global::Com.Woxthebox.Draglistview.ListItem> ItemList {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.woxthebox.draglistview']/class[@name='DragItemAdapter']/method[@name='getItemList' and count(parameter)=0]"
			[Register ("getItemList", "()Ljava/util/List;", "GetGetItemListHandler")]
			get {
				const string __id = "getItemList.()Ljava/util/List;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// TransferLocalRef gives the returned local reference to the list wrapper,
					// which becomes responsible for releasing it.
					return global::Android.Runtime.JavaList<global::Com.Woxthebox.Draglistview.ListItem>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.woxthebox.draglistview']/class[@name='DragItemAdapter']/method[@name='setItemList' and count(parameter)=1 and parameter[1][@type='java.util.List&lt;T&gt;']]"
			[Register ("setItemList", "(Ljava/util/List;)V", "GetSetItemList_Ljava_util_List_Handler")]
			set {
				const string __id = "setItemList.(Ljava/util/List;)V";
				// Converts the managed list into a local Java list reference for the single
				// argument of "(Ljava/util/List;)V".
				IntPtr native_value = global::Android.Runtime.JavaList<global::Com.Woxthebox.Draglistview.ListItem>.ToLocalJniHandle (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// The temporary local reference is deleted whether or not the Java call
					// throws, so repeated sets do not pile up local references.
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
					// Keeps value reachable until the Java call has returned, so its Java object
					// cannot be released by a finalizer while Java is still using it.
					GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Cached delegate for Java's addItem callback.
		/// </summary>
		static Delegate cb_addItem_ILcom_woxthebox_draglistview_ListItem_;
#pragma warning disable 0169
		static Delegate GetAddItem_ILcom_woxthebox_draglistview_ListItem_Handler ()
		{
			if (cb_addItem_ILcom_woxthebox_draglistview_ListItem_ == null)
				cb_addItem_ILcom_woxthebox_draglistview_ListItem_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIL_V) n_AddItem_ILcom_woxthebox_draglistview_ListItem_);
			return cb_addItem_ILcom_woxthebox_draglistview_ListItem_;
		}

		/// <summary>
		/// Entry point for Java addItem; pos is passed through unchanged to the managed AddItem.
		/// </summary>
		static void n_AddItem_ILcom_woxthebox_draglistview_ListItem_ (IntPtr jnienv, IntPtr native__this, int pos, IntPtr native_item)
		{
			global::Com.Woxthebox.Draglistview.DragItemAdapter __this = global::Java.Lang.Object.GetObject<global::Com.Woxthebox.Draglistview.DragItemAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wraps the Java ListItem without taking its reference, which stays with the Java
			// caller.
			global::Com.Woxthebox.Draglistview.ListItem item = global::Java.Lang.Object.GetObject<global::Com.Woxthebox.Draglistview.ListItem> (native_item, JniHandleOwnership.DoNotTransfer);
			__this.AddItem (pos, item);
		}

#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.woxthebox.draglistview']/class[@name='DragItemAdapter']/method[@name='addItem' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='com.woxthebox.draglistview.ListItem']]"
		[Register ("addItem", "(ILcom/woxthebox/draglistview/ListItem;)V", "GetAddItem_ILcom_woxthebox_draglistview_ListItem_Handler")]
		public virtual unsafe void AddItem (int pos, global::Com.Woxthebox.Draglistview.ListItem item)
		{
			// "(ILcom/woxthebox/draglistview/ListItem;)V" means an int and a ListItem in that
			// order, with no result, so the arguments below must keep that order.
			const string __id = "addItem.(ILcom/woxthebox/draglistview/ListItem;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (pos);
				// A null item is sent as IntPtr.Zero, which Java sees as null. For AddItem(0,
				// item), __args[0] holds 0 and __args[1] holds the item's handle.
				__args [1] = new JniArgumentValue (item == null ? IntPtr.Zero : ((global::Java.Lang.Object) item).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps item reachable until Java has returned, since only its raw handle was
				// passed.
				GC.KeepAlive (item);
			}
		}

		/// <summary>
		/// Cached delegate for Java's changeItemPosition callback.
		/// </summary>
		static Delegate cb_changeItemPosition_II;
#pragma warning disable 0169
		static Delegate GetChangeItemPosition_IIHandler ()
		{
			if (cb_changeItemPosition_II == null)
				cb_changeItemPosition_II = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPII_V) n_ChangeItemPosition_II);
			return cb_changeItemPosition_II;
		}

		/// <summary>
		/// Entry point for Java changeItemPosition; both positions go unchanged to the managed
		/// method.
		/// </summary>
		static void n_ChangeItemPosition_II (IntPtr jnienv, IntPtr native__this, int fromPos, int toPos)
		{
			global::Com.Woxthebox.Draglistview.DragItemAdapter __this = global::Java.Lang.Object.GetObject<global::Com.Woxthebox.Draglistview.DragItemAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ChangeItemPosition (fromPos, toPos);
		}

#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.woxthebox.draglistview']/class[@name='DragItemAdapter']/method[@name='changeItemPosition' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
		[Register ("changeItemPosition", "(II)V", "GetChangeItemPosition_IIHandler")]
		public virtual unsafe void ChangeItemPosition (int fromPos, int toPos)
		{
			// "(II)V" takes two ints and returns nothing. For ChangeItemPosition(2, 5), __args[0]
			// is 2 and __args[1] is 5, and swapping them would reverse the direction of the call.
			const string __id = "changeItemPosition.(II)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (fromPos);
				__args [1] = new JniArgumentValue (toPos);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.woxthebox.draglistview']/class[@name='DragItemAdapter']/method[@name='getItemId' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("getItemId", "(I)J", "")]
		public sealed override unsafe long GetItemId (int position)
		{
			// Sealed and registered without a handler name, so managed subclasses cannot override
			// it and Java has no managed callback for getItemId.
			const string __id = "getItemId.(I)J";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (position);
				// The nonvirtual call always runs DragItemAdapter's own Java getItemId, even when
				// the Java object belongs to a subclass.
				var __rm = _members.InstanceMethods.InvokeNonvirtualInt64Method (__id, this, __args);
				return __rm;
			} finally {
			}
		}

		/// <summary>
		/// Cached delegate for Java's getPositionForItem callback.
		/// </summary>
		static Delegate cb_getPositionForItem_Lcom_woxthebox_draglistview_ListItem_;
#pragma warning disable 0169
		static Delegate GetGetPositionForItem_Lcom_woxthebox_draglistview_ListItem_Handler ()
		{
			if (cb_getPositionForItem_Lcom_woxthebox_draglistview_ListItem_ == null)
				cb_getPositionForItem_Lcom_woxthebox_draglistview_ListItem_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_I) n_GetPositionForItem_Lcom_woxthebox_draglistview_ListItem_);
			return cb_getPositionForItem_Lcom_woxthebox_draglistview_ListItem_;
		}

		/// <summary>
		/// Entry point for Java getPositionForItem. The item is wrapped without taking its
		/// reference, and the managed result is returned as an int.
		/// </summary>
		static int n_GetPositionForItem_Lcom_woxthebox_draglistview_ListItem_ (IntPtr jnienv, IntPtr native__this, IntPtr native_item)
		{
			global::Com.Woxthebox.Draglistview.DragItemAdapter __this = global::Java.Lang.Object.GetObject<global::Com.Woxthebox.Draglistview.DragItemAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Woxthebox.Draglistview.ListItem item = global::Java.Lang.Object.GetObject<global::Com.Woxthebox.Draglistview.ListItem> (native_item, JniHandleOwnership.DoNotTransfer);
			int __ret = __this.GetPositionForItem (item);
			return __ret;
		}

#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.woxthebox.draglistview']/class[@name='DragItemAdapter']/method[@name='getPositionForItem' and count(parameter)=1 and parameter[1][@type='com.woxthebox.draglistview.ListItem']]"
		[Register ("getPositionForItem", "(Lcom/woxthebox/draglistview/ListItem;)I", "GetGetPositionForItem_Lcom_woxthebox_draglistview_ListItem_Handler")]
		public virtual unsafe int GetPositionForItem (global::Com.Woxthebox.Draglistview.ListItem item)
		{
			// "(Lcom/woxthebox/draglistview/ListItem;)I" takes one ListItem and returns an int
			// position.
			const string __id = "getPositionForItem.(Lcom/woxthebox/draglistview/ListItem;)I";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null item is sent to Java as null; the meaning of the returned int for an
				// absent item is left to the Java method.
				__args [0] = new JniArgumentValue (item == null ? IntPtr.Zero : ((global::Java.Lang.Object) item).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
				return __rm;
			} finally {
				GC.KeepAlive (item);
			}
		}

		/// <summary>
		/// Cached delegate for Java's getPositionForItemId callback.
		/// </summary>
		static Delegate cb_getPositionForItemId_J;
#pragma warning disable 0169
		static Delegate GetGetPositionForItemId_JHandler ()
		{
			if (cb_getPositionForItemId_J == null)
				cb_getPositionForItemId_J = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPJ_I) n_GetPositionForItemId_J);
			return cb_getPositionForItemId_J;
		}

		/// <summary>
		/// Entry point for Java getPositionForItemId; the long id passes through unchanged.
		/// </summary>
		static int n_GetPositionForItemId_J (IntPtr jnienv, IntPtr native__this, long id)
		{
			global::Com.Woxthebox.Draglistview.DragItemAdapter __this = global::Java.Lang.Object.GetObject<global::Com.Woxthebox.Draglistview.DragItemAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.GetPositionForItemId (id);
		}

#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.woxthebox.draglistview']/class[@name='DragItemAdapter']/method[@name='getPositionForItemId' and count(parameter)=1 and parameter[1][@type='long']]"
		[Register ("getPositionForItemId", "(J)I", "GetGetPositionForItemId_JHandler")]
		public virtual unsafe int GetPositionForItemId (long id)
		{
			// "(J)I" takes a long id and returns an int position, matching the long values
			// produced by GetUniqueItemId.
			const string __id = "getPositionForItemId.(J)I";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (id);
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
				return __rm;
			} finally {
			}
		}

		/// <summary>
		/// Cached delegate for Java's abstract getUniqueItemId callback.
		/// </summary>
		static Delegate cb_getUniqueItemId_I;
#pragma warning disable 0169
		static Delegate GetGetUniqueItemId_IHandler ()
		{
			if (cb_getUniqueItemId_I == null)
				cb_getUniqueItemId_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_J) n_GetUniqueItemId_I);
			return cb_getUniqueItemId_I;
		}

		/// <summary>
		/// Entry point for Java getUniqueItemId; p0 is an int position as given by the "(I)J"
		/// signature.
		/// </summary>
		static long n_GetUniqueItemId_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Woxthebox.Draglistview.DragItemAdapter __this = global::Java.Lang.Object.GetObject<global::Com.Woxthebox.Draglistview.DragItemAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Dispatches to the abstract method, so a subclass's override answers; on
			// DragItemAdapterInvoker that override calls back into Java.
			return __this.GetUniqueItemId (p0);
		}

		/// <summary>
		/// Cached delegate for Java's onBindViewHolder callback.
		/// </summary>
		static Delegate cb_onBindViewHolder_Landroidx_recyclerview_widget_RecyclerView_ViewHolder_I;
#pragma warning disable 0169
		static Delegate GetOnBindViewHolder_Landroidx_recyclerview_widget_RecyclerView_ViewHolder_IHandler ()
		{
			if (cb_onBindViewHolder_Landroidx_recyclerview_widget_RecyclerView_ViewHolder_I == null)
				cb_onBindViewHolder_Landroidx_recyclerview_widget_RecyclerView_ViewHolder_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLI_V) n_OnBindViewHolder_Landroidx_recyclerview_widget_RecyclerView_ViewHolder_I);
			return cb_onBindViewHolder_Landroidx_recyclerview_widget_RecyclerView_ViewHolder_I;
		}

		/// <summary>
		/// Entry point for Java onBindViewHolder, which RecyclerView calls to fill a holder for a
		/// position.
		/// </summary>
		static void n_OnBindViewHolder_Landroidx_recyclerview_widget_RecyclerView_ViewHolder_I (IntPtr jnienv, IntPtr native__this, IntPtr native_holder, int position)
		{
			global::Com.Woxthebox.Draglistview.DragItemAdapter __this = global::Java.Lang.Object.GetObject<global::Com.Woxthebox.Draglistview.DragItemAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wraps the Java ViewHolder with DoNotTransfer, since RecyclerView still owns that
			// reference.
			global::AndroidX.RecyclerView.Widget.RecyclerView.ViewHolder holder = global::Java.Lang.Object.GetObject<global::AndroidX.RecyclerView.Widget.RecyclerView.ViewHolder> (native_holder, JniHandleOwnership.DoNotTransfer);
			__this.OnBindViewHolder (holder, position);
		}

#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.woxthebox.draglistview']/class[@name='DragItemAdapter']/method[@name='onBindViewHolder' and count(parameter)=2 and parameter[1][@type='androidx.recyclerview.widget.RecyclerView.ViewHolder'] and parameter[2][@type='int']]"
		[Register ("onBindViewHolder", "(Landroidx/recyclerview/widget/RecyclerView$ViewHolder;I)V", "GetOnBindViewHolder_Landroidx_recyclerview_widget_RecyclerView_ViewHolder_IHandler")]
		public override unsafe void OnBindViewHolder (global::AndroidX.RecyclerView.Widget.RecyclerView.ViewHolder holder, int position)
		{
			// "(Landroidx/recyclerview/widget/RecyclerView$ViewHolder;I)V" takes a holder then an
			// int position; the $ marks ViewHolder as a class nested in RecyclerView.
			const string __id = "onBindViewHolder.(Landroidx/recyclerview/widget/RecyclerView$ViewHolder;I)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// A null holder becomes Java null; otherwise its handle is passed, and holder is
				// kept alive in the finally block until the call returns.
				__args [0] = new JniArgumentValue (holder == null ? IntPtr.Zero : ((global::Java.Lang.Object) holder).Handle);
				__args [1] = new JniArgumentValue (position);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (holder);
			}
		}

		/// <summary>
		/// Cached delegate for Java's removeItem callback.
		/// </summary>
		static Delegate cb_removeItem_I;
#pragma warning disable 0169
		static Delegate GetRemoveItem_IHandler ()
		{
			if (cb_removeItem_I == null)
				cb_removeItem_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_L) n_RemoveItem_I);
			return cb_removeItem_I;
		}

		/// <summary>
		/// Entry point for Java removeItem; returns the managed result to Java as a reference.
		/// </summary>
		static IntPtr n_RemoveItem_I (IntPtr jnienv, IntPtr native__this, int pos)
		{
			global::Com.Woxthebox.Draglistview.DragItemAdapter __this = global::Java.Lang.Object.GetObject<global::Com.Woxthebox.Draglistview.DragItemAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// ToLocalJniHandle makes a new local reference for the ListItem that Java receives as
			// the return value.
			return JNIEnv.ToLocalJniHandle (__this.RemoveItem (pos));
		}

#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.woxthebox.draglistview']/class[@name='DragItemAdapter']/method[@name='removeItem' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("removeItem", "(I)Lcom/woxthebox/draglistview/ListItem;", "GetRemoveItem_IHandler")]
		public virtual unsafe global::Com.Woxthebox.Draglistview.ListItem RemoveItem (int pos)
		{
			// "(I)Lcom/woxthebox/draglistview/ListItem;" takes an int position and returns a
			// ListItem.
			const string __id = "removeItem.(I)Lcom/woxthebox/draglistview/ListItem;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (pos);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// TransferLocalRef hands the returned local reference to the ListItem wrapper.
				return global::Java.Lang.Object.GetObject<global::Com.Woxthebox.Draglistview.ListItem> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Cached delegate for Java's replaceObject callback.
		/// </summary>
		static Delegate cb_replaceObject_ILcom_woxthebox_draglistview_ListItem_;
#pragma warning disable 0169
		static Delegate GetReplaceObject_ILcom_woxthebox_draglistview_ListItem_Handler ()
		{
			if (cb_replaceObject_ILcom_woxthebox_draglistview_ListItem_ == null)
				cb_replaceObject_ILcom_woxthebox_draglistview_ListItem_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIL_L) n_ReplaceObject_ILcom_woxthebox_draglistview_ListItem_);
			return cb_replaceObject_ILcom_woxthebox_draglistview_ListItem_;
		}

		/// <summary>
		/// Entry point for Java replaceObject; obj is wrapped without taking its reference.
		/// </summary>
		static IntPtr n_ReplaceObject_ILcom_woxthebox_draglistview_ListItem_ (IntPtr jnienv, IntPtr native__this, int pos, IntPtr native_obj)
		{
			global::Com.Woxthebox.Draglistview.DragItemAdapter __this = global::Java.Lang.Object.GetObject<global::Com.Woxthebox.Draglistview.DragItemAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Woxthebox.Draglistview.ListItem obj = global::Java.Lang.Object.GetObject<global::Com.Woxthebox.Draglistview.ListItem> (native_obj, JniHandleOwnership.DoNotTransfer);
			// The managed result becomes a new local reference returned to Java.
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.ReplaceObject (pos, obj));
			return __ret;
		}

#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.woxthebox.draglistview']/class[@name='DragItemAdapter']/method[@name='replaceObject' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='com.woxthebox.draglistview.ListItem']]"
		[Register ("replaceObject", "(ILcom/woxthebox/draglistview/ListItem;)Lcom/woxthebox/draglistview/ListItem;", "GetReplaceObject_ILcom_woxthebox_draglistview_ListItem_Handler")]
		public virtual unsafe global::Com.Woxthebox.Draglistview.ListItem ReplaceObject (int pos, global::Com.Woxthebox.Draglistview.ListItem obj)
		{
			// Takes an int position and a ListItem and returns a ListItem, in that argument order.
			const string __id = "replaceObject.(ILcom/woxthebox/draglistview/ListItem;)Lcom/woxthebox/draglistview/ListItem;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (pos);
				__args [1] = new JniArgumentValue (obj == null ? IntPtr.Zero : ((global::Java.Lang.Object) obj).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// The returned local reference is handed to the ListItem wrapper; obj is kept
				// alive in the finally block because only its handle crossed into Java.
				return global::Java.Lang.Object.GetObject<global::Com.Woxthebox.Draglistview.ListItem> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (obj);
			}
		}

		/// <summary>
		/// Cached delegate for Java's setItem callback.
		/// </summary>
		static Delegate cb_setItem_ILcom_woxthebox_draglistview_ListItem_;
#pragma warning disable 0169
		static Delegate GetSetItem_ILcom_woxthebox_draglistview_ListItem_Handler ()
		{
			if (cb_setItem_ILcom_woxthebox_draglistview_ListItem_ == null)
				cb_setItem_ILcom_woxthebox_draglistview_ListItem_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIL_V) n_SetItem_ILcom_woxthebox_draglistview_ListItem_);
			return cb_setItem_ILcom_woxthebox_draglistview_ListItem_;
		}

		/// <summary>
		/// Entry point for Java setItem; pos and the wrapped item go to the managed SetItem.
		/// </summary>
		static void n_SetItem_ILcom_woxthebox_draglistview_ListItem_ (IntPtr jnienv, IntPtr native__this, int pos, IntPtr native_item)
		{
			global::Com.Woxthebox.Draglistview.DragItemAdapter __this = global::Java.Lang.Object.GetObject<global::Com.Woxthebox.Draglistview.DragItemAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Woxthebox.Draglistview.ListItem item = global::Java.Lang.Object.GetObject<global::Com.Woxthebox.Draglistview.ListItem> (native_item, JniHandleOwnership.DoNotTransfer);
			__this.SetItem (pos, item);
		}

#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.woxthebox.draglistview']/class[@name='DragItemAdapter']/method[@name='setItem' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='com.woxthebox.draglistview.ListItem']]"
		[Register ("setItem", "(ILcom/woxthebox/draglistview/ListItem;)V", "GetSetItem_ILcom_woxthebox_draglistview_ListItem_Handler")]
		public virtual unsafe void SetItem (int pos, global::Com.Woxthebox.Draglistview.ListItem item)
		{
			// "(ILcom/woxthebox/draglistview/ListItem;)V" takes an int and a ListItem and returns
			// nothing.
			const string __id = "setItem.(ILcom/woxthebox/draglistview/ListItem;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (pos);
				// A null item is passed as Java null.
				__args [1] = new JniArgumentValue (item == null ? IntPtr.Zero : ((global::Java.Lang.Object) item).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (item);
			}
		}

		/// <summary>
		/// Cached delegate for Java's swapItems callback.
		/// </summary>
		static Delegate cb_swapItems_II;
#pragma warning disable 0169
		static Delegate GetSwapItems_IIHandler ()
		{
			if (cb_swapItems_II == null)
				cb_swapItems_II = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPII_V) n_SwapItems_II);
			return cb_swapItems_II;
		}

		/// <summary>
		/// Entry point for Java swapItems; both positions go unchanged to the managed method.
		/// </summary>
		static void n_SwapItems_II (IntPtr jnienv, IntPtr native__this, int pos1, int pos2)
		{
			global::Com.Woxthebox.Draglistview.DragItemAdapter __this = global::Java.Lang.Object.GetObject<global::Com.Woxthebox.Draglistview.DragItemAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SwapItems (pos1, pos2);
		}

#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.woxthebox.draglistview']/class[@name='DragItemAdapter']/method[@name='swapItems' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
		[Register ("swapItems", "(II)V", "GetSwapItems_IIHandler")]
		public virtual unsafe void SwapItems (int pos1, int pos2)
		{
			// "(II)V" takes two ints. For SwapItems(1, 4), __args[0] is 1 and __args[1] is 4.
			const string __id = "swapItems.(II)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (pos1);
				__args [1] = new JniArgumentValue (pos2);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		/// <summary>
		/// Shared by every instance and used by each member above. The class name here must match
		/// the Register attribute, or the lookups by name and signature would not resolve.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/woxthebox/draglistview/DragItemAdapter", typeof (DragItemAdapter));

	}
	/// <summary>
	/// Registered against the same Java class with DoNotGenerateAcw, so it wraps existing
	/// DragItemAdapter objects without defining a new Java class of its own.
	/// </summary>
	[global::Android.Runtime.Register ("com/woxthebox/draglistview/DragItemAdapter", DoNotGenerateAcw=true)]
	internal class DragItemAdapterInvoker : DragItemAdapter {

		/// <summary>
		/// The only constructor; it is used to wrap an existing Java handle, never to create a new
		/// Java object.
		/// </summary>
		public DragItemAdapterInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		/// <summary>
		/// Its own member table, keyed to DragItemAdapterInvoker, so ThresholdType and
		/// JniPeerMembers report this class instead of DragItemAdapter.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/woxthebox/draglistview/DragItemAdapter", typeof (DragItemAdapterInvoker));

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.woxthebox.draglistview']/class[@name='DragItemAdapter']/method[@name='getUniqueItemId' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("getUniqueItemId", "(I)J", "GetGetUniqueItemId_IHandler")]
		public override unsafe long GetUniqueItemId (int p0)
		{
			// Same "(I)J" signature as the abstract declaration; the position is passed unchanged.
			const string __id = "getUniqueItemId.(I)J";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0);
				// InvokeAbstract dispatches virtually, so the call reaches whichever concrete Java
				// class the wrapped object really is.
				var __rm = _members.InstanceMethods.InvokeAbstractInt64Method (__id, this, __args);
				return __rm;
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.woxthebox.draglistview']/class[@name='DragItemAdapter']/method[@name='onCreateViewHolder' and count(parameter)=2 and parameter[1][@type='android.view.ViewGroup'] and parameter[2][@type='int']]"
		[Register ("onCreateViewHolder", "(Landroid/view/ViewGroup;I)Landroidx/recyclerview/widget/RecyclerView$ViewHolder;", "GetOnCreateViewHolder_Landroid_view_ViewGroup_IHandler")]
		public override unsafe global::AndroidX.RecyclerView.Widget.RecyclerView.ViewHolder OnCreateViewHolder (global::Android.Views.ViewGroup parent, int viewType)
		{
			// Supplies the RecyclerView.Adapter method that DragItemAdapter leaves abstract, by
			// calling Java onCreateViewHolder with a parent ViewGroup and an int view type.
			const string __id = "onCreateViewHolder.(Landroid/view/ViewGroup;I)Landroidx/recyclerview/widget/RecyclerView$ViewHolder;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// A null parent is sent as Java null; for a non-null parent only its handle
				// crosses into Java, which is why parent is kept alive in the finally block.
				__args [0] = new JniArgumentValue (parent == null ? IntPtr.Zero : ((global::Java.Lang.Object) parent).Handle);
				__args [1] = new JniArgumentValue (viewType);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				// TransferLocalRef gives the returned local reference to the ViewHolder wrapper,
				// which then owns it.
				return global::Java.Lang.Object.GetObject<global::AndroidX.RecyclerView.Widget.RecyclerView.ViewHolder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (parent);
			}
		}

	}
}
