/*
 * Exposes four Java types from the org.quanelio.ararat.view package to C# through JNI: three
 * classes whose members forward each get and set to a Java method, and an invoker that lets C#
 * call a Java object implementing IKeybordCircleResult. Each class keeps a static JniPeerMembers
 * (_members) that finds its Java class and resolves methods by "name.signature" keys. Calls from
 * managed code go to Java through _members or JNIEnv. Calls from Java come back through static n_
 * methods, reached by the Get...Handler names in Register attributes, which find the managed peer
 * and forward to its virtual member. Reference arguments become JNI handles that are released or
 * kept alive around each call.
 */
#pragma warning disable 1591

using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Org.Quanelio.Ararat
{
	namespace View
	{
		// Metadata.xml XPath class reference: path="/api/package[@name='org.quanelio.ararat.view']/class[@name='FillwordErrorResult']"
		[global::Android.Runtime.Register ("org/quanelio/ararat/view/FillwordErrorResult", DoNotGenerateAcw=true)]
		public class FillwordErrorResult : global::Java.Lang.Object {
			/// <summary>
			/// Callback delegates for calls from Java into managed code. The Get...Handler methods
			/// create them on first use, and they are reused after that for the life of the
			/// process.
			/// </summary>
			static Delegate cb_getMainCell;
			static Delegate cb_setMainCell_Lorg_quanelio_ararat_core_Crossword_Cell_;
			static Delegate cb_getPrevCell;
			static Delegate cb_setPrevCell_Lorg_quanelio_ararat_core_Crossword_Cell_;

			/// <summary>
			/// Hides the base member and returns the handle of the Java class located through
			/// _members, so other code in the assembly can make JNI calls against this class.
			/// </summary>
			internal static new IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				// Hands the base Java.Lang.Object this type's member table, so instance calls
				// resolve method IDs in this class's cache.
				get { return _members; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			protected override IntPtr ThresholdClass {
				// Together with ThresholdType, lets the base class tell a plain wrapper from a
				// managed subclass. For a subclass, calls to the Java methods are made
				// nonvirtually on this class, so base.MainCell inside an override reaches the Java
				// code instead of re-entering the override.
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Used to wrap a Java object that already exists. transfer decides whether this
			/// wrapper takes over the given reference (TransferLocalRef or TransferGlobalRef) or
			/// leaves it with the caller (DoNotTransfer).
			/// </summary>
			protected FillwordErrorResult (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='org.quanelio.ararat.view']/class[@name='FillwordErrorResult']/constructor[@name='FillwordErrorResult' and count(parameter)=0]"
			[global::Android.Runtime.Register (".ctor", "()V", "")]
			public unsafe FillwordErrorResult () : base (IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
			{
				// A handle is already set when Java is constructing a managed subclass and
				// activated this wrapper. Creating a second Java object here would leave that one
				// unattached, so construction stops.
				if (Handle != IntPtr.Zero)
					return;

				// "()V" selects the Java constructor that takes no arguments and returns void, so
				// no argument array is passed.
				var __id = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				// The wrapper takes ownership of the new local reference. This has to happen
				// before FinishCreateInstance, which acts on this object's handle.
				SetHandle (__id.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			}

#pragma warning disable 0169
			static Delegate GetGetMainCellHandler ()
			{
				if (cb_getMainCell == null)
					cb_getMainCell = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetMainCell);
				return cb_getMainCell;
			}

			/// <summary>
			/// Java owns native__this, so the peer is looked up with DoNotTransfer. The call goes
			/// through the virtual MainCell so a managed override runs, and the result is returned
			/// to Java as a new local reference.
			/// </summary>
			static IntPtr n_GetMainCell (IntPtr jnienv, IntPtr native__this)
			{
				global::Org.Quanelio.Ararat.View.FillwordErrorResult __this = global::Java.Lang.Object.GetObject<global::Org.Quanelio.Ararat.View.FillwordErrorResult> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.MainCell);
			}

			/// <summary>
			/// This name is the connector in the setter's Register attribute, so the runtime finds
			/// this method by its string name when a subclass overrides MainCell. Renaming either
			/// one breaks that link.
			/// </summary>
			static Delegate GetSetMainCell_Lorg_quanelio_ararat_core_Crossword_Cell_Handler ()
			{
				if (cb_setMainCell_Lorg_quanelio_ararat_core_Crossword_Cell_ == null)
					cb_setMainCell_Lorg_quanelio_ararat_core_Crossword_Cell_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetMainCell_Lorg_quanelio_ararat_core_Crossword_Cell_);
				return cb_setMainCell_Lorg_quanelio_ararat_core_Crossword_Cell_;
			}

			static void n_SetMainCell_Lorg_quanelio_ararat_core_Crossword_Cell_ (IntPtr jnienv, IntPtr native__this, IntPtr native_mainCell)
			{
				global::Org.Quanelio.Ararat.View.FillwordErrorResult __this = global::Java.Lang.Object.GetObject<global::Org.Quanelio.Ararat.View.FillwordErrorResult> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
				// The incoming cell is wrapped without taking its reference, because Java still
				// owns the argument. Assigning it runs the override, or the base setter, which
				// calls Java setMainCell.
				global::Org.Quanelio.Ararat.Core.Crossword.Cell p0 = global::Java.Lang.Object.GetObject<global::Org.Quanelio.Ararat.Core.Crossword.Cell> (native_mainCell, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
				__this.MainCell = p0;
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='org.quanelio.ararat.view']/class[@name='FillwordErrorResult']/method[@name='getMainCell' and count(parameter)=0]"
			public virtual unsafe global::Org.Quanelio.Ararat.Core.Crossword.Cell MainCell {
				[global::Android.Runtime.Register ("getMainCell", "()Lorg/quanelio/ararat/core/Crossword$Cell;", "GetGetMainCellHandler")]
				get {
					// Key made of the Java method name and its JNI descriptor. In the descriptor,
					// "Crossword$Cell" names the nested class Cell inside Crossword. If the key
					// differs from the Java method, the lookup fails when the call is made.
					const string __id = "getMainCell.()Lorg/quanelio/ararat/core/Crossword$Cell;";
					
					try {
						// InvokeVirtualObjectMethod returns a local reference. With
						// TransferLocalRef, GetObject takes it over and frees it, so no
						// DeleteLocalRef follows and the finally block stays empty.
						return global::Java.Lang.Object.GetObject<global::Org.Quanelio.Ararat.Core.Crossword.Cell> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
					} finally {
					}
				}

				// Metadata.xml XPath method reference: path="/api/package[@name='org.quanelio.ararat.view']/class[@name='FillwordErrorResult']/method[@name='setMainCell' and count(parameter)=1 and parameter[1][@type='org.quanelio.ararat.core.Crossword.Cell']]"
				[global::Android.Runtime.Register ("setMainCell", "(Lorg/quanelio/ararat/core/Crossword$Cell;)V", "GetSetMainCell_Lorg_quanelio_ararat_core_Crossword_Cell_Handler")]
				set {
					const string __id = "setMainCell.(Lorg/quanelio/ararat/core/Crossword$Cell;)V";
					try {
						// One argument slot on the stack. It lasts until the method returns, which
						// covers the call below.
						JniArgumentValue* __args = stackalloc JniArgumentValue [1];
						// A null cell is passed as a zero handle, which Java receives as null.
						__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
						_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
					} finally {
						// Only the raw handle of value crossed into Java. Keeping value reachable
						// until here stops its wrapper from being collected, and its Java
						// reference released, while the call is still running.
						GC.KeepAlive (value);
					}
				}
			}

#pragma warning disable 0169
			/// <summary>
			/// Connector for getPrevCell. It follows the same lookup-by-name rule as the MainCell
			/// handlers above.
			/// </summary>
			static Delegate GetGetPrevCellHandler ()
			{
				if (cb_getPrevCell == null)
					cb_getPrevCell = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetPrevCell);
				return cb_getPrevCell;
			}

			static IntPtr n_GetPrevCell (IntPtr jnienv, IntPtr native__this)
			{
				// Same path as n_GetMainCell: find the peer without ownership, read the virtual
				// PrevCell, and return a fresh local reference to Java.
				global::Org.Quanelio.Ararat.View.FillwordErrorResult __this = global::Java.Lang.Object.GetObject<global::Org.Quanelio.Ararat.View.FillwordErrorResult> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.PrevCell);
			}

			static Delegate GetSetPrevCell_Lorg_quanelio_ararat_core_Crossword_Cell_Handler ()
			{
				if (cb_setPrevCell_Lorg_quanelio_ararat_core_Crossword_Cell_ == null)
					cb_setPrevCell_Lorg_quanelio_ararat_core_Crossword_Cell_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetPrevCell_Lorg_quanelio_ararat_core_Crossword_Cell_);
				return cb_setPrevCell_Lorg_quanelio_ararat_core_Crossword_Cell_;
			}

			static void n_SetPrevCell_Lorg_quanelio_ararat_core_Crossword_Cell_ (IntPtr jnienv, IntPtr native__this, IntPtr native_prevCell)
			{
				global::Org.Quanelio.Ararat.View.FillwordErrorResult __this = global::Java.Lang.Object.GetObject<global::Org.Quanelio.Ararat.View.FillwordErrorResult> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
				// Wraps the Java argument without ownership and forwards it to the virtual
				// PrevCell setter.
				global::Org.Quanelio.Ararat.Core.Crossword.Cell p0 = global::Java.Lang.Object.GetObject<global::Org.Quanelio.Ararat.Core.Crossword.Cell> (native_prevCell, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
				__this.PrevCell = p0;
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='org.quanelio.ararat.view']/class[@name='FillwordErrorResult']/method[@name='getPrevCell' and count(parameter)=0]"
			public virtual unsafe global::Org.Quanelio.Ararat.Core.Crossword.Cell PrevCell {
				[global::Android.Runtime.Register ("getPrevCell", "()Lorg/quanelio/ararat/core/Crossword$Cell;", "GetGetPrevCellHandler")]
				get {
					const string __id = "getPrevCell.()Lorg/quanelio/ararat/core/Crossword$Cell;";
					
					try {
						// The returned local reference is handed to GetObject, which frees it,
						// just as in MainCell.
						return global::Java.Lang.Object.GetObject<global::Org.Quanelio.Ararat.Core.Crossword.Cell> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
					} finally {
					}
				}

				// Metadata.xml XPath method reference: path="/api/package[@name='org.quanelio.ararat.view']/class[@name='FillwordErrorResult']/method[@name='setPrevCell' and count(parameter)=1 and parameter[1][@type='org.quanelio.ararat.core.Crossword.Cell']]"
				[global::Android.Runtime.Register ("setPrevCell", "(Lorg/quanelio/ararat/core/Crossword$Cell;)V", "GetSetPrevCell_Lorg_quanelio_ararat_core_Crossword_Cell_Handler")]
				set {
					const string __id = "setPrevCell.(Lorg/quanelio/ararat/core/Crossword$Cell;)V";
					try {
						JniArgumentValue* __args = stackalloc JniArgumentValue [1];
						// A null value becomes a zero handle, so Java receives null.
						__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
						_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
					} finally {
						// Keeps value alive until Java no longer needs the raw handle passed in
						// __args.
						GC.KeepAlive (value);
					}
				}
			}

			/// <summary>
			/// The JNI name must match the Register attribute on the class. It locates the Java
			/// class, and method IDs are looked up per __id string such as
			/// "getMainCell.()Lorg/quanelio/ararat/core/Crossword$Cell;".
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("org/quanelio/ararat/view/FillwordErrorResult", typeof (FillwordErrorResult));
		}
	}
}

