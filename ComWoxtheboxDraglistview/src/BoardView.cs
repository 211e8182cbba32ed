/*
 * Exposes the Java BoardView view class to C# as a FrameLayout subclass, and every property and
 * method here forwards through JNI to the Java object held in Handle. Each managed member builds a
 * "name.signature" id and looks the Java method up in the shared static _members table. It
 * marshals its arguments into a stack buffer, with a null wrapper becoming a Java null, then
 * invokes the method and wraps any returned reference. A static Get…Handler and n_… pair for each
 * member lets Java reach managed overrides when a C# subclass overrides these virtual members. The
 * eight C# events share one listener object, registered through SetBoardListener on the first
 * subscription and unregistered when the last handler is removed.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;
using Com.Woxthebox.Draglistview;

namespace Com.Woxthebox.Draglistview {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.woxthebox.draglistview']/class[@name='BoardView']"
	[global::Android.Runtime.Register ("com/woxthebox/draglistview/BoardView", DoNotGenerateAcw=true)]
	public partial class BoardView : global::Android.Widget.FrameLayout {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.woxthebox.draglistview']/class[@name='BoardView']/method[@name='getAdditionalList' and count(parameter)=0]"
		public unsafe virtual global::System.Collections.Generic.IList<global::Com.Woxthebox.Draglistview.ListItem> AdditionalList {
			// Ties this getter to Java getAdditionalList, which takes no arguments and returns
			// java.util.List. It also names GetGetAdditionalListHandler, the static method that
			// supplies the delegate Java calls when a managed subclass overrides this property.
			[Register ("getAdditionalList", "()Ljava/util/List;", "GetGetAdditionalListHandler")]
			get {
				// The id is the Java method name and its JNI signature joined by a dot. _members
				// resolves it to a method ID on first use and reuses that ID afterwards, so the
				// text must match the Java declaration exactly or the first call fails.
				const string __id = "getAdditionalList.()Ljava/util/List;";
				try {
					// No arguments are passed (null buffer); the result is a JniObjectReference
					// that holds a local reference to the returned Java list, or an invalid
					// reference when Java returns null.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// FromJniHandle wraps the Java list in a JavaList<ListItem> whose reads and
					// writes go through JNI to that same Java list. TransferLocalRef hands the
					// local reference to the conversion so it is released there. A null Java
					// result comes back as a C# null.
					return global::Android.Runtime.JavaList<global::Com.Woxthebox.Draglistview.ListItem>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.woxthebox.draglistview']/class[@name='BoardView']/method[@name='getAdditionalRecyclerView' and count(parameter)=0]"
		public unsafe virtual global::Com.Woxthebox.Draglistview.DragItemRecyclerView AdditionalRecyclerView {
			// Bound to Java getAdditionalRecyclerView, which takes no arguments and returns a
			// DragItemRecyclerView; the handler name lets a subclass override be called from Java.
			[Register ("getAdditionalRecyclerView", "()Lcom/woxthebox/draglistview/DragItemRecyclerView;", "GetGetAdditionalRecyclerViewHandler")]
			get {
				// The signature part after the dot encodes the return type as the fully qualified
				// Java class in L…; form, so it must follow any change to that Java class's
				// package.
				const string __id = "getAdditionalRecyclerView.()Lcom/woxthebox/draglistview/DragItemRecyclerView;";
				try {
					// Virtual invocation through _members dispatches on the Java object, so a
					// Java-side override of getAdditionalRecyclerView also takes effect.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// GetObject returns the managed peer already registered for that Java object
					// if there is one, and otherwise creates a DragItemRecyclerView wrapper. The
					// local reference is consumed here, and a Java null gives a C# null.
					return global::Java.Lang.Object.GetObject<global::Com.Woxthebox.Draglistview.DragItemRecyclerView> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.woxthebox.draglistview']/class[@name='BoardView']/method[@name='getColumnCount' and count(parameter)=0]"
		public unsafe virtual int ColumnCount {
			// Bound to Java getColumnCount with signature ()I: no parameters, int result.
			[Register ("getColumnCount", "()I", "GetGetColumnCountHandler")]
			get {
				// Id used by _members to find the int-returning getColumnCount; a typo here
				// surfaces only when the property is first read.
				const string __id = "getColumnCount.()I";
				try {
					// A primitive int comes straight back from the Int32 invoke helper, so there
					// is no reference to wrap or release.
					var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.woxthebox.draglistview']/class[@name='BoardView']/method[@name='isDragEnabled' and count(parameter)=0]"
		public unsafe virtual bool DragEnabled {
			// The property pairs Java isDragEnabled with setDragEnabled. Each accessor carries its
			// own Register attribute and handler name, so a subclass can override the getter, the
			// setter or both and still be reached from Java.
			[Register ("setDragEnabled", "(Z)V", "GetSetDragEnabled_ZHandler")]
			set {
				// (Z)V means one boolean argument and no result.
				const string __id = "setDragEnabled.(Z)V";
				try {
					// stackalloc places the single JNI argument on the stack for the duration of
					// the call; the buffer lives only inside this accessor and is never stored.
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// The C# bool becomes a JNI boolean (Z) argument, so true and false map one to
					// one.
					__args [0] = new JniArgumentValue (value);
					// Void invoke: nothing is returned, and any Java exception thrown by
					// setDragEnabled surfaces from this call.
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}
			// Getter side of the pair, bound to Java isDragEnabled with signature ()Z.
			[Register ("isDragEnabled", "()Z", "GetIsDragEnabledHandler")]
			get {
				const string __id = "isDragEnabled.()Z";
				try {
					// The boolean comes back directly from the JNI call, with no conversion step.
					var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.woxthebox.draglistview']/class[@name='BoardView']/method[@name='getFocusedColumn' and count(parameter)=0]"
		public unsafe virtual int FocusedColumn {
			// Bound to Java getFocusedColumn, ()I. The value is read from Java on every access and
			// is not cached on the C# side.
			[Register ("getFocusedColumn", "()I", "GetGetFocusedColumnHandler")]
			get {
				const string __id = "getFocusedColumn.()I";
				try {
					// Reads the int from Java each time; two reads in a row can differ if the Java
					// view changed focus in between.
					var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.woxthebox.draglistview']/class[@name='BoardView']/method[@name='getGridList' and count(parameter)=0]"
		public unsafe virtual global::System.Collections.Generic.IList<global::Com.Woxthebox.Draglistview.ListItem> GridList {
			// Bound to Java getGridList, which returns java.util.List; the C# type narrows its
			// elements to ListItem.
			[Register ("getGridList", "()Ljava/util/List;", "GetGetGridListHandler")]
			get {
				const string __id = "getGridList.()Ljava/util/List;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// Wraps the returned list the same way as AdditionalList. Items are exposed as
					// ListItem wrappers created on access, and null stays null.
					return global::Android.Runtime.JavaList<global::Com.Woxthebox.Draglistview.ListItem>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.woxthebox.draglistview']/class[@name='BoardView']/method[@name='getGridRecyclerView' and count(parameter)=0]"
		public unsafe virtual global::Com.Woxthebox.Draglistview.DragItemRecyclerView GridRecyclerView {
			// Bound to Java getGridRecyclerView, returning DragItemRecyclerView; its handler makes
			// a subclass override reachable from Java.
			[Register ("getGridRecyclerView", "()Lcom/woxthebox/draglistview/DragItemRecyclerView;", "GetGetGridRecyclerViewHandler")]
			get {
				const string __id = "getGridRecyclerView.()Lcom/woxthebox/draglistview/DragItemRecyclerView;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// Returns the existing peer for that Java view when one exists, so repeated
					// reads for the same Java object normally yield the same C# instance.
					return global::Java.Lang.Object.GetObject<global::Com.Woxthebox.Draglistview.DragItemRecyclerView> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.woxthebox.draglistview']/class[@name='BoardView']/method[@name='getItemCount' and count(parameter)=0]"
		public unsafe virtual int ItemCount {
			[Register ("getItemCount", "()I", "GetGetItemCountHandler")]
			get {
				const string __id = "getItemCount.()I";
				try {
					// The Java int result is returned unchanged.
					var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.woxthebox.draglistview']/class[@name='BoardView']/method[@name='addColumn' and count(parameter)=1 and parameter[1][@type='com.woxthebox.draglistview.ColumnProperties']]"
		[Register ("addColumn", "(Lcom/woxthebox/draglistview/ColumnProperties;)V", "GetAddColumn_Lcom_woxthebox_draglistview_ColumnProperties_Handler")]
		public unsafe virtual void AddColumn (global::Com.Woxthebox.Draglistview.ColumnProperties columnProperties)
		{
			// Id for the one-argument addColumn, which takes a ColumnProperties object and returns
			// nothing; other addColumn overloads differ only in signature.
			const string __id = "addColumn.(Lcom/woxthebox/draglistview/ColumnProperties;)V";
			try {
				// One reference argument, so the stack buffer holds a single JniArgumentValue.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The wrapper is cast to Java.Lang.Object to reach its Handle. A null
				// columnProperties is sent as IntPtr.Zero, which Java sees as null.
				__args [0] = new JniArgumentValue ((columnProperties == null) ? IntPtr.Zero : ((global::Java.Lang.Object) columnProperties).Handle);
				// The Java method runs synchronously on the calling thread; view methods like this
				// are normally expected on the UI thread.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// KeepAlive holds the managed wrapper reachable until the Java call returns, so
				// its finalizer cannot release the handle taken above while Java is still using
				// it.
				GC.KeepAlive (columnProperties);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.woxthebox.draglistview']/class[@name='BoardView']/method[@name='addColumn' and count(parameter)=4 and parameter[1][@type='com.woxthebox.draglistview.DragItemAdapter'] and parameter[2][@type='android.view.View'] and parameter[3][@type='android.view.View'] and parameter[4][@type='boolean']]"
		[Register ("addColumn", "(Lcom/woxthebox/draglistview/DragItemAdapter;Landroid/view/View;Landroid/view/View;Z)Lcom/woxthebox/draglistview/DragItemRecyclerView;", "GetAddColumn_Lcom_woxthebox_draglistview_DragItemAdapter_Landroid_view_View_Landroid_view_View_ZHandler")]
		public unsafe virtual global::Com.Woxthebox.Draglistview.DragItemRecyclerView AddColumn (global::Com.Woxthebox.Draglistview.DragItemAdapter adapter, global::Android.Views.View header, global::Android.Views.View columnDragView, bool hasFixedItemSize)
		{
			// Id for the four-argument addColumn: DragItemAdapter, View header, View
			// columnDragView and boolean, returning DragItemRecyclerView.
			const string __id = "addColumn.(Lcom/woxthebox/draglistview/DragItemAdapter;Landroid/view/View;Landroid/view/View;Z)Lcom/woxthebox/draglistview/DragItemRecyclerView;";
			try {
				// Four slots, in the exact order of the JNI signature.
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				// Each reference argument becomes its Java handle, or a Java null when the C#
				// value is null; no argument is checked for null on the C# side.
				__args [0] = new JniArgumentValue ((adapter == null) ? IntPtr.Zero : ((global::Java.Lang.Object) adapter).Handle);
				__args [1] = new JniArgumentValue ((header == null) ? IntPtr.Zero : ((global::Java.Lang.Object) header).Handle);
				__args [2] = new JniArgumentValue ((columnDragView == null) ? IntPtr.Zero : ((global::Java.Lang.Object) columnDragView).Handle);
				// hasFixedItemSize travels as a JNI boolean and needs no KeepAlive because it is a
				// value, not a wrapper.
				__args [3] = new JniArgumentValue (hasFixedItemSize);
				// Object-returning invoke: the result is a local reference to the Java
				// DragItemRecyclerView that addColumn hands back.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// Converts that local reference into its managed peer, creating one if needed, and
				// consumes the reference.
				return global::Java.Lang.Object.GetObject<global::Com.Woxthebox.Draglistview.DragItemRecyclerView> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// All three reference arguments are kept alive until the Java call has finished,
				// even if it throws.
				GC.KeepAlive (adapter);
				GC.KeepAlive (header);
				GC.KeepAlive (columnDragView);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.woxthebox.draglistview']/class[@name='BoardView']/method[@name='addColumn' and count(parameter)=5 and parameter[1][@type='com.woxthebox.draglistview.DragItemAdapter'] and parameter[2][@type='android.view.View'] and parameter[3][@type='android.view.View'] and parameter[4][@type='boolean'] and parameter[5][@type='androidx.recyclerview.widget.RecyclerView.LayoutManager']]"
		[Register ("addColumn", "(Lcom/woxthebox/draglistview/DragItemAdapter;Landroid/view/View;Landroid/view/View;ZLandroidx/recyclerview/widget/RecyclerView$LayoutManager;)Lcom/woxthebox/draglistview/DragItemRecyclerView;", "GetAddColumn_Lcom_woxthebox_draglistview_DragItemAdapter_Landroid_view_View_Landroid_view_View_ZLandroidx_recyclerview_widget_RecyclerView_LayoutManager_Handler")]
		public unsafe virtual global::Com.Woxthebox.Draglistview.DragItemRecyclerView AddColumn (global::Com.Woxthebox.Draglistview.DragItemAdapter adapter, global::Android.Views.View header, global::Android.Views.View columnDragView, bool hasFixedItemSize, global::AndroidX.RecyclerView.Widget.RecyclerView.LayoutManager layoutManager)
		{
			// Id for the five-argument addColumn, which adds a RecyclerView.LayoutManager; in the
			// JNI signature $ separates the nested LayoutManager class from RecyclerView.
			const string __id = "addColumn.(Lcom/woxthebox/draglistview/DragItemAdapter;Landroid/view/View;Landroid/view/View;ZLandroidx/recyclerview/widget/RecyclerView$LayoutManager;)Lcom/woxthebox/draglistview/DragItemRecyclerView;";
			try {
				// Five slots: adapter, header, columnDragView, hasFixedItemSize and layoutManager.
				JniArgumentValue* __args = stackalloc JniArgumentValue [5];
				__args [0] = new JniArgumentValue ((adapter == null) ? IntPtr.Zero : ((global::Java.Lang.Object) adapter).Handle);
				__args [1] = new JniArgumentValue ((header == null) ? IntPtr.Zero : ((global::Java.Lang.Object) header).Handle);
				__args [2] = new JniArgumentValue ((columnDragView == null) ? IntPtr.Zero : ((global::Java.Lang.Object) columnDragView).Handle);
				__args [3] = new JniArgumentValue (hasFixedItemSize);
				// A null layoutManager is passed as a Java null; what Java then does is decided by
				// the Java method.
				__args [4] = new JniArgumentValue ((layoutManager == null) ? IntPtr.Zero : ((global::Java.Lang.Object) layoutManager).Handle);
				// Dispatches to the Java overload selected by the full signature in __id, not by
				// C# overload resolution.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// Wraps the returned Java DragItemRecyclerView, or returns null if Java returned
				// null.
				return global::Java.Lang.Object.GetObject<global::Com.Woxthebox.Draglistview.DragItemRecyclerView> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Four wrappers are kept alive through the call; the boolean needs none.
				GC.KeepAlive (adapter);
				GC.KeepAlive (header);
				GC.KeepAlive (columnDragView);
				GC.KeepAlive (layoutManager);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.woxthebox.draglistview']/class[@name='BoardView']/method[@name='addItem' and count(parameter)=4 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='com.woxthebox.draglistview.ListItem'] and parameter[4][@type='boolean']]"
		[Register ("addItem", "(IILcom/woxthebox/draglistview/ListItem;Z)V", "GetAddItem_IILcom_woxthebox_draglistview_ListItem_ZHandler")]
		public unsafe virtual void AddItem (int column, int row, global::Com.Woxthebox.Draglistview.ListItem item, bool scrollToItem)
		{
			// Id for addItem: two ints (column, row), a ListItem and a boolean, returning nothing.
			const string __id = "addItem.(IILcom/woxthebox/draglistview/ListItem;Z)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				// column and row are passed as JNI ints with no range check on the C# side, so
				// out-of-range values reach Java as they are.
				__args [0] = new JniArgumentValue (column);
				__args [1] = new JniArgumentValue (row);
				// A null item is passed to Java as null.
				__args [2] = new JniArgumentValue ((item == null) ? IntPtr.Zero : ((global::Java.Lang.Object) item).Handle);
				// The fourth argument is the scrollToItem flag as a JNI boolean.
				__args [3] = new JniArgumentValue (scrollToItem);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Only item is a wrapper, so only item needs KeepAlive.
				GC.KeepAlive (item);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.woxthebox.draglistview']/class[@name='BoardView']/method[@name='clearBoard' and count(parameter)=0]"
		[Register ("clearBoard", "()V", "GetClearBoardHandler")]
		public unsafe virtual void ClearBoard ()
		{
			// Id for the no-argument clearBoard.
			const string __id = "clearBoard.()V";
			try {
				// No arguments, so a null buffer is passed instead of a stack array.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.woxthebox.draglistview']/class[@name='BoardView']/method[@name='getAdapter' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("getAdapter", "(I)Lcom/woxthebox/draglistview/DragItemAdapter;", "GetGetAdapter_IHandler")]
		public unsafe virtual global::Com.Woxthebox.Draglistview.DragItemAdapter GetAdapter (int column)
		{
			// Id for getAdapter(int), returning DragItemAdapter.
			const string __id = "getAdapter.(I)Lcom/woxthebox/draglistview/DragItemAdapter;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The column index is forwarded unchanged.
				__args [0] = new JniArgumentValue (column);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// Wraps the returned adapter, reusing the managed peer when the adapter was
				// created from C#; a null Java result gives null.
				return global::Java.Lang.Object.GetObject<global::Com.Woxthebox.Draglistview.DragItemAdapter> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.woxthebox.draglistview']/class[@name='BoardView']/method[@name='getItemCount' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("getItemCount", "(I)I", "GetGetItemCount_IHandler")]
		public unsafe virtual int GetItemCount (int column)
		{
			// Id for getItemCount(int) with signature (I)I, the per-column overload of the
			// ItemCount property.
			const string __id = "getItemCount.(I)I";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (column);
				// The count comes straight back as an int.
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
				return __rm;
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.woxthebox.draglistview']/class[@name='BoardView']/method[@name='getRecyclerView' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("getRecyclerView", "(I)Landroidx/recyclerview/widget/RecyclerView;", "GetGetRecyclerView_IHandler")]
		public unsafe virtual global::AndroidX.RecyclerView.Widget.RecyclerView GetRecyclerView (int column)
		{
			// Id for getRecyclerView(int), whose declared return type is the plain AndroidX
			// RecyclerView.
			const string __id = "getRecyclerView.(I)Landroidx/recyclerview/widget/RecyclerView;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (column);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// The result is typed RecyclerView. If a managed peer of a more derived type is
				// already registered for that Java object, GetObject returns it, and a cast is
				// needed to reach DragItemRecyclerView members.
				return global::Java.Lang.Object.GetObject<global::AndroidX.RecyclerView.Widget.RecyclerView> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.woxthebox.draglistview']/class[@name='BoardView']/method[@name='insertColumn' and count(parameter)=5 and parameter[1][@type='com.woxthebox.draglistview.DragItemAdapter'] and parameter[2][@type='int'] and parameter[3][@type='android.view.View'] and parameter[4][@type='android.view.View'] and parameter[5][@type='boolean']]"
		[Register ("insertColumn", "(Lcom/woxthebox/draglistview/DragItemAdapter;ILandroid/view/View;Landroid/view/View;Z)Lcom/woxthebox/draglistview/DragItemRecyclerView;", "GetInsertColumn_Lcom_woxthebox_draglistview_DragItemAdapter_ILandroid_view_View_Landroid_view_View_ZHandler")]
		public unsafe virtual global::Com.Woxthebox.Draglistview.DragItemRecyclerView InsertColumn (global::Com.Woxthebox.Draglistview.DragItemAdapter adapter, int index, global::Android.Views.View header, global::Android.Views.View columnDragView, bool hasFixedItemSize)
		{
			// Id for the five-argument insertColumn: adapter, int index, two Views and a boolean,
			// returning DragItemRecyclerView.
			const string __id = "insertColumn.(Lcom/woxthebox/draglistview/DragItemAdapter;ILandroid/view/View;Landroid/view/View;Z)Lcom/woxthebox/draglistview/DragItemRecyclerView;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [5];
				__args [0] = new JniArgumentValue ((adapter == null) ? IntPtr.Zero : ((global::Java.Lang.Object) adapter).Handle);
				// index is passed unchecked; Java receives whatever int is given.
				__args [1] = new JniArgumentValue (index);
				__args [2] = new JniArgumentValue ((header == null) ? IntPtr.Zero : ((global::Java.Lang.Object) header).Handle);
				__args [3] = new JniArgumentValue ((columnDragView == null) ? IntPtr.Zero : ((global::Java.Lang.Object) columnDragView).Handle);
				__args [4] = new JniArgumentValue (hasFixedItemSize);
				// Java picks this overload by its exact signature; swapping argument order here
				// would break the match.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// Returns the wrapper for the recycler view Java produced for the inserted column.
				return global::Java.Lang.Object.GetObject<global::Com.Woxthebox.Draglistview.DragItemRecyclerView> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps the three reference arguments reachable until Java is done with them.
				GC.KeepAlive (adapter);
				GC.KeepAlive (header);
				GC.KeepAlive (columnDragView);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.woxthebox.draglistview']/class[@name='BoardView']/method[@name='insertColumn' and count(parameter)=6 and parameter[1][@type='com.woxthebox.draglistview.DragItemAdapter'] and parameter[2][@type='int'] and parameter[3][@type='android.view.View'] and parameter[4][@type='android.view.View'] and parameter[5][@type='boolean'] and parameter[6][@type='androidx.recyclerview.widget.RecyclerView.LayoutManager']]"
		[Register ("insertColumn", "(Lcom/woxthebox/draglistview/DragItemAdapter;ILandroid/view/View;Landroid/view/View;ZLandroidx/recyclerview/widget/RecyclerView$LayoutManager;)Lcom/woxthebox/draglistview/DragItemRecyclerView;", "GetInsertColumn_Lcom_woxthebox_draglistview_DragItemAdapter_ILandroid_view_View_Landroid_view_View_ZLandroidx_recyclerview_widget_RecyclerView_LayoutManager_Handler")]
		public unsafe virtual global::Com.Woxthebox.Draglistview.DragItemRecyclerView InsertColumn (global::Com.Woxthebox.Draglistview.DragItemAdapter adapter, int index, global::Android.Views.View header, global::Android.Views.View columnDragView, bool hasFixedItemSize, global::AndroidX.RecyclerView.Widget.RecyclerView.LayoutManager layoutManager)
		{
			// Id for the six-argument insertColumn, which also takes a LayoutManager.
			const string __id = "insertColumn.(Lcom/woxthebox/draglistview/DragItemAdapter;ILandroid/view/View;Landroid/view/View;ZLandroidx/recyclerview/widget/RecyclerView$LayoutManager;)Lcom/woxthebox/draglistview/DragItemRecyclerView;";
			try {
				// Six slots in signature order, with layoutManager last.
				JniArgumentValue* __args = stackalloc JniArgumentValue [6];
				__args [0] = new JniArgumentValue ((adapter == null) ? IntPtr.Zero : ((global::Java.Lang.Object) adapter).Handle);
				__args [1] = new JniArgumentValue (index);
				__args [2] = new JniArgumentValue ((header == null) ? IntPtr.Zero : ((global::Java.Lang.Object) header).Handle);
				__args [3] = new JniArgumentValue ((columnDragView == null) ? IntPtr.Zero : ((global::Java.Lang.Object) columnDragView).Handle);
				__args [4] = new JniArgumentValue (hasFixedItemSize);
				// layoutManager becomes a Java null when it is null.
				__args [5] = new JniArgumentValue ((layoutManager == null) ? IntPtr.Zero : ((global::Java.Lang.Object) layoutManager).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// Same wrapping of the returned DragItemRecyclerView as the other insert overload.
				return global::Java.Lang.Object.GetObject<global::Com.Woxthebox.Draglistview.DragItemRecyclerView> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// All four wrappers stay alive through the Java call.
				GC.KeepAlive (adapter);
				GC.KeepAlive (header);
				GC.KeepAlive (columnDragView);
				GC.KeepAlive (layoutManager);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.woxthebox.draglistview']/class[@name='BoardView']/method[@name='insertColumn' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='com.woxthebox.draglistview.ColumnProperties']]"
		[Register ("insertColumn", "(ILcom/woxthebox/draglistview/ColumnProperties;)V", "GetInsertColumn_ILcom_woxthebox_draglistview_ColumnProperties_Handler")]
		public unsafe virtual void InsertColumn (int index, global::Com.Woxthebox.Draglistview.ColumnProperties columnProperties)
		{
			// Id for insertColumn(int, ColumnProperties), void. Here the index comes first, unlike
			// the adapter-first overloads above.
			const string __id = "insertColumn.(ILcom/woxthebox/draglistview/ColumnProperties;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// The index is in slot 0 and the properties object in slot 1.
				__args [0] = new JniArgumentValue (index);
				__args [1] = new JniArgumentValue ((columnProperties == null) ? IntPtr.Zero : ((global::Java.Lang.Object) columnProperties).Handle);
				// A void call; nothing comes back to wrap.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps columnProperties alive until the call returns.
				GC.KeepAlive (columnProperties);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.woxthebox.draglistview']/class[@name='BoardView']/method[@name='isGridList' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("isGridList", "(I)Z", "GetIsGridList_IHandler")]
		public unsafe virtual bool IsGridList (int column)
		{
			// Id for isGridList(int), returning a boolean.
			const string __id = "isGridList.(I)Z";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// column is passed unchanged.
				__args [0] = new JniArgumentValue (column);
				// The boolean from Java is returned directly.
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
				return __rm;
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.woxthebox.draglistview']/class[@name='BoardView']/method[@name='moveItem' and count(parameter)=5 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int'] and parameter[5][@type='boolean']]"
		[Register ("moveItem", "(IIIIZ)V", "GetMoveItem_IIIIZHandler")]
		public unsafe virtual void MoveItem (int fromColumn, int fromRow, int toColumn, int toRow, bool scrollToItem)
		{
			// Id for the int-based moveItem: four ints and a boolean.
			const string __id = "moveItem.(IIIIZ)V";
			try {
				// Five slots, in the same order as the C# parameters.
				JniArgumentValue* __args = stackalloc JniArgumentValue [5];
				// fromColumn and fromRow first, then toColumn and toRow; the slot order must match
				// the signature, because Java sees only positions.
				__args [0] = new JniArgumentValue (fromColumn);
				__args [1] = new JniArgumentValue (fromRow);
				__args [2] = new JniArgumentValue (toColumn);
				__args [3] = new JniArgumentValue (toRow);
				// scrollToItem goes last, as a JNI boolean.
				__args [4] = new JniArgumentValue (scrollToItem);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.woxthebox.draglistview']/class[@name='BoardView']/method[@name='moveItem' and count(parameter)=4 and parameter[1][@type='long'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='boolean']]"
		[Register ("moveItem", "(JIIZ)V", "GetMoveItem_JIIZHandler")]
		public unsafe virtual void MoveItem (long itemId, int toColumn, int toRow, bool scrollToItem)
		{
			// Id for the id-based moveItem, whose signature (JIIZ) starts with a long.
			const string __id = "moveItem.(JIIZ)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				// itemId is a 64-bit long (J); this first slot type is what separates this
				// overload from the five-argument int form.
				__args [0] = new JniArgumentValue (itemId);
				__args [1] = new JniArgumentValue (toColumn);
				__args [2] = new JniArgumentValue (toRow);
				__args [3] = new JniArgumentValue (scrollToItem);
				// A void call with no wrappers to keep alive.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.woxthebox.draglistview']/class[@name='BoardView']/method[@name='onAutoScrollColumnBy' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("onAutoScrollColumnBy", "(I)V", "GetOnAutoScrollColumnBy_IHandler")]
		public unsafe virtual void OnAutoScrollColumnBy (int columns)
		{
			// Id for onAutoScrollColumnBy(int).
			const string __id = "onAutoScrollColumnBy.(I)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The columns count is passed as is, sign included.
				__args [0] = new JniArgumentValue (columns);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.woxthebox.draglistview']/class[@name='BoardView']/method[@name='onAutoScrollPositionBy' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
		[Register ("onAutoScrollPositionBy", "(II)V", "GetOnAutoScrollPositionBy_IIHandler")]
		public unsafe virtual void OnAutoScrollPositionBy (int dx, int dy)
		{
			// Id for onAutoScrollPositionBy(int, int).
			const string __id = "onAutoScrollPositionBy.(II)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// dx in slot 0 and dy in slot 1.
				__args [0] = new JniArgumentValue (dx);
				__args [1] = new JniArgumentValue (dy);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.woxthebox.draglistview']/class[@name='BoardView']/method[@name='removeColumn' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("removeColumn", "(I)V", "GetRemoveColumn_IHandler")]
		public unsafe virtual void RemoveColumn (int column)
		{
			// Id for removeColumn(int).
			const string __id = "removeColumn.(I)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// column is forwarded without validation.
				__args [0] = new JniArgumentValue (column);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.woxthebox.draglistview']/class[@name='BoardView']/method[@name='removeItem' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
		[Register ("removeItem", "(II)V", "GetRemoveItem_IIHandler")]
		public unsafe virtual void RemoveItem (int column, int row)
		{
			// Id for removeItem(int, int).
			const string __id = "removeItem.(II)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// column first, row second, as in the signature.
				__args [0] = new JniArgumentValue (column);
				__args [1] = new JniArgumentValue (row);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.woxthebox.draglistview']/class[@name='BoardView']/method[@name='replaceItem' and count(parameter)=4 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='com.woxthebox.draglistview.ListItem'] and parameter[4][@type='boolean']]"
		[Register ("replaceItem", "(IILcom/woxthebox/draglistview/ListItem;Z)V", "GetReplaceItem_IILcom_woxthebox_draglistview_ListItem_ZHandler")]
		public unsafe virtual void ReplaceItem (int column, int row, global::Com.Woxthebox.Draglistview.ListItem item, bool scrollToItem)
		{
			// Id for replaceItem, which has the same argument shape as addItem: two ints, a
			// ListItem and a boolean.
			const string __id = "replaceItem.(IILcom/woxthebox/draglistview/ListItem;Z)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (column);
				__args [1] = new JniArgumentValue (row);
				// A null item becomes a Java null.
				__args [2] = new JniArgumentValue ((item == null) ? IntPtr.Zero : ((global::Java.Lang.Object) item).Handle);
				__args [3] = new JniArgumentValue (scrollToItem);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps item alive until the Java call completes.
				GC.KeepAlive (item);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.woxthebox.draglistview']/class[@name='BoardView']/method[@name='scrollToColumn' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='boolean']]"
		[Register ("scrollToColumn", "(IZ)V", "GetScrollToColumn_IZHandler")]
		public unsafe virtual void ScrollToColumn (int column, bool animate)
		{
			// Id for scrollToColumn(int, boolean).
			const string __id = "scrollToColumn.(IZ)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (column);
				// animate is the JNI boolean in slot 1.
				__args [1] = new JniArgumentValue (animate);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.woxthebox.draglistview']/class[@name='BoardView']/method[@name='scrollToItem' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='boolean']]"
		[Register ("scrollToItem", "(IIZ)V", "GetScrollToItem_IIZHandler")]
		public unsafe virtual void ScrollToItem (int column, int row, bool animate)
		{
			// Id for scrollToItem(int, int, boolean).
			const string __id = "scrollToItem.(IIZ)V";
			try {
				// Three slots: column, row and animate.
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (column);
				__args [1] = new JniArgumentValue (row);
				__args [2] = new JniArgumentValue (animate);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.woxthebox.draglistview']/class[@name='BoardView']/method[@name='setBoardCallback' and count(parameter)=1 and parameter[1][@type='com.woxthebox.draglistview.BoardView.BoardCallback']]"
		[Register ("setBoardCallback", "(Lcom/woxthebox/draglistview/BoardView$BoardCallback;)V", "GetSetBoardCallback_Lcom_woxthebox_draglistview_BoardView_BoardCallback_Handler")]
		public unsafe virtual void SetBoardCallback (global::Com.Woxthebox.Draglistview.BoardView.IBoardCallback callback)
		{
			// Id for setBoardCallback; BoardView$BoardCallback is the JNI name of the nested
			// BoardCallback interface.
			const string __id = "setBoardCallback.(Lcom/woxthebox/draglistview/BoardView$BoardCallback;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The callback is cast to Java.Lang.Object to obtain its handle. An IBoardCallback
				// implementation that is not a Java.Lang.Object fails this cast with
				// InvalidCastException, and null passes as a Java null.
				__args [0] = new JniArgumentValue ((callback == null) ? IntPtr.Zero : ((global::Java.Lang.Object) callback).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps the callback wrapper alive for the duration of the call.
				GC.KeepAlive (callback);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.woxthebox.draglistview']/class[@name='BoardView']/method[@name='setBoardEdge' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("setBoardEdge", "(I)V", "GetSetBoardEdge_IHandler")]
		public unsafe virtual void SetBoardEdge (int boardEdge)
		{
			// Id for setBoardEdge(int).
			const string __id = "setBoardEdge.(I)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// boardEdge is forwarded as a plain int.
				__args [0] = new JniArgumentValue (boardEdge);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.woxthebox.draglistview']/class[@name='BoardView']/method[@name='setBoardListener' and count(parameter)=1 and parameter[1][@type='com.woxthebox.draglistview.BoardView.BoardListener']]"
		[Register ("setBoardListener", "(Lcom/woxthebox/draglistview/BoardView$BoardListener;)V", "GetSetBoardListener_Lcom_woxthebox_draglistview_BoardView_BoardListener_Handler")]
		public unsafe virtual void SetBoardListener (global::Com.Woxthebox.Draglistview.BoardView.IBoardListener listener)
		{
			// Id for setBoardListener. The C# events below also call this method to install and
			// remove their own listener object.
			const string __id = "setBoardListener.(Lcom/woxthebox/draglistview/BoardView$BoardListener;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The same cast rule as SetBoardCallback applies: the listener must be a
				// Java.Lang.Object, and null clears it on the Java side as a Java null argument.
				__args [0] = new JniArgumentValue ((listener == null) ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps the listener wrapper alive until Java has received it.
				GC.KeepAlive (listener);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.woxthebox.draglistview']/class[@name='BoardView']/method[@name='setColumnSnapPosition' and count(parameter)=1 and parameter[1][@type='com.woxthebox.draglistview.BoardView.ColumnSnapPosition']]"
		[Register ("setColumnSnapPosition", "(Lcom/woxthebox/draglistview/BoardView$ColumnSnapPosition;)V", "GetSetColumnSnapPosition_Lcom_woxthebox_draglistview_BoardView_ColumnSnapPosition_Handler")]
		public unsafe virtual void SetColumnSnapPosition (global::Com.Woxthebox.Draglistview.BoardView.ColumnSnapPosition snapPosition)
		{
			// Id for setColumnSnapPosition, which takes the nested Java enum ColumnSnapPosition.
			const string __id = "setColumnSnapPosition.(Lcom/woxthebox/draglistview/BoardView$ColumnSnapPosition;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Passes the enum wrapper's handle; the constants come from the ColumnSnapPosition
				// static properties.
				__args [0] = new JniArgumentValue ((snapPosition == null) ? IntPtr.Zero : ((global::Java.Lang.Object) snapPosition).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps the enum wrapper alive through the call.
				GC.KeepAlive (snapPosition);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.woxthebox.draglistview']/class[@name='BoardView']/method[@name='setColumnSpacing' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("setColumnSpacing", "(I)V", "GetSetColumnSpacing_IHandler")]
		public unsafe virtual void SetColumnSpacing (int columnSpacing)
		{
			// Id for setColumnSpacing(int).
			const string __id = "setColumnSpacing.(I)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// columnSpacing is passed unchanged.
				__args [0] = new JniArgumentValue (columnSpacing);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.woxthebox.draglistview']/class[@name='BoardView']/method[@name='setColumnWidth' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("setColumnWidth", "(I)V", "GetSetColumnWidth_IHandler")]
		public unsafe virtual void SetColumnWidth (int width)
		{
			// Id for setColumnWidth(int).
			const string __id = "setColumnWidth.(I)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// width is forwarded as a raw int; no unit conversion happens on the C# side.
				__args [0] = new JniArgumentValue (width);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.woxthebox.draglistview']/class[@name='BoardView']/method[@name='setCustomColumnDragItem' and count(parameter)=1 and parameter[1][@type='com.woxthebox.draglistview.DragItem']]"
		[Register ("setCustomColumnDragItem", "(Lcom/woxthebox/draglistview/DragItem;)V", "GetSetCustomColumnDragItem_Lcom_woxthebox_draglistview_DragItem_Handler")]
		public unsafe virtual void SetCustomColumnDragItem (global::Com.Woxthebox.Draglistview.DragItem dragItem)
		{
			// Id for setCustomColumnDragItem, which takes a DragItem.
			const string __id = "setCustomColumnDragItem.(Lcom/woxthebox/draglistview/DragItem;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null dragItem reaches Java as null.
				__args [0] = new JniArgumentValue ((dragItem == null) ? IntPtr.Zero : ((global::Java.Lang.Object) dragItem).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps dragItem alive through the call.
				GC.KeepAlive (dragItem);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.woxthebox.draglistview']/class[@name='BoardView']/method[@name='setCustomDragItem' and count(parameter)=1 and parameter[1][@type='com.woxthebox.draglistview.DragItem']]"
		[Register ("setCustomDragItem", "(Lcom/woxthebox/draglistview/DragItem;)V", "GetSetCustomDragItem_Lcom_woxthebox_draglistview_DragItem_Handler")]
		public unsafe virtual void SetCustomDragItem (global::Com.Woxthebox.Draglistview.DragItem dragItem)
		{
			// Id for setCustomDragItem; it has the same argument type as setCustomColumnDragItem,
			// but is a different Java method.
			const string __id = "setCustomDragItem.(Lcom/woxthebox/draglistview/DragItem;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The handle of dragItem, or a Java null.
				__args [0] = new JniArgumentValue ((dragItem == null) ? IntPtr.Zero : ((global::Java.Lang.Object) dragItem).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps dragItem reachable until Java returns.
				GC.KeepAlive (dragItem);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.woxthebox.draglistview']/class[@name='BoardView']/method[@name='setOrientation' and count(parameter)=1 and parameter[1][@type='com.woxthebox.draglistview.BoardView.Orientation']]"
		[Register ("setOrientation", "(Lcom/woxthebox/draglistview/BoardView$Orientation;)V", "GetSetOrientation_Lcom_woxthebox_draglistview_BoardView_Orientation_Handler")]
		public unsafe virtual void SetOrientation (global::Com.Woxthebox.Draglistview.BoardView.Orientation orientation)
		{
			// Id for setOrientation, which takes the nested Java enum Orientation.
			const string __id = "setOrientation.(Lcom/woxthebox/draglistview/BoardView$Orientation;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Passes the enum constant's handle; null passes as a Java null.
				__args [0] = new JniArgumentValue ((orientation == null) ? IntPtr.Zero : ((global::Java.Lang.Object) orientation).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps the enum wrapper alive through the call.
				GC.KeepAlive (orientation);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.woxthebox.draglistview']/class[@name='BoardView']/method[@name='setSnapDragItemToTouch' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("setSnapDragItemToTouch", "(Z)V", "GetSetSnapDragItemToTouch_ZHandler")]
		public unsafe virtual void SetSnapDragItemToTouch (bool snapToTouch)
		{
			// Id for setSnapDragItemToTouch(boolean).
			const string __id = "setSnapDragItemToTouch.(Z)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// snapToTouch becomes a JNI boolean.
				__args [0] = new JniArgumentValue (snapToTouch);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.woxthebox.draglistview']/class[@name='BoardView']/method[@name='setSnapToColumnInLandscape' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("setSnapToColumnInLandscape", "(Z)V", "GetSetSnapToColumnInLandscape_ZHandler")]
		public unsafe virtual void SetSnapToColumnInLandscape (bool snapToColumnInLandscape)
		{
			// Id for setSnapToColumnInLandscape(boolean).
			const string __id = "setSnapToColumnInLandscape.(Z)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// snapToColumnInLandscape becomes a JNI boolean.
				__args [0] = new JniArgumentValue (snapToColumnInLandscape);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.woxthebox.draglistview']/class[@name='BoardView']/method[@name='setSnapToColumnWhenDragging' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("setSnapToColumnWhenDragging", "(Z)V", "GetSetSnapToColumnWhenDragging_ZHandler")]
		public unsafe virtual void SetSnapToColumnWhenDragging (bool snapToColumn)
		{
			// Id for setSnapToColumnWhenDragging(boolean).
			const string __id = "setSnapToColumnWhenDragging.(Z)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The argument is a JNI boolean.
				__args [0] = new JniArgumentValue (snapToColumn);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.woxthebox.draglistview']/class[@name='BoardView']/method[@name='setSnapToColumnsWhenScrolling' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("setSnapToColumnsWhenScrolling", "(Z)V", "GetSetSnapToColumnsWhenScrolling_ZHandler")]
		public unsafe virtual void SetSnapToColumnsWhenScrolling (bool snapToColumn)
		{
			// Id for setSnapToColumnsWhenScrolling(boolean); note "Columns" is plural here, unlike
			// the dragging variant.
			const string __id = "setSnapToColumnsWhenScrolling.(Z)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// snapToColumn is passed as a JNI boolean.
				__args [0] = new JniArgumentValue (snapToColumn);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		/// <summary>
		/// Cached delegate for the getAdditionalList callback; it is null until
		/// GetGetAdditionalListHandler first runs, then reused.
		/// </summary>
		static Delegate cb_getAdditionalList;
#pragma warning disable 0169
		/// <summary>
		/// Named by the Register attribute on AdditionalList. The runtime calls it when binding
		/// native methods for a Java subclass of BoardView, and receives the delegate Java will
		/// call.
		/// </summary>
		static Delegate GetGetAdditionalListHandler ()
		{
			// Created on first request. JNINativeWrapper.CreateDelegate wraps n_GetAdditionalList
			// so that a managed exception inside it is handled at the JNI boundary instead of
			// unwinding through Java frames.
			if (cb_getAdditionalList == null)
				cb_getAdditionalList = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetAdditionalList);
			return cb_getAdditionalList;
		}

		/// <summary>
		/// Entry point called from Java. jnienv is the JNI environment and native__this is the Java
		/// object whose getter was called.
		/// </summary>
		static IntPtr n_GetAdditionalList (IntPtr jnienv, IntPtr native__this)
		{
			// GetObject with DoNotTransfer finds the managed peer without taking ownership of the
			// reference JNI lent for this call; the ! asserts a peer exists.
			global::Com.Woxthebox.Draglistview.BoardView __this = global::Java.Lang.Object.GetObject<global::Com.Woxthebox.Draglistview.BoardView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Reads the virtual property so a managed override runs. The IList is then turned back
			// into a Java list reference: a JavaList gets a new local reference, and any other
			// list is copied into a new Java list.
			return global::Android.Runtime.JavaList<global::Com.Woxthebox.Draglistview.ListItem>.ToLocalJniHandle (__this.AdditionalList);
		}
#pragma warning restore 0169

		/// <summary>
		/// Delegate cache for the getAdditionalRecyclerView callback.
		/// </summary>
		static Delegate cb_getAdditionalRecyclerView;
#pragma warning disable 0169
		/// <summary>
		/// Supplies the cached delegate for Java calls to getAdditionalRecyclerView on a managed
		/// subclass.
		/// </summary>
		static Delegate GetGetAdditionalRecyclerViewHandler ()
		{
			if (cb_getAdditionalRecyclerView == null)
				cb_getAdditionalRecyclerView = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetAdditionalRecyclerView);
			return cb_getAdditionalRecyclerView;
		}

		/// <summary>
		/// Java-to-managed bridge for getAdditionalRecyclerView.
		/// </summary>
		static IntPtr n_GetAdditionalRecyclerView (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Woxthebox.Draglistview.BoardView __this = global::Java.Lang.Object.GetObject<global::Com.Woxthebox.Draglistview.BoardView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// ToLocalJniHandle returns a new local reference to the view's Java object, or
			// IntPtr.Zero for null, and Java takes that reference as the method result.
			return JNIEnv.ToLocalJniHandle (__this.AdditionalRecyclerView);
		}
#pragma warning restore 0169

		/// <summary>
		/// Delegate cache for getColumnCount.
		/// </summary>
		static Delegate cb_getColumnCount;
#pragma warning disable 0169
		/// <summary>
		/// Builds the int-returning delegate once and reuses it on later requests.
		/// </summary>
		static Delegate GetGetColumnCountHandler ()
		{
			if (cb_getColumnCount == null)
				cb_getColumnCount = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetColumnCount);
			return cb_getColumnCount;
		}

		/// <summary>
		/// Called from Java. It resolves the managed BoardView and returns its ColumnCount, which
		/// may be a subclass override.
		/// </summary>
		static int n_GetColumnCount (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Woxthebox.Draglistview.BoardView __this = global::Java.Lang.Object.GetObject<global::Com.Woxthebox.Draglistview.BoardView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The int passes straight back through JNI with no conversion.
			return __this.ColumnCount;
		}
#pragma warning restore 0169

		/// <summary>
		/// Delegate cache for isDragEnabled.
		/// </summary>
		static Delegate cb_isDragEnabled;
#pragma warning disable 0169
		/// <summary>
		/// Handler for the getter half of DragEnabled.
		/// </summary>
		static Delegate GetIsDragEnabledHandler ()
		{
			if (cb_isDragEnabled == null)
				cb_isDragEnabled = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsDragEnabled);
			return cb_isDragEnabled;
		}

		/// <summary>
		/// Java call into the managed DragEnabled getter.
		/// </summary>
		static bool n_IsDragEnabled (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Woxthebox.Draglistview.BoardView __this = global::Java.Lang.Object.GetObject<global::Com.Woxthebox.Draglistview.BoardView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Reads the possibly overridden property and returns its boolean.
			return __this.DragEnabled;
		}
#pragma warning restore 0169

		/// <summary>
		/// Delegate cache for setDragEnabled, kept separate from the getter's cache.
		/// </summary>
		static Delegate cb_setDragEnabled_Z;
#pragma warning disable 0169
		/// <summary>
		/// Handler named by the setter's Register attribute.
		/// </summary>
		static Delegate GetSetDragEnabled_ZHandler ()
		{
			if (cb_setDragEnabled_Z == null)
				cb_setDragEnabled_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetDragEnabled_Z);
			return cb_setDragEnabled_Z;
		}

		/// <summary>
		/// Java call into the managed DragEnabled setter; enabled is the JNI boolean argument.
		/// </summary>
		static void n_SetDragEnabled_Z (IntPtr jnienv, IntPtr native__this, bool enabled)
		{
			global::Com.Woxthebox.Draglistview.BoardView __this = global::Java.Lang.Object.GetObject<global::Com.Woxthebox.Draglistview.BoardView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Assigns through the virtual property so a subclass setter runs.
			__this.DragEnabled = enabled;
		}
#pragma warning restore 0169

		/// <summary>
		/// Delegate cache for getFocusedColumn.
		/// </summary>
		static Delegate cb_getFocusedColumn;
#pragma warning disable 0169
		/// <summary>
		/// Returns the delegate Java uses for getFocusedColumn on managed subclasses.
		/// </summary>
		static Delegate GetGetFocusedColumnHandler ()
		{
			if (cb_getFocusedColumn == null)
				cb_getFocusedColumn = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetFocusedColumn);
			return cb_getFocusedColumn;
		}

		/// <summary>
		/// Java call into FocusedColumn.
		/// </summary>
		static int n_GetFocusedColumn (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Woxthebox.Draglistview.BoardView __this = global::Java.Lang.Object.GetObject<global::Com.Woxthebox.Draglistview.BoardView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Returns the managed value, which may come from an override.
			return __this.FocusedColumn;
		}
#pragma warning restore 0169

		/// <summary>
		/// Delegate cache for getGridList.
		/// </summary>
		static Delegate cb_getGridList;
#pragma warning disable 0169
		/// <summary>
		/// Supplies the list-returning delegate for getGridList.
		/// </summary>
		static Delegate GetGetGridListHandler ()
		{
			if (cb_getGridList == null)
				cb_getGridList = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetGridList);
			return cb_getGridList;
		}

		/// <summary>
		/// Java call into the managed GridList property.
		/// </summary>
		static IntPtr n_GetGridList (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Woxthebox.Draglistview.BoardView __this = global::Java.Lang.Object.GetObject<global::Com.Woxthebox.Draglistview.BoardView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Converts the managed list back to a Java list reference, copying it when it is not
			// already a JavaList.
			return global::Android.Runtime.JavaList<global::Com.Woxthebox.Draglistview.ListItem>.ToLocalJniHandle (__this.GridList);
		}
#pragma warning restore 0169

		/// <summary>
		/// Delegate cache for getGridRecyclerView.
		/// </summary>
		static Delegate cb_getGridRecyclerView;
#pragma warning disable 0169
		/// <summary>
		/// Returns the delegate used for getGridRecyclerView calls from Java.
		/// </summary>
		static Delegate GetGetGridRecyclerViewHandler ()
		{
			if (cb_getGridRecyclerView == null)
				cb_getGridRecyclerView = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetGridRecyclerView);
			return cb_getGridRecyclerView;
		}

		/// <summary>
		/// Java call into GridRecyclerView.
		/// </summary>
		static IntPtr n_GetGridRecyclerView (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Woxthebox.Draglistview.BoardView __this = global::Java.Lang.Object.GetObject<global::Com.Woxthebox.Draglistview.BoardView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Hands Java a new local reference to the view, or zero for null.
			return JNIEnv.ToLocalJniHandle (__this.GridRecyclerView);
		}
#pragma warning restore 0169

		/// <summary>
		/// Delegate cache for the parameterless getItemCount.
		/// </summary>
		static Delegate cb_getItemCount;
#pragma warning disable 0169
		static Delegate GetGetItemCountHandler ()
		{
			if (cb_getItemCount == null)
				cb_getItemCount = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetItemCount);
			return cb_getItemCount;
		}

		/// <summary>
		/// Java call into the ItemCount property.
		/// </summary>
		static int n_GetItemCount (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Woxthebox.Draglistview.BoardView __this = global::Java.Lang.Object.GetObject<global::Com.Woxthebox.Draglistview.BoardView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Returns the int from the managed property.
			return __this.ItemCount;
		}
#pragma warning restore 0169

		/// <summary>
		/// Delegate cache for addColumn(ColumnProperties).
		/// </summary>
		static Delegate cb_addColumn_Lcom_woxthebox_draglistview_ColumnProperties_;
#pragma warning disable 0169
		/// <summary>
		/// Handler whose name appears in the Register attribute of AddColumn(ColumnProperties).
		/// </summary>
		static Delegate GetAddColumn_Lcom_woxthebox_draglistview_ColumnProperties_Handler ()
		{
			if (cb_addColumn_Lcom_woxthebox_draglistview_ColumnProperties_ == null)
				cb_addColumn_Lcom_woxthebox_draglistview_ColumnProperties_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_AddColumn_Lcom_woxthebox_draglistview_ColumnProperties_);
			return cb_addColumn_Lcom_woxthebox_draglistview_ColumnProperties_;
		}

		/// <summary>
		/// Java call into AddColumn(ColumnProperties); native_columnProperties is the raw Java
		/// reference.
		/// </summary>
		static void n_AddColumn_Lcom_woxthebox_draglistview_ColumnProperties_ (IntPtr jnienv, IntPtr native__this, IntPtr native_columnProperties)
		{
			global::Com.Woxthebox.Draglistview.BoardView __this = global::Java.Lang.Object.GetObject<global::Com.Woxthebox.Draglistview.BoardView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The argument is wrapped without taking ownership, since JNI still owns that
			// reference; a Java null becomes a C# null.
			global::Com.Woxthebox.Draglistview.ColumnProperties? columnProperties = global::Java.Lang.Object.GetObject<global::Com.Woxthebox.Draglistview.ColumnProperties> (native_columnProperties, JniHandleOwnership.DoNotTransfer);
			// Calls the virtual overload so a subclass override receives the wrapped properties.
			__this.AddColumn (columnProperties);
		}
#pragma warning restore 0169

		/// <summary>
		/// Delegate cache for the four-argument addColumn.
		/// </summary>
		static Delegate cb_addColumn_Lcom_woxthebox_draglistview_DragItemAdapter_Landroid_view_View_Landroid_view_View_Z;
#pragma warning disable 0169
		/// <summary>
		/// Supplies the delegate typed Func with six inputs (env, this, three references, a bool)
		/// and an IntPtr result.
		/// </summary>
		static Delegate GetAddColumn_Lcom_woxthebox_draglistview_DragItemAdapter_Landroid_view_View_Landroid_view_View_ZHandler ()
		{
			if (cb_addColumn_Lcom_woxthebox_draglistview_DragItemAdapter_Landroid_view_View_Landroid_view_View_Z == null)
				cb_addColumn_Lcom_woxthebox_draglistview_DragItemAdapter_Landroid_view_View_Landroid_view_View_Z = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, bool, IntPtr>) n_AddColumn_Lcom_woxthebox_draglistview_DragItemAdapter_Landroid_view_View_Landroid_view_View_Z);
			return cb_addColumn_Lcom_woxthebox_draglistview_DragItemAdapter_Landroid_view_View_Landroid_view_View_Z;
		}

		/// <summary>
		/// Java call into the four-argument AddColumn.
		/// </summary>
		static IntPtr n_AddColumn_Lcom_woxthebox_draglistview_DragItemAdapter_Landroid_view_View_Landroid_view_View_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_adapter, IntPtr native_header, IntPtr native_columnDragView, bool hasFixedItemSize)
		{
			global::Com.Woxthebox.Draglistview.BoardView __this = global::Java.Lang.Object.GetObject<global::Com.Woxthebox.Draglistview.BoardView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Each reference argument is wrapped, or left null, before the managed call.
			global::Com.Woxthebox.Draglistview.DragItemAdapter? adapter = global::Java.Lang.Object.GetObject<global::Com.Woxthebox.Draglistview.DragItemAdapter> (native_adapter, JniHandleOwnership.DoNotTransfer);
			global::Android.Views.View? header = global::Java.Lang.Object.GetObject<global::Android.Views.View> (native_header, JniHandleOwnership.DoNotTransfer);
			global::Android.Views.View? columnDragView = global::Java.Lang.Object.GetObject<global::Android.Views.View> (native_columnDragView, JniHandleOwnership.DoNotTransfer);
			// The ! operators only silence nullable warnings; a Java null still arrives as a C#
			// null. The returned view is converted to a local reference for Java.
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.AddColumn (adapter, header!, columnDragView!, hasFixedItemSize));
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Delegate cache for the five-argument addColumn that includes a LayoutManager.
		/// </summary>
		static Delegate cb_addColumn_Lcom_woxthebox_draglistview_DragItemAdapter_Landroid_view_View_Landroid_view_View_ZLandroidx_recyclerview_widget_RecyclerView_LayoutManager_;
#pragma warning disable 0169
		/// <summary>
		/// Supplies the delegate with the extra LayoutManager IntPtr input.
		/// </summary>
		static Delegate GetAddColumn_Lcom_woxthebox_draglistview_DragItemAdapter_Landroid_view_View_Landroid_view_View_ZLandroidx_recyclerview_widget_RecyclerView_LayoutManager_Handler ()
		{
			if (cb_addColumn_Lcom_woxthebox_draglistview_DragItemAdapter_Landroid_view_View_Landroid_view_View_ZLandroidx_recyclerview_widget_RecyclerView_LayoutManager_ == null)
				cb_addColumn_Lcom_woxthebox_draglistview_DragItemAdapter_Landroid_view_View_Landroid_view_View_ZLandroidx_recyclerview_widget_RecyclerView_LayoutManager_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, bool, IntPtr, IntPtr>) n_AddColumn_Lcom_woxthebox_draglistview_DragItemAdapter_Landroid_view_View_Landroid_view_View_ZLandroidx_recyclerview_widget_RecyclerView_LayoutManager_);
			return cb_addColumn_Lcom_woxthebox_draglistview_DragItemAdapter_Landroid_view_View_Landroid_view_View_ZLandroidx_recyclerview_widget_RecyclerView_LayoutManager_;
		}

		/// <summary>
		/// Java call into the five-argument AddColumn.
		/// </summary>
		static IntPtr n_AddColumn_Lcom_woxthebox_draglistview_DragItemAdapter_Landroid_view_View_Landroid_view_View_ZLandroidx_recyclerview_widget_RecyclerView_LayoutManager_ (IntPtr jnienv, IntPtr native__this, IntPtr native_adapter, IntPtr native_header, IntPtr native_columnDragView, bool hasFixedItemSize, IntPtr native_layoutManager)
		{
			global::Com.Woxthebox.Draglistview.BoardView __this = global::Java.Lang.Object.GetObject<global::Com.Woxthebox.Draglistview.BoardView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Woxthebox.Draglistview.DragItemAdapter? adapter = global::Java.Lang.Object.GetObject<global::Com.Woxthebox.Draglistview.DragItemAdapter> (native_adapter, JniHandleOwnership.DoNotTransfer);
			global::Android.Views.View? header = global::Java.Lang.Object.GetObject<global::Android.Views.View> (native_header, JniHandleOwnership.DoNotTransfer);
			global::Android.Views.View? columnDragView = global::Java.Lang.Object.GetObject<global::Android.Views.View> (native_columnDragView, JniHandleOwnership.DoNotTransfer);
			// The layoutManager reference is wrapped like the others, without taking ownership.
			global::AndroidX.RecyclerView.Widget.RecyclerView.LayoutManager? layoutManager = global::Java.Lang.Object.GetObject<global::AndroidX.RecyclerView.Widget.RecyclerView.LayoutManager> (native_layoutManager, JniHandleOwnership.DoNotTransfer);
			// Calls the managed overload with the wrapped arguments; the ! marks, like the ones
			// above, change nothing at run time.
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.AddColumn (adapter, header!, columnDragView!, hasFixedItemSize, layoutManager!));
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Delegate cache for addItem.
		/// </summary>
		static Delegate cb_addItem_IILcom_woxthebox_draglistview_ListItem_Z;
#pragma warning disable 0169
		/// <summary>
		/// Handler returning an Action delegate, since addItem is void.
		/// </summary>
		static Delegate GetAddItem_IILcom_woxthebox_draglistview_ListItem_ZHandler ()
		{
			if (cb_addItem_IILcom_woxthebox_draglistview_ListItem_Z == null)
				cb_addItem_IILcom_woxthebox_draglistview_ListItem_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int, IntPtr, bool>) n_AddItem_IILcom_woxthebox_draglistview_ListItem_Z);
			return cb_addItem_IILcom_woxthebox_draglistview_ListItem_Z;
		}

		/// <summary>
		/// Java call into AddItem; column and row arrive as ints and native_item as a reference.
		/// </summary>
		static void n_AddItem_IILcom_woxthebox_draglistview_ListItem_Z (IntPtr jnienv, IntPtr native__this, int column, int row, IntPtr native_item, bool scrollToItem)
		{
			global::Com.Woxthebox.Draglistview.BoardView __this = global::Java.Lang.Object.GetObject<global::Com.Woxthebox.Draglistview.BoardView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The item is wrapped, or null for a Java null.
			global::Com.Woxthebox.Draglistview.ListItem? item = global::Java.Lang.Object.GetObject<global::Com.Woxthebox.Draglistview.ListItem> (native_item, JniHandleOwnership.DoNotTransfer);
			// Forwards to the virtual AddItem so overrides run.
			__this.AddItem (column, row, item, scrollToItem);
		}
#pragma warning restore 0169

		/// <summary>
		/// Delegate cache for clearBoard.
		/// </summary>
		static Delegate cb_clearBoard;
#pragma warning disable 0169
		/// <summary>
		/// Builds the two-argument Action for the no-parameter clearBoard.
		/// </summary>
		static Delegate GetClearBoardHandler ()
		{
			if (cb_clearBoard == null)
				cb_clearBoard = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_ClearBoard);
			return cb_clearBoard;
		}

		/// <summary>
		/// Java call into ClearBoard.
		/// </summary>
		static void n_ClearBoard (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Woxthebox.Draglistview.BoardView __this = global::Java.Lang.Object.GetObject<global::Com.Woxthebox.Draglistview.BoardView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Runs the possibly overridden ClearBoard.
			__this.ClearBoard ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Delegate cache for getAdapter(int).
		/// </summary>
		static Delegate cb_getAdapter_I;
#pragma warning disable 0169
		/// <summary>
		/// Handler taking an int and returning an IntPtr.
		/// </summary>
		static Delegate GetGetAdapter_IHandler ()
		{
			if (cb_getAdapter_I == null)
				cb_getAdapter_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_GetAdapter_I);
			return cb_getAdapter_I;
		}

		/// <summary>
		/// Java call into GetAdapter.
		/// </summary>
		static IntPtr n_GetAdapter_I (IntPtr jnienv, IntPtr native__this, int column)
		{
			global::Com.Woxthebox.Draglistview.BoardView __this = global::Java.Lang.Object.GetObject<global::Com.Woxthebox.Draglistview.BoardView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Returns a new local reference to the managed result's Java object, or zero if it is
			// null.
			return JNIEnv.ToLocalJniHandle (__this.GetAdapter (column));
		}
#pragma warning restore 0169

		/// <summary>
		/// Delegate cache for getItemCount(int).
		/// </summary>
		static Delegate cb_getItemCount_I;
#pragma warning disable 0169
		static Delegate GetGetItemCount_IHandler ()
		{
			if (cb_getItemCount_I == null)
				cb_getItemCount_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, int>) n_GetItemCount_I);
			return cb_getItemCount_I;
		}

		/// <summary>
		/// Java call into GetItemCount(column).
		/// </summary>
		static int n_GetItemCount_I (IntPtr jnienv, IntPtr native__this, int column)
		{
			global::Com.Woxthebox.Draglistview.BoardView __this = global::Java.Lang.Object.GetObject<global::Com.Woxthebox.Draglistview.BoardView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Passes column through and returns the managed int.
			return __this.GetItemCount (column);
		}
#pragma warning restore 0169

		/// <summary>
		/// Delegate cache for getRecyclerView(int).
		/// </summary>
		static Delegate cb_getRecyclerView_I;
#pragma warning disable 0169
		/// <summary>
		/// Supplies the delegate for getRecyclerView calls on managed subclasses.
		/// </summary>
		static Delegate GetGetRecyclerView_IHandler ()
		{
			if (cb_getRecyclerView_I == null)
				cb_getRecyclerView_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_GetRecyclerView_I);
			return cb_getRecyclerView_I;
		}

		/// <summary>
		/// Java call into GetRecyclerView.
		/// </summary>
		static IntPtr n_GetRecyclerView_I (IntPtr jnienv, IntPtr native__this, int column)
		{
			global::Com.Woxthebox.Draglistview.BoardView __this = global::Java.Lang.Object.GetObject<global::Com.Woxthebox.Draglistview.BoardView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Converts the managed RecyclerView back to a local reference for Java.
			return JNIEnv.ToLocalJniHandle (__this.GetRecyclerView (column));
		}
#pragma warning restore 0169

		/// <summary>
		/// Delegate cache for the five-argument insertColumn.
		/// </summary>
		static Delegate cb_insertColumn_Lcom_woxthebox_draglistview_DragItemAdapter_ILandroid_view_View_Landroid_view_View_Z;
#pragma warning disable 0169
		/// <summary>
		/// Handler whose delegate type mirrors the JNI order: adapter, int index, two Views, a
		/// bool.
		/// </summary>
		static Delegate GetInsertColumn_Lcom_woxthebox_draglistview_DragItemAdapter_ILandroid_view_View_Landroid_view_View_ZHandler ()
		{
			if (cb_insertColumn_Lcom_woxthebox_draglistview_DragItemAdapter_ILandroid_view_View_Landroid_view_View_Z == null)
				cb_insertColumn_Lcom_woxthebox_draglistview_DragItemAdapter_ILandroid_view_View_Landroid_view_View_Z = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int, IntPtr, IntPtr, bool, IntPtr>) n_InsertColumn_Lcom_woxthebox_draglistview_DragItemAdapter_ILandroid_view_View_Landroid_view_View_Z);
			return cb_insertColumn_Lcom_woxthebox_draglistview_DragItemAdapter_ILandroid_view_View_Landroid_view_View_Z;
		}

		/// <summary>
		/// Java call into the five-argument InsertColumn.
		/// </summary>
		static IntPtr n_InsertColumn_Lcom_woxthebox_draglistview_DragItemAdapter_ILandroid_view_View_Landroid_view_View_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_adapter, int index, IntPtr native_header, IntPtr native_columnDragView, bool hasFixedItemSize)
		{
			global::Com.Woxthebox.Draglistview.BoardView __this = global::Java.Lang.Object.GetObject<global::Com.Woxthebox.Draglistview.BoardView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Wraps the adapter and both views without taking ownership of the references.
			global::Com.Woxthebox.Draglistview.DragItemAdapter? adapter = global::Java.Lang.Object.GetObject<global::Com.Woxthebox.Draglistview.DragItemAdapter> (native_adapter, JniHandleOwnership.DoNotTransfer);
			global::Android.Views.View? header = global::Java.Lang.Object.GetObject<global::Android.Views.View> (native_header, JniHandleOwnership.DoNotTransfer);
			global::Android.Views.View? columnDragView = global::Java.Lang.Object.GetObject<global::Android.Views.View> (native_columnDragView, JniHandleOwnership.DoNotTransfer);
			// Calls the managed override; the ! marks leave null values untouched.
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.InsertColumn (adapter, index, header!, columnDragView!, hasFixedItemSize));
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Delegate cache for the six-argument insertColumn.
		/// </summary>
		static Delegate cb_insertColumn_Lcom_woxthebox_draglistview_DragItemAdapter_ILandroid_view_View_Landroid_view_View_ZLandroidx_recyclerview_widget_RecyclerView_LayoutManager_;
#pragma warning disable 0169
		/// <summary>
		/// Handler for the overload ending in a LayoutManager.
		/// </summary>
		static Delegate GetInsertColumn_Lcom_woxthebox_draglistview_DragItemAdapter_ILandroid_view_View_Landroid_view_View_ZLandroidx_recyclerview_widget_RecyclerView_LayoutManager_Handler ()
		{
			if (cb_insertColumn_Lcom_woxthebox_draglistview_DragItemAdapter_ILandroid_view_View_Landroid_view_View_ZLandroidx_recyclerview_widget_RecyclerView_LayoutManager_ == null)
				cb_insertColumn_Lcom_woxthebox_draglistview_DragItemAdapter_ILandroid_view_View_Landroid_view_View_ZLandroidx_recyclerview_widget_RecyclerView_LayoutManager_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int, IntPtr, IntPtr, bool, IntPtr, IntPtr>) n_InsertColumn_Lcom_woxthebox_draglistview_DragItemAdapter_ILandroid_view_View_Landroid_view_View_ZLandroidx_recyclerview_widget_RecyclerView_LayoutManager_);
			return cb_insertColumn_Lcom_woxthebox_draglistview_DragItemAdapter_ILandroid_view_View_Landroid_view_View_ZLandroidx_recyclerview_widget_RecyclerView_LayoutManager_;
		}

		/// <summary>
		/// Java call into the six-argument InsertColumn.
		/// </summary>
		static IntPtr n_InsertColumn_Lcom_woxthebox_draglistview_DragItemAdapter_ILandroid_view_View_Landroid_view_View_ZLandroidx_recyclerview_widget_RecyclerView_LayoutManager_ (IntPtr jnienv, IntPtr native__this, IntPtr native_adapter, int index, IntPtr native_header, IntPtr native_columnDragView, bool hasFixedItemSize, IntPtr native_layoutManager)
		{
			global::Com.Woxthebox.Draglistview.BoardView __this = global::Java.Lang.Object.GetObject<global::Com.Woxthebox.Draglistview.BoardView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Woxthebox.Draglistview.DragItemAdapter? adapter = global::Java.Lang.Object.GetObject<global::Com.Woxthebox.Draglistview.DragItemAdapter> (native_adapter, JniHandleOwnership.DoNotTransfer);
			global::Android.Views.View? header = global::Java.Lang.Object.GetObject<global::Android.Views.View> (native_header, JniHandleOwnership.DoNotTransfer);
			global::Android.Views.View? columnDragView = global::Java.Lang.Object.GetObject<global::Android.Views.View> (native_columnDragView, JniHandleOwnership.DoNotTransfer);
			// Wraps the LayoutManager argument, or null.
			global::AndroidX.RecyclerView.Widget.RecyclerView.LayoutManager? layoutManager = global::Java.Lang.Object.GetObject<global::AndroidX.RecyclerView.Widget.RecyclerView.LayoutManager> (native_layoutManager, JniHandleOwnership.DoNotTransfer);
			// Forwards every argument and returns the resulting view as a local reference.
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.InsertColumn (adapter, index, header!, columnDragView!, hasFixedItemSize, layoutManager!));
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Delegate cache for insertColumn(int, ColumnProperties).
		/// </summary>
		static Delegate cb_insertColumn_ILcom_woxthebox_draglistview_ColumnProperties_;
#pragma warning disable 0169
		/// <summary>
		/// Handler for the void insertColumn overload.
		/// </summary>
		static Delegate GetInsertColumn_ILcom_woxthebox_draglistview_ColumnProperties_Handler ()
		{
			if (cb_insertColumn_ILcom_woxthebox_draglistview_ColumnProperties_ == null)
				cb_insertColumn_ILcom_woxthebox_draglistview_ColumnProperties_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, IntPtr>) n_InsertColumn_ILcom_woxthebox_draglistview_ColumnProperties_);
			return cb_insertColumn_ILcom_woxthebox_draglistview_ColumnProperties_;
		}

		/// <summary>
		/// Java call into InsertColumn(index, columnProperties).
		/// </summary>
		static void n_InsertColumn_ILcom_woxthebox_draglistview_ColumnProperties_ (IntPtr jnienv, IntPtr native__this, int index, IntPtr native_columnProperties)
		{
			global::Com.Woxthebox.Draglistview.BoardView __this = global::Java.Lang.Object.GetObject<global::Com.Woxthebox.Draglistview.BoardView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The properties object is wrapped without taking ownership.
			global::Com.Woxthebox.Draglistview.ColumnProperties? columnProperties = global::Java.Lang.Object.GetObject<global::Com.Woxthebox.Draglistview.ColumnProperties> (native_columnProperties, JniHandleOwnership.DoNotTransfer);
			// The ! only quiets the compiler; a Java null still reaches the managed method as
			// null.
			__this.InsertColumn (index, columnProperties!);
		}
#pragma warning restore 0169

		/// <summary>
		/// Delegate cache for isGridList(int).
		/// </summary>
		static Delegate cb_isGridList_I;
#pragma warning disable 0169
		/// <summary>
		/// Handler returning a bool.
		/// </summary>
		static Delegate GetIsGridList_IHandler ()
		{
			if (cb_isGridList_I == null)
				cb_isGridList_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, bool>) n_IsGridList_I);
			return cb_isGridList_I;
		}

		/// <summary>
		/// Java call into IsGridList.
		/// </summary>
		static bool n_IsGridList_I (IntPtr jnienv, IntPtr native__this, int column)
		{
			global::Com.Woxthebox.Draglistview.BoardView __this = global::Java.Lang.Object.GetObject<global::Com.Woxthebox.Draglistview.BoardView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Returns the managed boolean.
			return __this.IsGridList (column);
		}
#pragma warning restore 0169

		/// <summary>
		/// Delegate cache for the int-based moveItem.
		/// </summary>
		static Delegate cb_moveItem_IIIIZ;
#pragma warning disable 0169
		/// <summary>
		/// Handler for moveItem(IIIIZ).
		/// </summary>
		static Delegate GetMoveItem_IIIIZHandler ()
		{
			if (cb_moveItem_IIIIZ == null)
				cb_moveItem_IIIIZ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int, int, int, bool>) n_MoveItem_IIIIZ);
			return cb_moveItem_IIIIZ;
		}

		/// <summary>
		/// Java call into MoveItem with four ints and a boolean.
		/// </summary>
		static void n_MoveItem_IIIIZ (IntPtr jnienv, IntPtr native__this, int fromColumn, int fromRow, int toColumn, int toRow, bool scrollToItem)
		{
			global::Com.Woxthebox.Draglistview.BoardView __this = global::Java.Lang.Object.GetObject<global::Com.Woxthebox.Draglistview.BoardView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Forwards all five values in the same order.
			__this.MoveItem (fromColumn, fromRow, toColumn, toRow, scrollToItem);
		}
#pragma warning restore 0169

		/// <summary>
		/// Delegate cache for moveItem(JIIZ).
		/// </summary>
		static Delegate cb_moveItem_JIIZ;
#pragma warning disable 0169
		/// <summary>
		/// Handler whose delegate takes a long first.
		/// </summary>
		static Delegate GetMoveItem_JIIZHandler ()
		{
			if (cb_moveItem_JIIZ == null)
				cb_moveItem_JIIZ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, long, int, int, bool>) n_MoveItem_JIIZ);
			return cb_moveItem_JIIZ;
		}

		/// <summary>
		/// Java call into MoveItem(itemId, …).
		/// </summary>
		static void n_MoveItem_JIIZ (IntPtr jnienv, IntPtr native__this, long itemId, int toColumn, int toRow, bool scrollToItem)
		{
			global::Com.Woxthebox.Draglistview.BoardView __this = global::Java.Lang.Object.GetObject<global::Com.Woxthebox.Draglistview.BoardView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The long itemId selects the id-based C# overload.
			__this.MoveItem (itemId, toColumn, toRow, scrollToItem);
		}
#pragma warning restore 0169

		/// <summary>
		/// Delegate cache for onAutoScrollColumnBy.
		/// </summary>
		static Delegate cb_onAutoScrollColumnBy_I;
#pragma warning disable 0169
		/// <summary>
		/// Supplies the delegate for onAutoScrollColumnBy calls from Java.
		/// </summary>
		static Delegate GetOnAutoScrollColumnBy_IHandler ()
		{
			if (cb_onAutoScrollColumnBy_I == null)
				cb_onAutoScrollColumnBy_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_OnAutoScrollColumnBy_I);
			return cb_onAutoScrollColumnBy_I;
		}

		/// <summary>
		/// Java call into OnAutoScrollColumnBy.
		/// </summary>
		static void n_OnAutoScrollColumnBy_I (IntPtr jnienv, IntPtr native__this, int columns)
		{
			global::Com.Woxthebox.Draglistview.BoardView __this = global::Java.Lang.Object.GetObject<global::Com.Woxthebox.Draglistview.BoardView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Forwards columns to the possibly overridden method.
			__this.OnAutoScrollColumnBy (columns);
		}
#pragma warning restore 0169

		/// <summary>
		/// Delegate cache for onAutoScrollPositionBy.
		/// </summary>
		static Delegate cb_onAutoScrollPositionBy_II;
#pragma warning disable 0169
		/// <summary>
		/// Handler for the two-int onAutoScrollPositionBy.
		/// </summary>
		static Delegate GetOnAutoScrollPositionBy_IIHandler ()
		{
			if (cb_onAutoScrollPositionBy_II == null)
				cb_onAutoScrollPositionBy_II = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int>) n_OnAutoScrollPositionBy_II);
			return cb_onAutoScrollPositionBy_II;
		}

		/// <summary>
		/// Java call into OnAutoScrollPositionBy.
		/// </summary>
		static void n_OnAutoScrollPositionBy_II (IntPtr jnienv, IntPtr native__this, int dx, int dy)
		{
			global::Com.Woxthebox.Draglistview.BoardView __this = global::Java.Lang.Object.GetObject<global::Com.Woxthebox.Draglistview.BoardView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Forwards dx and dy unchanged.
			__this.OnAutoScrollPositionBy (dx, dy);
		}
#pragma warning restore 0169

		/// <summary>
		/// Delegate cache for removeColumn.
		/// </summary>
		static Delegate cb_removeColumn_I;
#pragma warning disable 0169
		/// <summary>
		/// Handler for removeColumn(int).
		/// </summary>
		static Delegate GetRemoveColumn_IHandler ()
		{
			if (cb_removeColumn_I == null)
				cb_removeColumn_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_RemoveColumn_I);
			return cb_removeColumn_I;
		}

		/// <summary>
		/// Java call into RemoveColumn.
		/// </summary>
		static void n_RemoveColumn_I (IntPtr jnienv, IntPtr native__this, int column)
		{
			global::Com.Woxthebox.Draglistview.BoardView __this = global::Java.Lang.Object.GetObject<global::Com.Woxthebox.Draglistview.BoardView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Forwards the column index.
			__this.RemoveColumn (column);
		}
#pragma warning restore 0169

		/// <summary>
		/// Delegate cache for removeItem.
		/// </summary>
		static Delegate cb_removeItem_II;
#pragma warning disable 0169
		/// <summary>
		/// Handler for removeItem(int, int).
		/// </summary>
		static Delegate GetRemoveItem_IIHandler ()
		{
			if (cb_removeItem_II == null)
				cb_removeItem_II = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int>) n_RemoveItem_II);
			return cb_removeItem_II;
		}

		/// <summary>
		/// Java call into RemoveItem.
		/// </summary>
		static void n_RemoveItem_II (IntPtr jnienv, IntPtr native__this, int column, int row)
		{
			global::Com.Woxthebox.Draglistview.BoardView __this = global::Java.Lang.Object.GetObject<global::Com.Woxthebox.Draglistview.BoardView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Forwards column and row.
			__this.RemoveItem (column, row);
		}
#pragma warning restore 0169

		/// <summary>
		/// Delegate cache for replaceItem.
		/// </summary>
		static Delegate cb_replaceItem_IILcom_woxthebox_draglistview_ListItem_Z;
#pragma warning disable 0169
		/// <summary>
		/// Handler with the same delegate shape as the addItem handler.
		/// </summary>
		static Delegate GetReplaceItem_IILcom_woxthebox_draglistview_ListItem_ZHandler ()
		{
			if (cb_replaceItem_IILcom_woxthebox_draglistview_ListItem_Z == null)
				cb_replaceItem_IILcom_woxthebox_draglistview_ListItem_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int, IntPtr, bool>) n_ReplaceItem_IILcom_woxthebox_draglistview_ListItem_Z);
			return cb_replaceItem_IILcom_woxthebox_draglistview_ListItem_Z;
		}

		/// <summary>
		/// Java call into ReplaceItem.
		/// </summary>
		static void n_ReplaceItem_IILcom_woxthebox_draglistview_ListItem_Z (IntPtr jnienv, IntPtr native__this, int column, int row, IntPtr native_item, bool scrollToItem)
		{
			global::Com.Woxthebox.Draglistview.BoardView __this = global::Java.Lang.Object.GetObject<global::Com.Woxthebox.Draglistview.BoardView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Wraps the item reference, or null.
			global::Com.Woxthebox.Draglistview.ListItem? item = global::Java.Lang.Object.GetObject<global::Com.Woxthebox.Draglistview.ListItem> (native_item, JniHandleOwnership.DoNotTransfer);
			// Calls the virtual ReplaceItem.
			__this.ReplaceItem (column, row, item, scrollToItem);
		}
#pragma warning restore 0169

		/// <summary>
		/// Delegate cache for scrollToColumn.
		/// </summary>
		static Delegate cb_scrollToColumn_IZ;
#pragma warning disable 0169
		/// <summary>
		/// Handler for scrollToColumn(int, boolean).
		/// </summary>
		static Delegate GetScrollToColumn_IZHandler ()
		{
			if (cb_scrollToColumn_IZ == null)
				cb_scrollToColumn_IZ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, bool>) n_ScrollToColumn_IZ);
			return cb_scrollToColumn_IZ;
		}

		/// <summary>
		/// Java call into ScrollToColumn.
		/// </summary>
		static void n_ScrollToColumn_IZ (IntPtr jnienv, IntPtr native__this, int column, bool animate)
		{
			global::Com.Woxthebox.Draglistview.BoardView __this = global::Java.Lang.Object.GetObject<global::Com.Woxthebox.Draglistview.BoardView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Forwards column and animate.
			__this.ScrollToColumn (column, animate);
		}
#pragma warning restore 0169

		/// <summary>
		/// Delegate cache for scrollToItem.
		/// </summary>
		static Delegate cb_scrollToItem_IIZ;
#pragma warning disable 0169
		/// <summary>
		/// Handler for scrollToItem(int, int, boolean).
		/// </summary>
		static Delegate GetScrollToItem_IIZHandler ()
		{
			if (cb_scrollToItem_IIZ == null)
				cb_scrollToItem_IIZ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int, bool>) n_ScrollToItem_IIZ);
			return cb_scrollToItem_IIZ;
		}

		/// <summary>
		/// Java call into ScrollToItem.
		/// </summary>
		static void n_ScrollToItem_IIZ (IntPtr jnienv, IntPtr native__this, int column, int row, bool animate)
		{
			global::Com.Woxthebox.Draglistview.BoardView __this = global::Java.Lang.Object.GetObject<global::Com.Woxthebox.Draglistview.BoardView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Forwards column, row and animate.
			__this.ScrollToItem (column, row, animate);
		}
#pragma warning restore 0169

		/// <summary>
		/// Delegate cache for setBoardCallback.
		/// </summary>
		static Delegate cb_setBoardCallback_Lcom_woxthebox_draglistview_BoardView_BoardCallback_;
#pragma warning disable 0169
		/// <summary>
		/// Handler for setBoardCallback calls arriving from Java.
		/// </summary>
		static Delegate GetSetBoardCallback_Lcom_woxthebox_draglistview_BoardView_BoardCallback_Handler ()
		{
			if (cb_setBoardCallback_Lcom_woxthebox_draglistview_BoardView_BoardCallback_ == null)
				cb_setBoardCallback_Lcom_woxthebox_draglistview_BoardView_BoardCallback_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetBoardCallback_Lcom_woxthebox_draglistview_BoardView_BoardCallback_);
			return cb_setBoardCallback_Lcom_woxthebox_draglistview_BoardView_BoardCallback_;
		}

		/// <summary>
		/// Java call into SetBoardCallback.
		/// </summary>
		static void n_SetBoardCallback_Lcom_woxthebox_draglistview_BoardView_BoardCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native__callback)
		{
			global::Com.Woxthebox.Draglistview.BoardView __this = global::Java.Lang.Object.GetObject<global::Com.Woxthebox.Draglistview.BoardView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Looks up the callback as IBoardCallback. A Java object with no managed peer is
			// wrapped in an IBoardCallbackInvoker, per the interface's Register attribute.
			global::Com.Woxthebox.Draglistview.BoardView.IBoardCallback? callback = global::Java.Lang.Object.GetObject<global::Com.Woxthebox.Draglistview.BoardView.IBoardCallback> (native__callback, JniHandleOwnership.DoNotTransfer);
			// Hands the wrapped callback to the managed setter.
			__this.SetBoardCallback (callback);
		}
#pragma warning restore 0169

		/// <summary>
		/// Delegate cache for setBoardEdge.
		/// </summary>
		static Delegate cb_setBoardEdge_I;
#pragma warning disable 0169
		/// <summary>
		/// Handler for setBoardEdge(int).
		/// </summary>
		static Delegate GetSetBoardEdge_IHandler ()
		{
			if (cb_setBoardEdge_I == null)
				cb_setBoardEdge_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetBoardEdge_I);
			return cb_setBoardEdge_I;
		}

		/// <summary>
		/// Java call into SetBoardEdge.
		/// </summary>
		static void n_SetBoardEdge_I (IntPtr jnienv, IntPtr native__this, int boardEdge)
		{
			global::Com.Woxthebox.Draglistview.BoardView __this = global::Java.Lang.Object.GetObject<global::Com.Woxthebox.Draglistview.BoardView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Forwards boardEdge.
			__this.SetBoardEdge (boardEdge);
		}
#pragma warning restore 0169

		/// <summary>
		/// Delegate cache for setBoardListener.
		/// </summary>
		static Delegate cb_setBoardListener_Lcom_woxthebox_draglistview_BoardView_BoardListener_;
#pragma warning disable 0169
		/// <summary>
		/// Handler for setBoardListener calls from Java.
		/// </summary>
		static Delegate GetSetBoardListener_Lcom_woxthebox_draglistview_BoardView_BoardListener_Handler ()
		{
			if (cb_setBoardListener_Lcom_woxthebox_draglistview_BoardView_BoardListener_ == null)
				cb_setBoardListener_Lcom_woxthebox_draglistview_BoardView_BoardListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetBoardListener_Lcom_woxthebox_draglistview_BoardView_BoardListener_);
			return cb_setBoardListener_Lcom_woxthebox_draglistview_BoardView_BoardListener_;
		}

		/// <summary>
		/// Java call into SetBoardListener.
		/// </summary>
		static void n_SetBoardListener_Lcom_woxthebox_draglistview_BoardView_BoardListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_listener)
		{
			global::Com.Woxthebox.Draglistview.BoardView __this = global::Java.Lang.Object.GetObject<global::Com.Woxthebox.Draglistview.BoardView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Wraps the Java listener as IBoardListener, using IBoardListenerInvoker when it has
			// no managed peer.
			global::Com.Woxthebox.Draglistview.BoardView.IBoardListener? listener = global::Java.Lang.Object.GetObject<global::Com.Woxthebox.Draglistview.BoardView.IBoardListener> (native_listener, JniHandleOwnership.DoNotTransfer);
			// Calls the virtual setter with the wrapped listener.
			__this.SetBoardListener (listener);
		}
#pragma warning restore 0169

		/// <summary>
		/// Delegate cache for setColumnSnapPosition.
		/// </summary>
		static Delegate cb_setColumnSnapPosition_Lcom_woxthebox_draglistview_BoardView_ColumnSnapPosition_;
#pragma warning disable 0169
		/// <summary>
		/// Handler for the enum-taking setColumnSnapPosition.
		/// </summary>
		static Delegate GetSetColumnSnapPosition_Lcom_woxthebox_draglistview_BoardView_ColumnSnapPosition_Handler ()
		{
			if (cb_setColumnSnapPosition_Lcom_woxthebox_draglistview_BoardView_ColumnSnapPosition_ == null)
				cb_setColumnSnapPosition_Lcom_woxthebox_draglistview_BoardView_ColumnSnapPosition_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetColumnSnapPosition_Lcom_woxthebox_draglistview_BoardView_ColumnSnapPosition_);
			return cb_setColumnSnapPosition_Lcom_woxthebox_draglistview_BoardView_ColumnSnapPosition_;
		}

		/// <summary>
		/// Java call into SetColumnSnapPosition.
		/// </summary>
		static void n_SetColumnSnapPosition_Lcom_woxthebox_draglistview_BoardView_ColumnSnapPosition_ (IntPtr jnienv, IntPtr native__this, IntPtr native_snapPosition)
		{
			global::Com.Woxthebox.Draglistview.BoardView __this = global::Java.Lang.Object.GetObject<global::Com.Woxthebox.Draglistview.BoardView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Wraps the enum constant reference as a ColumnSnapPosition.
			global::Com.Woxthebox.Draglistview.BoardView.ColumnSnapPosition? snapPosition = global::Java.Lang.Object.GetObject<global::Com.Woxthebox.Draglistview.BoardView.ColumnSnapPosition> (native_snapPosition, JniHandleOwnership.DoNotTransfer);
			// Forwards the constant, possibly null.
			__this.SetColumnSnapPosition (snapPosition);
		}
#pragma warning restore 0169

		/// <summary>
		/// Delegate cache for setColumnSpacing.
		/// </summary>
		static Delegate cb_setColumnSpacing_I;
#pragma warning disable 0169
		/// <summary>
		/// Handler for setColumnSpacing(int).
		/// </summary>
		static Delegate GetSetColumnSpacing_IHandler ()
		{
			if (cb_setColumnSpacing_I == null)
				cb_setColumnSpacing_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetColumnSpacing_I);
			return cb_setColumnSpacing_I;
		}

		/// <summary>
		/// Java call into SetColumnSpacing.
		/// </summary>
		static void n_SetColumnSpacing_I (IntPtr jnienv, IntPtr native__this, int columnSpacing)
		{
			global::Com.Woxthebox.Draglistview.BoardView __this = global::Java.Lang.Object.GetObject<global::Com.Woxthebox.Draglistview.BoardView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Forwards the spacing value.
			__this.SetColumnSpacing (columnSpacing);
		}
#pragma warning restore 0169

		/// <summary>
		/// Delegate cache for setColumnWidth.
		/// </summary>
		static Delegate cb_setColumnWidth_I;
#pragma warning disable 0169
		/// <summary>
		/// Handler for setColumnWidth(int).
		/// </summary>
		static Delegate GetSetColumnWidth_IHandler ()
		{
			if (cb_setColumnWidth_I == null)
				cb_setColumnWidth_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetColumnWidth_I);
			return cb_setColumnWidth_I;
		}

		/// <summary>
		/// Java call into SetColumnWidth.
		/// </summary>
		static void n_SetColumnWidth_I (IntPtr jnienv, IntPtr native__this, int width)
		{
			global::Com.Woxthebox.Draglistview.BoardView __this = global::Java.Lang.Object.GetObject<global::Com.Woxthebox.Draglistview.BoardView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Forwards width.
			__this.SetColumnWidth (width);
		}
#pragma warning restore 0169

		/// <summary>
		/// Delegate cache for setCustomColumnDragItem.
		/// </summary>
		static Delegate cb_setCustomColumnDragItem_Lcom_woxthebox_draglistview_DragItem_;
#pragma warning disable 0169
		/// <summary>
		/// Handler for setCustomColumnDragItem calls from Java.
		/// </summary>
		static Delegate GetSetCustomColumnDragItem_Lcom_woxthebox_draglistview_DragItem_Handler ()
		{
			if (cb_setCustomColumnDragItem_Lcom_woxthebox_draglistview_DragItem_ == null)
				cb_setCustomColumnDragItem_Lcom_woxthebox_draglistview_DragItem_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetCustomColumnDragItem_Lcom_woxthebox_draglistview_DragItem_);
			return cb_setCustomColumnDragItem_Lcom_woxthebox_draglistview_DragItem_;
		}

		/// <summary>
		/// Java call into SetCustomColumnDragItem.
		/// </summary>
		static void n_SetCustomColumnDragItem_Lcom_woxthebox_draglistview_DragItem_ (IntPtr jnienv, IntPtr native__this, IntPtr native_dragItem)
		{
			global::Com.Woxthebox.Draglistview.BoardView __this = global::Java.Lang.Object.GetObject<global::Com.Woxthebox.Draglistview.BoardView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Wraps the DragItem reference without taking ownership.
			global::Com.Woxthebox.Draglistview.DragItem? dragItem = global::Java.Lang.Object.GetObject<global::Com.Woxthebox.Draglistview.DragItem> (native_dragItem, JniHandleOwnership.DoNotTransfer);
			// Forwards the drag item.
			__this.SetCustomColumnDragItem (dragItem);
		}
#pragma warning restore 0169

		/// <summary>
		/// Delegate cache for setCustomDragItem.
		/// </summary>
		static Delegate cb_setCustomDragItem_Lcom_woxthebox_draglistview_DragItem_;
#pragma warning disable 0169
		/// <summary>
		/// Handler for setCustomDragItem.
		/// </summary>
		static Delegate GetSetCustomDragItem_Lcom_woxthebox_draglistview_DragItem_Handler ()
		{
			if (cb_setCustomDragItem_Lcom_woxthebox_draglistview_DragItem_ == null)
				cb_setCustomDragItem_Lcom_woxthebox_draglistview_DragItem_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetCustomDragItem_Lcom_woxthebox_draglistview_DragItem_);
			return cb_setCustomDragItem_Lcom_woxthebox_draglistview_DragItem_;
		}

		/// <summary>
		/// Java call into SetCustomDragItem.
		/// </summary>
		static void n_SetCustomDragItem_Lcom_woxthebox_draglistview_DragItem_ (IntPtr jnienv, IntPtr native__this, IntPtr native_dragItem)
		{
			global::Com.Woxthebox.Draglistview.BoardView __this = global::Java.Lang.Object.GetObject<global::Com.Woxthebox.Draglistview.BoardView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Wraps the DragItem reference, or null.
			global::Com.Woxthebox.Draglistview.DragItem? dragItem = global::Java.Lang.Object.GetObject<global::Com.Woxthebox.Draglistview.DragItem> (native_dragItem, JniHandleOwnership.DoNotTransfer);
			// Forwards to the virtual setter.
			__this.SetCustomDragItem (dragItem);
		}
#pragma warning restore 0169

		/// <summary>
		/// Delegate cache for setOrientation.
		/// </summary>
		static Delegate cb_setOrientation_Lcom_woxthebox_draglistview_BoardView_Orientation_;
#pragma warning disable 0169
		/// <summary>
		/// Handler for the enum-taking setOrientation.
		/// </summary>
		static Delegate GetSetOrientation_Lcom_woxthebox_draglistview_BoardView_Orientation_Handler ()
		{
			if (cb_setOrientation_Lcom_woxthebox_draglistview_BoardView_Orientation_ == null)
				cb_setOrientation_Lcom_woxthebox_draglistview_BoardView_Orientation_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetOrientation_Lcom_woxthebox_draglistview_BoardView_Orientation_);
			return cb_setOrientation_Lcom_woxthebox_draglistview_BoardView_Orientation_;
		}

		/// <summary>
		/// Java call into SetOrientation.
		/// </summary>
		static void n_SetOrientation_Lcom_woxthebox_draglistview_BoardView_Orientation_ (IntPtr jnienv, IntPtr native__this, IntPtr native_orientation)
		{
			global::Com.Woxthebox.Draglistview.BoardView __this = global::Java.Lang.Object.GetObject<global::Com.Woxthebox.Draglistview.BoardView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Wraps the Orientation constant reference.
			global::Com.Woxthebox.Draglistview.BoardView.Orientation? orientation = global::Java.Lang.Object.GetObject<global::Com.Woxthebox.Draglistview.BoardView.Orientation> (native_orientation, JniHandleOwnership.DoNotTransfer);
			// Forwards the orientation.
			__this.SetOrientation (orientation);
		}
#pragma warning restore 0169

		/// <summary>
		/// Delegate cache for setSnapDragItemToTouch.
		/// </summary>
		static Delegate cb_setSnapDragItemToTouch_Z;
#pragma warning disable 0169
		/// <summary>
		/// Handler for setSnapDragItemToTouch(boolean).
		/// </summary>
		static Delegate GetSetSnapDragItemToTouch_ZHandler ()
		{
			if (cb_setSnapDragItemToTouch_Z == null)
				cb_setSnapDragItemToTouch_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetSnapDragItemToTouch_Z);
			return cb_setSnapDragItemToTouch_Z;
		}

		/// <summary>
		/// Java call into SetSnapDragItemToTouch.
		/// </summary>
		static void n_SetSnapDragItemToTouch_Z (IntPtr jnienv, IntPtr native__this, bool snapToTouch)
		{
			global::Com.Woxthebox.Draglistview.BoardView __this = global::Java.Lang.Object.GetObject<global::Com.Woxthebox.Draglistview.BoardView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Forwards snapToTouch.
			__this.SetSnapDragItemToTouch (snapToTouch);
		}
#pragma warning restore 0169

		/// <summary>
		/// Delegate cache for setSnapToColumnInLandscape.
		/// </summary>
		static Delegate cb_setSnapToColumnInLandscape_Z;
#pragma warning disable 0169
		/// <summary>
		/// Handler for setSnapToColumnInLandscape(boolean).
		/// </summary>
		static Delegate GetSetSnapToColumnInLandscape_ZHandler ()
		{
			if (cb_setSnapToColumnInLandscape_Z == null)
				cb_setSnapToColumnInLandscape_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetSnapToColumnInLandscape_Z);
			return cb_setSnapToColumnInLandscape_Z;
		}

		/// <summary>
		/// Java call into SetSnapToColumnInLandscape.
		/// </summary>
		static void n_SetSnapToColumnInLandscape_Z (IntPtr jnienv, IntPtr native__this, bool snapToColumnInLandscape)
		{
			global::Com.Woxthebox.Draglistview.BoardView __this = global::Java.Lang.Object.GetObject<global::Com.Woxthebox.Draglistview.BoardView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Forwards the flag.
			__this.SetSnapToColumnInLandscape (snapToColumnInLandscape);
		}
#pragma warning restore 0169

		/// <summary>
		/// Delegate cache for setSnapToColumnWhenDragging.
		/// </summary>
		static Delegate cb_setSnapToColumnWhenDragging_Z;
#pragma warning disable 0169
		/// <summary>
		/// Handler for setSnapToColumnWhenDragging(boolean).
		/// </summary>
		static Delegate GetSetSnapToColumnWhenDragging_ZHandler ()
		{
			if (cb_setSnapToColumnWhenDragging_Z == null)
				cb_setSnapToColumnWhenDragging_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetSnapToColumnWhenDragging_Z);
			return cb_setSnapToColumnWhenDragging_Z;
		}

		/// <summary>
		/// Java call into SetSnapToColumnWhenDragging.
		/// </summary>
		static void n_SetSnapToColumnWhenDragging_Z (IntPtr jnienv, IntPtr native__this, bool snapToColumn)
		{
			global::Com.Woxthebox.Draglistview.BoardView __this = global::Java.Lang.Object.GetObject<global::Com.Woxthebox.Draglistview.BoardView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Forwards snapToColumn.
			__this.SetSnapToColumnWhenDragging (snapToColumn);
		}
#pragma warning restore 0169

		static Delegate cb_setSnapToColumnsWhenScrolling_Z;
#pragma warning disable 0169
		/// <summary>
		/// Handler for setSnapToColumnsWhenScrolling(boolean).
		/// </summary>
		static Delegate GetSetSnapToColumnsWhenScrolling_ZHandler ()
		{
			if (cb_setSnapToColumnsWhenScrolling_Z == null)
				cb_setSnapToColumnsWhenScrolling_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetSnapToColumnsWhenScrolling_Z);
			return cb_setSnapToColumnsWhenScrolling_Z;
		}

		/// <summary>
		/// Java call into SetSnapToColumnsWhenScrolling.
		/// </summary>
		static void n_SetSnapToColumnsWhenScrolling_Z (IntPtr jnienv, IntPtr native__this, bool snapToColumn)
		{
			global::Com.Woxthebox.Draglistview.BoardView __this = global::Java.Lang.Object.GetObject<global::Com.Woxthebox.Draglistview.BoardView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Forwards snapToColumn.
			__this.SetSnapToColumnsWhenScrolling (snapToColumn);
		}
#pragma warning restore 0169

		/// <summary>
		/// Shared per-class JNI table for the Java BoardView class. Every member above resolves its
		/// method IDs through it. typeof(BoardView) marks the managed type that binds the Java
		/// class directly, so calls made on a managed subclass can be dispatched without looping
		/// back into the subclass's own override.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/woxthebox/draglistview/BoardView", typeof (BoardView));

		/// <summary>
		/// JNI handle of the Java BoardView class, read from _members on each access.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Exposes the same _members table, so the base view classes resolve members against
		/// BoardView's Java class rather than FrameLayout's.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Reports the Java BoardView class to the base Java.Lang.Object plumbing, as the class
		/// this binding stands for.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// The managed type paired with ThresholdClass; the runtime compares the actual object type
		/// with it to tell a direct BoardView from a subclass.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used by the runtime to wrap a Java BoardView that already exists; transfer says whether
		/// this wrapper takes over the given reference.
		/// </summary>
		protected BoardView (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.woxthebox.draglistview']/class[@name='BoardView']/constructor[@name='BoardView' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register (".ctor", "(Landroid/content/Context;)V", "")]
		public unsafe BoardView (global::Android.Content.Context? context) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If a handle is already set, the Java object was created first (for example when Java
			// constructs a managed subclass) and this constructor must not create a second one.
			if (Handle != IntPtr.Zero)
				return;

			// Java object creation happens in two steps, so the managed peer is registered before
			// the Java constructor body runs.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null context is sent as a Java null.
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				// StartCreateInstance allocates the Java object. Passing GetType() means a managed
				// subclass gets its own Java wrapper class rather than a plain Java BoardView.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;)V", ((object) this).GetType (), __args);
				// Binds the new reference to this wrapper before construction completes, so
				// virtual calls that the Java constructor makes can find this managed object.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// Runs the Java (Context) constructor on the allocated object with the same
				// arguments.
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;)V", this, __args);
			} finally {
				// Keeps context alive until the Java constructor has returned.
				GC.KeepAlive (context);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.woxthebox.draglistview']/class[@name='BoardView']/constructor[@name='BoardView' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='android.util.AttributeSet']]"
		[Register (".ctor", "(Landroid/content/Context;Landroid/util/AttributeSet;)V", "")]
		public unsafe BoardView (global::Android.Content.Context? context, global::Android.Util.IAttributeSet? attrs) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creation when a Java object is already attached, just as in the one-argument
			// constructor.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Two slots: the Context and the AttributeSet.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				// attrs is an interface, so it is cast to Java.Lang.Object to reach its handle;
				// null becomes a Java null.
				__args [1] = new JniArgumentValue ((attrs == null) ? IntPtr.Zero : ((global::Java.Lang.Object) attrs).Handle);
				// Allocates the Java object for the (Context, AttributeSet) constructor, choosing
				// the Java class from the runtime type.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;Landroid/util/AttributeSet;)V", ((object) this).GetType (), __args);
				// Attaches the reference before the Java constructor runs.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// Calls the Java (Context, AttributeSet) constructor.
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;Landroid/util/AttributeSet;)V", this, __args);
			} finally {
				// Both wrapper arguments stay alive until construction finishes.
				GC.KeepAlive (context);
				GC.KeepAlive (attrs);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.woxthebox.draglistview']/class[@name='BoardView']/constructor[@name='BoardView' and count(parameter)=3 and parameter[1][@type='android.content.Context'] and parameter[2][@type='android.util.AttributeSet'] and parameter[3][@type='int']]"
		[Register (".ctor", "(Landroid/content/Context;Landroid/util/AttributeSet;I)V", "")]
		public unsafe BoardView (global::Android.Content.Context? context, global::Android.Util.IAttributeSet? attrs, int defStyleAttr) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Returns early when Java has already created the instance.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Three slots: context, attrs and defStyleAttr.
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new JniArgumentValue ((attrs == null) ? IntPtr.Zero : ((global::Java.Lang.Object) attrs).Handle);
				// defStyleAttr is passed as a plain int.
				__args [2] = new JniArgumentValue (defStyleAttr);
				// Allocates the Java object for the three-argument constructor.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;Landroid/util/AttributeSet;I)V", ((object) this).GetType (), __args);
				// Registers the handle with this peer first.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// Runs the Java three-argument constructor.
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;Landroid/util/AttributeSet;I)V", this, __args);
			} finally {
				// Keeps context and attrs alive through construction; the int needs nothing.
				GC.KeepAlive (context);
				GC.KeepAlive (attrs);
			}
		}

		/// <summary>
		/// Weak reference to the single IBoardListenerImplementor shared by all eight events. While
		/// it points at a live object, later subscriptions reuse that implementor and do not call
		/// SetBoardListener again.
		/// </summary>
		WeakReference? weak_implementor_SetBoardListener;

		/// <summary>
		/// C# event over the Java onColumnDragChangedPosition callback; its args carry the two ints
		/// Java passes.
		/// </summary>
		public event EventHandler<ColumnDragChangedPositionEventArgs> ColumnDragChangedPosition {
			// On the first subscription to any of the eight events, EventHelper creates the
			// implementor, registers it through SetBoardListener and stores it in the weak
			// reference. Every add then appends the handler to that implementor's delegate field.
			add {
				global::Java.Interop.EventHelper.AddEventHandler<global::Com.Woxthebox.Draglistview.BoardView.IBoardListener, global::Com.Woxthebox.Draglistview.BoardView.IBoardListenerImplementor> (
						ref weak_implementor_SetBoardListener,
						__CreateIBoardListenerImplementor,
						SetBoardListener,
						__h => __h.OnColumnDragChangedPositionHandler += value);
			}
			// Removes the handler from the shared implementor. When __IsEmpty reports that no
			// handler remains on any of the eight events, SetBoardListener(null) unregisters it
			// and the weak reference is cleared.
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<global::Com.Woxthebox.Draglistview.BoardView.IBoardListener, global::Com.Woxthebox.Draglistview.BoardView.IBoardListenerImplementor> (
						ref weak_implementor_SetBoardListener,
						global::Com.Woxthebox.Draglistview.BoardView.IBoardListenerImplementor.__IsEmpty,
						__v => SetBoardListener (null),
						__h => __h.OnColumnDragChangedPositionHandler -= value);
			}
		}

		/// <summary>
		/// Factory EventHelper calls on first subscription; it passes this BoardView as the sender
		/// every event will report.
		/// </summary>
		global::Com.Woxthebox.Draglistview.BoardView.IBoardListenerImplementor? __CreateIBoardListenerImplementor ()
		{
			return new IBoardListenerImplementor (this);
		}

		/// <summary>
		/// C# event over the Java onColumnDragEnded callback.
		/// </summary>
		public event EventHandler<ColumnDragEndedEventArgs> ColumnDragEnded {
			// Adds to OnColumnDragEndedHandler on the shared implementor, creating and registering
			// it only if none is alive.
			add {
				global::Java.Interop.EventHelper.AddEventHandler<global::Com.Woxthebox.Draglistview.BoardView.IBoardListener, global::Com.Woxthebox.Draglistview.BoardView.IBoardListenerImplementor> (
						ref weak_implementor_SetBoardListener,
						__CreateIBoardListenerImplementor,
						SetBoardListener,
						__h => __h.OnColumnDragEndedHandler += value);
			}
			// Unregisters the Java listener only once every event on the implementor is empty, not
			// just this one.
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<global::Com.Woxthebox.Draglistview.BoardView.IBoardListener, global::Com.Woxthebox.Draglistview.BoardView.IBoardListenerImplementor> (
						ref weak_implementor_SetBoardListener,
						global::Com.Woxthebox.Draglistview.BoardView.IBoardListenerImplementor.__IsEmpty,
						__v => SetBoardListener (null),
						__h => __h.OnColumnDragEndedHandler -= value);
			}
		}

		/// <summary>
		/// C# event over Java onColumnDragStarted.
		/// </summary>
		public event EventHandler<ColumnDragStartedEventArgs> ColumnDragStarted {
			// Shares the same weak implementor field, so subscribing here and to ColumnDragEnded
			// uses one Java listener.
			add {
				global::Java.Interop.EventHelper.AddEventHandler<global::Com.Woxthebox.Draglistview.BoardView.IBoardListener, global::Com.Woxthebox.Draglistview.BoardView.IBoardListenerImplementor> (
						ref weak_implementor_SetBoardListener,
						__CreateIBoardListenerImplementor,
						SetBoardListener,
						__h => __h.OnColumnDragStartedHandler += value);
			}
			// Removes from OnColumnDragStartedHandler; other events keep the listener registered.
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<global::Com.Woxthebox.Draglistview.BoardView.IBoardListener, global::Com.Woxthebox.Draglistview.BoardView.IBoardListenerImplementor> (
						ref weak_implementor_SetBoardListener,
						global::Com.Woxthebox.Draglistview.BoardView.IBoardListenerImplementor.__IsEmpty,
						__v => SetBoardListener (null),
						__h => __h.OnColumnDragStartedHandler -= value);
			}
		}

		/// <summary>
		/// C# event over Java onFocusedColumnChanged, carrying two ints.
		/// </summary>
		public event EventHandler<FocusedColumnChangedEventArgs> FocusedColumnChanged {
			// Appends to OnFocusedColumnChangedHandler on the shared implementor.
			add {
				global::Java.Interop.EventHelper.AddEventHandler<global::Com.Woxthebox.Draglistview.BoardView.IBoardListener, global::Com.Woxthebox.Draglistview.BoardView.IBoardListenerImplementor> (
						ref weak_implementor_SetBoardListener,
						__CreateIBoardListenerImplementor,
						SetBoardListener,
						__h => __h.OnFocusedColumnChangedHandler += value);
			}
			// Clears the Java listener only when this was the last handler across all eight
			// events.
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<global::Com.Woxthebox.Draglistview.BoardView.IBoardListener, global::Com.Woxthebox.Draglistview.BoardView.IBoardListenerImplementor> (
						ref weak_implementor_SetBoardListener,
						global::Com.Woxthebox.Draglistview.BoardView.IBoardListenerImplementor.__IsEmpty,
						__v => SetBoardListener (null),
						__h => __h.OnFocusedColumnChangedHandler -= value);
			}
		}

		/// <summary>
		/// C# event over Java onItemChangedColumn.
		/// </summary>
		public event EventHandler<ItemChangedColumnEventArgs> ItemChangedColumn {
			// Appends to OnItemChangedColumnHandler, registering the implementor on first use.
			add {
				global::Java.Interop.EventHelper.AddEventHandler<global::Com.Woxthebox.Draglistview.BoardView.IBoardListener, global::Com.Woxthebox.Draglistview.BoardView.IBoardListenerImplementor> (
						ref weak_implementor_SetBoardListener,
						__CreateIBoardListenerImplementor,
						SetBoardListener,
						__h => __h.OnItemChangedColumnHandler += value);
			}
			// Removes the handler; __IsEmpty decides whether to call SetBoardListener(null).
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<global::Com.Woxthebox.Draglistview.BoardView.IBoardListener, global::Com.Woxthebox.Draglistview.BoardView.IBoardListenerImplementor> (
						ref weak_implementor_SetBoardListener,
						global::Com.Woxthebox.Draglistview.BoardView.IBoardListenerImplementor.__IsEmpty,
						__v => SetBoardListener (null),
						__h => __h.OnItemChangedColumnHandler -= value);
			}
		}

		/// <summary>
		/// C# event over Java onItemChangedPosition, which passes four ints.
		/// </summary>
		public event EventHandler<ItemChangedPositionEventArgs> ItemChangedPosition {
			// Appends to OnItemChangedPositionHandler on the shared implementor.
			add {
				global::Java.Interop.EventHelper.AddEventHandler<global::Com.Woxthebox.Draglistview.BoardView.IBoardListener, global::Com.Woxthebox.Draglistview.BoardView.IBoardListenerImplementor> (
						ref weak_implementor_SetBoardListener,
						__CreateIBoardListenerImplementor,
						SetBoardListener,
						__h => __h.OnItemChangedPositionHandler += value);
			}
			// Removes the handler and unregisters the listener only if all events are now empty.
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<global::Com.Woxthebox.Draglistview.BoardView.IBoardListener, global::Com.Woxthebox.Draglistview.BoardView.IBoardListenerImplementor> (
						ref weak_implementor_SetBoardListener,
						global::Com.Woxthebox.Draglistview.BoardView.IBoardListenerImplementor.__IsEmpty,
						__v => SetBoardListener (null),
						__h => __h.OnItemChangedPositionHandler -= value);
			}
		}

		/// <summary>
		/// C# event over Java onItemDragEnded, with four ints.
		/// </summary>
		public event EventHandler<ItemDragEndedEventArgs> ItemDragEnded {
			// Appends to OnItemDragEndedHandler.
			add {
				global::Java.Interop.EventHelper.AddEventHandler<global::Com.Woxthebox.Draglistview.BoardView.IBoardListener, global::Com.Woxthebox.Draglistview.BoardView.IBoardListenerImplementor> (
						ref weak_implementor_SetBoardListener,
						__CreateIBoardListenerImplementor,
						SetBoardListener,
						__h => __h.OnItemDragEndedHandler += value);
			}
			// Removes from OnItemDragEndedHandler; the listener stays registered while other
			// handlers remain.
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<global::Com.Woxthebox.Draglistview.BoardView.IBoardListener, global::Com.Woxthebox.Draglistview.BoardView.IBoardListenerImplementor> (
						ref weak_implementor_SetBoardListener,
						global::Com.Woxthebox.Draglistview.BoardView.IBoardListenerImplementor.__IsEmpty,
						__v => SetBoardListener (null),
						__h => __h.OnItemDragEndedHandler -= value);
			}
		}

		/// <summary>
		/// C# event over Java onItemDragStarted, with two ints.
		/// </summary>
		public event EventHandler<ItemDragStartedEventArgs> ItemDragStarted {
			// Appends to OnItemDragStartedHandler, creating the implementor if none is alive.
			add {
				global::Java.Interop.EventHelper.AddEventHandler<global::Com.Woxthebox.Draglistview.BoardView.IBoardListener, global::Com.Woxthebox.Draglistview.BoardView.IBoardListenerImplementor> (
						ref weak_implementor_SetBoardListener,
						__CreateIBoardListenerImplementor,
						SetBoardListener,
						__h => __h.OnItemDragStartedHandler += value);
			}
			// Last of the eight removers; each of them uses the same emptiness test before
			// unregistering.
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<global::Com.Woxthebox.Draglistview.BoardView.IBoardListener, global::Com.Woxthebox.Draglistview.BoardView.IBoardListenerImplementor> (
						ref weak_implementor_SetBoardListener,
						global::Com.Woxthebox.Draglistview.BoardView.IBoardListenerImplementor.__IsEmpty,
						__v => SetBoardListener (null),
						__h => __h.OnItemDragStartedHandler -= value);
			}
		}

	}
}