namespace Org.Quanelio.Ararat
{
	namespace View
	{
		// Metadata.xml XPath class reference: path="/api/package[@name='org.quanelio.ararat.view']/class[@name='FillwordLineModel']"
		[global::Android.Runtime.Register ("org/quanelio/ararat/view/FillwordLineModel", DoNotGenerateAcw=true)]
		public class FillwordLineModel : global::Java.Lang.Object {
			/// <summary>
			/// Two callbacks serve the getter pair getTypes/setTypes. The other two serve
			/// getTypesInt and setIntTypes, whose Java names do not form a get/set pair.
			/// </summary>
			static Delegate cb_getTypes;
			static Delegate cb_setTypes_Ljava_util_ArrayList_;
			static Delegate cb_getTypesInt;
			static Delegate cb_setIntTypes_Ljava_util_ArrayList_;

			/// <summary>
			/// Handle of the Java class for FillwordLineModel, found through _members.
			/// </summary>
			internal static new IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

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
			/// Wraps an existing Java object. transfer decides who owns javaReference afterwards.
			/// </summary>
			protected FillwordLineModel (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='org.quanelio.ararat.view']/class[@name='FillwordLineModel']/constructor[@name='FillwordLineModel' and count(parameter)=0]"
			[global::Android.Runtime.Register (".ctor", "()V", "")]
			public unsafe FillwordLineModel () : base (IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
			{
				// Returns early when Java is activating a managed subclass and the handle is
				// already set.
				if (Handle != IntPtr.Zero)
					return;

				var __id = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				// Takes ownership of the constructed object's local reference before construction
				// is finished.
				SetHandle (__id.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='org.quanelio.ararat.view']/class[@name='FillwordLineModel']/constructor[@name='FillwordLineModel' and count(parameter)=1 and parameter[1][@type='java.util.ArrayList&lt;org.quanelio.ararat.view.LineType&gt;']]"
			[global::Android.Runtime.Register (".ctor", "(Ljava/util/ArrayList;)V", "")]
			public unsafe FillwordLineModel (IList<LineType> types) : base (IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
			{
				if (Handle != IntPtr.Zero)
					return;

				// Turns the managed list into a local JNI reference to a Java list, because the
				// Java constructor takes a java.util.ArrayList.
				IntPtr native_types = global::Android.Runtime.JavaList<LineType>.ToLocalJniHandle (types);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_types);
					// The descriptor "(Ljava/util/ArrayList;)V" must match the Java constructor
					// exactly; the element type is not part of it.
					var __id = _members.InstanceMethods.StartCreateInstance ("(Ljava/util/ArrayList;)V", GetType (), __args);
					SetHandle (__id.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance ("(Ljava/util/ArrayList;)V", this, __args);
				} finally {
					// The local list reference is deleted even when construction throws. If Java
					// stored the list, the Java object stays reachable through that field rather
					// than through this reference.
					JNIEnv.DeleteLocalRef (native_types);
					// Keeps the managed list reachable until the Java constructor has returned.
					GC.KeepAlive (types);
				}
			}

#pragma warning disable 0169
			/// <summary>
			/// Connector named in the Types getter's Register attribute. It is looked up by name
			/// when a subclass overrides Types.
			/// </summary>
			static Delegate GetGetTypesHandler ()
			{
				if (cb_getTypes == null)
					cb_getTypes = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetTypes);
				return cb_getTypes;
			}

			static IntPtr n_GetTypes (IntPtr jnienv, IntPtr native__this)
			{
				global::Org.Quanelio.Ararat.View.FillwordLineModel __this = global::Java.Lang.Object.GetObject<global::Org.Quanelio.Ararat.View.FillwordLineModel> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
				// Converts the managed list returned by the virtual Types into a new local Java
				// list reference, which becomes Java's return value.
				return global::Android.Runtime.JavaList<LineType>.ToLocalJniHandle (__this.Types);
			}

			static Delegate GetSetTypes_Ljava_util_ArrayList_Handler ()
			{
				if (cb_setTypes_Ljava_util_ArrayList_ == null)
					cb_setTypes_Ljava_util_ArrayList_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetTypes_Ljava_util_ArrayList_);
				return cb_setTypes_Ljava_util_ArrayList_;
			}

			static void n_SetTypes_Ljava_util_ArrayList_ (IntPtr jnienv, IntPtr native__this, IntPtr native_types)
			{
				global::Org.Quanelio.Ararat.View.FillwordLineModel __this = global::Java.Lang.Object.GetObject<global::Org.Quanelio.Ararat.View.FillwordLineModel> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
				// Wraps Java's list as a JavaList<LineType> without taking its reference, then
				// passes it to the virtual setter.
				var p0 = global::Android.Runtime.JavaList<LineType>.FromJniHandle (native_types, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
				__this.Types = p0;
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='org.quanelio.ararat.view']/class[@name='FillwordLineModel']/method[@name='getTypes' and count(parameter)=0]"
			public virtual unsafe IList<LineType> Types {
				// Java erases ArrayList<LineType> to ArrayList, so the descriptor
				// "()Ljava/util/ArrayList;" carries no element type. LineType is only imposed on
				// the C# side.
				[global::Android.Runtime.Register ("getTypes", "()Ljava/util/ArrayList;", "GetGetTypesHandler")]
				get {
					const string __id = "getTypes.()Ljava/util/ArrayList;";

					try {
						// FromJniHandle takes over the returned local reference and wraps it as a
						// Java-backed list. Edits made through it act on whatever list getTypes
						// returned.
						return global::Android.Runtime.JavaList<LineType>.FromJniHandle (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
					} finally {
					}
				}

				// Metadata.xml XPath method reference: path="/api/package[@name='org.quanelio.ararat.view']/class[@name='FillwordLineModel']/method[@name='setTypes' and count(parameter)=1 and parameter[1][@type='java.util.ArrayList&lt;org.quanelio.ararat.view.LineType&gt;']]"
				[global::Android.Runtime.Register ("setTypes", "(Ljava/util/ArrayList;)V", "GetSetTypes_Ljava_util_ArrayList_Handler")]
				set {
					const string __id = "setTypes.(Ljava/util/ArrayList;)V";
					// The conversion happens before the try, so if it throws there is no reference
					// to delete.
					IntPtr native_value = global::Android.Runtime.JavaList<LineType>.ToLocalJniHandle (value);
					try {
						JniArgumentValue* __args = stackalloc JniArgumentValue [1];
						__args [0] = new JniArgumentValue (native_value);
						_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
					} finally {
						// Frees the local list reference after the call, whether the call succeeds
						// or throws.
						JNIEnv.DeleteLocalRef (native_value);
						GC.KeepAlive (value);
					}
				}
			}

#pragma warning disable 0169
			static Delegate GetGetTypesIntHandler ()
			{
				if (cb_getTypesInt == null)
					cb_getTypesInt = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetTypesInt);
				return cb_getTypesInt;
			}

			static IntPtr n_GetTypesInt (IntPtr jnienv, IntPtr native__this)
			{
				global::Org.Quanelio.Ararat.View.FillwordLineModel __this = global::Java.Lang.Object.GetObject<global::Org.Quanelio.Ararat.View.FillwordLineModel> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
				// Boxed Java.Lang.Integer elements are used rather than int, because a Java
				// ArrayList holds objects.
				return global::Android.Runtime.JavaList<global::Java.Lang.Integer>.ToLocalJniHandle (__this.TypesInt);
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='org.quanelio.ararat.view']/class[@name='FillwordLineModel']/method[@name='getTypesInt' and count(parameter)=0]"
			public virtual unsafe IList<global::Java.Lang.Integer> TypesInt {
				// Java has no setTypesInt, so this property is read-only, and writing the list
				// goes through SetIntTypes.
				[global::Android.Runtime.Register ("getTypesInt", "()Ljava/util/ArrayList;", "GetGetTypesIntHandler")]
				get {
					const string __id = "getTypesInt.()Ljava/util/ArrayList;";

					try {
						return global::Android.Runtime.JavaList<global::Java.Lang.Integer>.FromJniHandle (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
					} finally {
					}
				}
			}

#pragma warning disable 0169
			/// <summary>
			/// Connector named in the Register attribute on SetIntTypes.
			/// </summary>
			static Delegate GetSetIntTypes_Ljava_util_ArrayList_Handler ()
			{
				if (cb_setIntTypes_Ljava_util_ArrayList_ == null)
					cb_setIntTypes_Ljava_util_ArrayList_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetIntTypes_Ljava_util_ArrayList_);
				return cb_setIntTypes_Ljava_util_ArrayList_;
			}

			static void n_SetIntTypes_Ljava_util_ArrayList_ (IntPtr jnienv, IntPtr native__this, IntPtr native_intTypes)
			{
				global::Org.Quanelio.Ararat.View.FillwordLineModel __this = global::Java.Lang.Object.GetObject<global::Org.Quanelio.Ararat.View.FillwordLineModel> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
				var intTypes = global::Android.Runtime.JavaList<global::Java.Lang.Integer>.FromJniHandle (native_intTypes, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
				// Forwards to the virtual SetIntTypes, so a managed override receives the list.
				__this.SetIntTypes (intTypes);
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='org.quanelio.ararat.view']/class[@name='FillwordLineModel']/method[@name='setIntTypes' and count(parameter)=1 and parameter[1][@type='java.util.ArrayList&lt;java.lang.Integer&gt;']]"
			[global::Android.Runtime.Register ("setIntTypes", "(Ljava/util/ArrayList;)V", "GetSetIntTypes_Ljava_util_ArrayList_Handler")]
			public virtual unsafe void SetIntTypes (IList<global::Java.Lang.Integer> intTypes)
			{
				const string __id = "setIntTypes.(Ljava/util/ArrayList;)V";
				// A C# list holding new Java.Lang.Integer(2) reaches Java as an ArrayList whose
				// single element is the Integer 2.
				IntPtr native_intTypes = global::Android.Runtime.JavaList<global::Java.Lang.Integer>.ToLocalJniHandle (intTypes);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_intTypes);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Deletes the local list reference in every case. GC.KeepAlive then keeps the
					// managed list reachable until this point.
					JNIEnv.DeleteLocalRef (native_intTypes);
					GC.KeepAlive (intTypes);
				}
			}

			/// <summary>
			/// Binds FillwordLineModel to the Java class
			/// "org/quanelio/ararat/view/FillwordLineModel". Method keys such as
			/// "setIntTypes.(Ljava/util/ArrayList;)V" are resolved against it.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("org/quanelio/ararat/view/FillwordLineModel", typeof (FillwordLineModel));
		}
	}
}

namespace Org.Quanelio.Ararat
{
	namespace View
	{
		// Metadata.xml XPath interface reference: path="/api/package[@name='org.quanelio.ararat.view']/interface[@name='IKeybordCircleResult']"
		[global::Android.Runtime.Register ("org/quanelio/ararat/view/IKeybordCircleResult", DoNotGenerateAcw=true)]
		internal class IKeybordCircleResultInvoker : global::Java.Lang.Object, IKeybordCircleResult {
			/// <summary>
			/// Global reference to the runtime class of the wrapped Java object. It is set in the
			/// constructor and released in Dispose.
			/// </summary>
			IntPtr class_ref;
			static Delegate cb_AnimateEnded;
			/// <summary>
			/// Method ID cached per instance. It stays zero until the first AnimateEnded call
			/// resolves it.
			/// </summary>
			IntPtr id_AnimateEnded;
			static Delegate cb_OnWordCompleted_Ljava_lang_String_;
			IntPtr id_OnWordCompleted_Ljava_lang_String_;

			/// <summary>
			/// Handle of the IKeybordCircleResult interface class itself. Validate checks incoming
			/// objects against it.
			/// </summary>
			static IntPtr java_class_ref {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			protected override IntPtr ThresholdClass {
				// Returns the wrapped object's own runtime class, not the interface, unlike the
				// classes above.
				get { return class_ref; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Wraps a handle as IKeybordCircleResult. transfer decides whether the new wrapper
			/// owns the reference.
			/// </summary>
			public static IKeybordCircleResult GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<IKeybordCircleResult> (handle, transfer);
			}

			/// <summary>
			/// Static so it can run inside the base constructor call, before any wrapper state
			/// exists. A handle to an object that does not implement the interface throws
			/// InvalidCastException naming its actual class.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "org.quanelio.ararat.view.IKeybordCircleResult"));
				return handle;
			}

			/// <summary>
			/// Releases the global class reference before base disposal. It is zeroed so a second
			/// Dispose does not delete it again.
			/// </summary>
			protected override void Dispose (bool disposing)
			{
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

		/// <summary>
		/// The handle is validated first, then the object's class is fetched as a local reference.
		/// That reference is promoted to a global one so it outlives the current JNI frame, and the
		/// local reference is deleted at once.
		/// </summary>
		public IKeybordCircleResultInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
				this.class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

#pragma warning disable 0169
			static Delegate GetAnimateEndedHandler ()
			{
				if (cb_AnimateEnded == null)
					cb_AnimateEnded = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_AnimateEnded);
				return cb_AnimateEnded;
			}

			/// <summary>
			/// Runs when Java calls AnimateEnded on a managed implementation of the interface. The
			/// peer is looked up without taking ownership of native__this.
			/// </summary>
			static void n_AnimateEnded (IntPtr jnienv, IntPtr native__this)
			{
				global::Org.Quanelio.Ararat.View.IKeybordCircleResult __this = global::Java.Lang.Object.GetObject<global::Org.Quanelio.Ararat.View.IKeybordCircleResult> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
				__this.AnimateEnded ();
			}
#pragma warning restore 0169

			public void AnimateEnded ()
			{
				// Resolved against class_ref, the runtime class, on first call. The global
				// reference keeps that class loaded, so the cached ID stays valid.
				if (id_AnimateEnded == IntPtr.Zero)
					id_AnimateEnded = JNIEnv.GetMethodID (class_ref, "AnimateEnded", "()V");
				// Invokes the Java method on the wrapped object, with "()V": no arguments and no
				// return value.
				JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_AnimateEnded);
			}

#pragma warning disable 0169
			static Delegate GetOnWordCompleted_Ljava_lang_String_Handler ()
			{
				if (cb_OnWordCompleted_Ljava_lang_String_ == null)
					cb_OnWordCompleted_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnWordCompleted_Ljava_lang_String_);
				return cb_OnWordCompleted_Ljava_lang_String_;
			}

			static void n_OnWordCompleted_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Org.Quanelio.Ararat.View.IKeybordCircleResult __this = global::Java.Lang.Object.GetObject<global::Org.Quanelio.Ararat.View.IKeybordCircleResult> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
				// Copies the Java string into a .NET string. DoNotTransfer leaves the reference to
				// Java.
				string p0 = global::Android.Runtime.JNIEnv.GetString (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
				__this.OnWordCompleted (p0);
			}
#pragma warning restore 0169

			public void OnWordCompleted (string p0)
			{
				// Method ID for OnWordCompleted with descriptor "(Ljava/lang/String;)V", cached
				// after the first lookup.
				if (id_OnWordCompleted_Ljava_lang_String_ == IntPtr.Zero)
					id_OnWordCompleted_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "OnWordCompleted", "(Ljava/lang/String;)V");
				// Creates a Java string local reference from p0, which is passed as the single
				// JValue argument.
				IntPtr native_p0 = JNIEnv.NewString (p0);
				JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_OnWordCompleted_Ljava_lang_String_, new JValue (native_p0));
				// Deletes the Java string local reference once the call has returned.
				JNIEnv.DeleteLocalRef (native_p0);
			}

			/// <summary>
			/// Registered under the interface's Java name but tied to the invoker type, which
			/// supplies the managed side.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("org/quanelio/ararat/view/IKeybordCircleResult", typeof (IKeybordCircleResultInvoker));
		}
	}
}

namespace Org.Quanelio.Ararat
{
	namespace View
	{
		// Metadata.xml XPath class reference: path="/api/package[@name='org.quanelio.ararat.view']/class[@name='KeyboardInputModel']"
		[global::Android.Runtime.Register ("org/quanelio/ararat/view/KeyboardInputModel", DoNotGenerateAcw=true)]
		public class KeyboardInputModel : global::Java.Lang.Object {
			/// <summary>
			/// Callback delegates for the Java accessors isSolved/setSolved and getValue/setValue.
			/// Each is created on first use.
			/// </summary>
			static Delegate cb_isSolved;
			static Delegate cb_setSolved_Z;
			static Delegate cb_getValue;
			static Delegate cb_setValue_C;

			/// <summary>
			/// Handle of the Java class for KeyboardInputModel, found through _members.
			/// </summary>
			internal static new IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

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
			/// Wraps an existing Java object. transfer decides who owns javaReference afterwards.
			/// </summary>
			protected KeyboardInputModel (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='org.quanelio.ararat.view']/class[@name='KeyboardInputModel']/constructor[@name='KeyboardInputModel' and count(parameter)=2 and parameter[1][@type='char'] and parameter[2][@type='boolean']]"
			[global::Android.Runtime.Register (".ctor", "(CZ)V", "")]
			public unsafe KeyboardInputModel (char value, bool solved) : base (IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
			{
				// Returns early when Java is activating a managed subclass and the handle is
				// already set.
				if (Handle != IntPtr.Zero)
					return;

				// In "(CZ)V", C is char and Z is boolean, so the slot order must match. new
				// KeyboardInputModel('A', true) puts 'A' in slot 0 and true in slot 1.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (value);
				__args [1] = new JniArgumentValue (solved);
				var __id = _members.InstanceMethods.StartCreateInstance ("(CZ)V", GetType (), __args);
				SetHandle (__id.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				// Completes construction with the same descriptor and arguments, after SetHandle
				// has attached the handle.
				_members.InstanceMethods.FinishCreateInstance ("(CZ)V", this, __args);
			}

#pragma warning disable 0169
			static Delegate GetIsSolvedHandler ()
			{
				if (cb_isSolved == null)
					cb_isSolved = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsSolved);
				return cb_isSolved;
			}

			/// <summary>
			/// Primitive results need no handle conversion: the virtual Solved value is returned to
			/// Java directly.
			/// </summary>
			static bool n_IsSolved (IntPtr jnienv, IntPtr native__this)
			{
				global::Org.Quanelio.Ararat.View.KeyboardInputModel __this = global::Java.Lang.Object.GetObject<global::Org.Quanelio.Ararat.View.KeyboardInputModel> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
				return __this.Solved;
			}

			static Delegate GetSetSolved_ZHandler ()
			{
				if (cb_setSolved_Z == null)
					cb_setSolved_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetSolved_Z);
				return cb_setSolved_Z;
			}

			/// <summary>
			/// Forwards Java's boolean argument to the virtual Solved setter.
			/// </summary>
			static void n_SetSolved_Z (IntPtr jnienv, IntPtr native__this, bool solved)
			{
				global::Org.Quanelio.Ararat.View.KeyboardInputModel __this = global::Java.Lang.Object.GetObject<global::Org.Quanelio.Ararat.View.KeyboardInputModel> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
				__this.Solved = solved;
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='org.quanelio.ararat.view']/class[@name='KeyboardInputModel']/method[@name='isSolved' and count(parameter)=0]"
			public virtual unsafe bool Solved {
				// Java's boolean getter is named isSolved, and it is paired with setSolved to form
				// the Solved property.
				[global::Android.Runtime.Register ("isSolved", "()Z", "GetIsSolvedHandler")]
				get {
					const string __id = "isSolved.()Z";
					
					try {
						// InvokeVirtualBooleanMethod returns a primitive, so there is no reference
						// to release and the finally block stays empty.
						var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
						return __rm;
					} finally {
					}
				}

				// Metadata.xml XPath method reference: path="/api/package[@name='org.quanelio.ararat.view']/class[@name='KeyboardInputModel']/method[@name='setSolved' and count(parameter)=1 and parameter[1][@type='boolean']]"
				[global::Android.Runtime.Register ("setSolved", "(Z)V", "GetSetSolved_ZHandler")]
				set {
					const string __id = "setSolved.(Z)V";
					// No try/finally and no GC.KeepAlive are needed, because a bool argument holds
					// no JNI reference.
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				}
			}

#pragma warning disable 0169
			static Delegate GetGetValueHandler ()
			{
				if (cb_getValue == null)
					cb_getValue = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, char>) n_GetValue);
				return cb_getValue;
			}

			/// <summary>
			/// Returns the char from the virtual Value straight to Java. A C# char and a Java char
			/// are both 16-bit UTF-16 code units.
			/// </summary>
			static char n_GetValue (IntPtr jnienv, IntPtr native__this)
			{
				global::Org.Quanelio.Ararat.View.KeyboardInputModel __this = global::Java.Lang.Object.GetObject<global::Org.Quanelio.Ararat.View.KeyboardInputModel> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
				return __this.Value;
			}

			static Delegate GetSetValue_CHandler ()
			{
				if (cb_setValue_C == null)
					cb_setValue_C = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, char>) n_SetValue_C);
				return cb_setValue_C;
			}

			/// <summary>
			/// Forwards Java's char argument to the virtual Value setter.
			/// </summary>
			static void n_SetValue_C (IntPtr jnienv, IntPtr native__this, char value)
			{
				global::Org.Quanelio.Ararat.View.KeyboardInputModel __this = global::Java.Lang.Object.GetObject<global::Org.Quanelio.Ararat.View.KeyboardInputModel> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
				__this.Value = value;
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='org.quanelio.ararat.view']/class[@name='KeyboardInputModel']/method[@name='getValue' and count(parameter)=0]"
			public virtual unsafe char Value {
				[global::Android.Runtime.Register ("getValue", "()C", "GetGetValueHandler")]
				get {
					const string __id = "getValue.()C";
					
					try {
						// InvokeVirtualCharMethod reads the result of the Java "()C" getter as a
						// primitive char.
						var __rm = _members.InstanceMethods.InvokeVirtualCharMethod (__id, this, null);
						return __rm;
					} finally {
					}
				}

				// Metadata.xml XPath method reference: path="/api/package[@name='org.quanelio.ararat.view']/class[@name='KeyboardInputModel']/method[@name='setValue' and count(parameter)=1 and parameter[1][@type='char']]"
				[global::Android.Runtime.Register ("setValue", "(C)V", "GetSetValue_CHandler")]
				set {
					const string __id = "setValue.(C)V";
					// Passes the char by value in one stack slot. No reference has to be freed or
					// kept alive.
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				}
			}

			/// <summary>
			/// Binds KeyboardInputModel to the Java class
			/// "org/quanelio/ararat/view/KeyboardInputModel", and method keys such as
			/// "isSolved.()Z" are resolved against it.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("org/quanelio/ararat/view/KeyboardInputModel", typeof (KeyboardInputModel));
		}
	}
}
