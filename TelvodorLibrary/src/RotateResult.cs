/*
 * Wraps the Java class telvodor/library/RotateResult, exposing its int getters and setters for
 * LuckyItem and RandomValue as overridable managed properties. Managed reads and writes invoke the
 * Java methods through _members. In the other direction, each accessor is registered with a
 * connector name; the runtime calls that connector to obtain a cached delegate, Java invokes it
 * through the matching n_ method when a managed subclass overrides the accessor, and the n_ method
 * forwards to the managed property. Both paths meet at the virtual properties, so overrides run
 * for calls from either side.
 */
using Android.Runtime;
using Java.Interop;
using System;

namespace Telvodor.Library
{
	[global::Android.Runtime.Register ("telvodor/library/RotateResult", DoNotGenerateAcw=true)]
	public class RotateResult : global::Java.Lang.Object
	{
		protected RotateResult (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Cached delegate for the getLuckyItem callback; null until GetGetLuckyItemHandler first
		/// runs, then reused on every later request.
		/// </summary>
		private static Delegate? cb_getLuckyItem;
#pragma warning disable 0169
		static Delegate GetGetLuckyItemHandler ()
		{
			if (cb_getLuckyItem == null)
				cb_getLuckyItem = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetLuckyItem);
			return cb_getLuckyItem;
		}

		static int n_GetLuckyItem (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer because the this reference belongs to the JNI call frame; GetObject
			// finds or creates the managed peer without taking that reference over.
			var __this = GetObject<global::Telvodor.Library.RotateResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Reading the virtual property here runs a managed override if one exists.
			return __this.LuckyItem;
		}
#pragma warning restore 0169

		private static Delegate? cb_setLuckyItem_I;
#pragma warning disable 0169
		static Delegate GetSetLuckyItem_IHandler ()
		{
			if (cb_setLuckyItem_I == null)
				cb_setLuckyItem_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetLuckyItem_I);
			return cb_setLuckyItem_I;
		}

		static void n_SetLuckyItem_I (IntPtr jnienv, IntPtr native__this, int mLuckyItem)
		{
			var __this = GetObject<global::Telvodor.Library.RotateResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.LuckyItem = mLuckyItem;
		}
#pragma warning restore 0169

		/// <summary>
		/// Same caching scheme as cb_getLuckyItem, applied to getRandomValue.
		/// </summary>
		private static Delegate? cb_getRandomValue;
#pragma warning disable 0169
		static Delegate GetGetRandomValueHandler ()
		{
			if (cb_getRandomValue == null)
				cb_getRandomValue = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetRandomValue);
			return cb_getRandomValue;
		}

		static int n_GetRandomValue (IntPtr jnienv, IntPtr native__this)
		{
			var __this = GetObject<global::Telvodor.Library.RotateResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.RandomValue;
		}
#pragma warning restore 0169

		private static Delegate? cb_setRandomValue_I;
#pragma warning disable 0169
		/// <summary>
		/// One int argument and no return value, matching setRandomValue(I)V.
		/// </summary>
		static Delegate GetSetRandomValue_IHandler ()
		{
			if (cb_setRandomValue_I == null)
				cb_setRandomValue_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetRandomValue_I);
			return cb_setRandomValue_I;
		}

		static void n_SetRandomValue_I (IntPtr jnienv, IntPtr native__this, int mRandomValue)
		{
			var __this = GetObject<global::Telvodor.Library.RotateResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.RandomValue = mRandomValue;
		}
#pragma warning restore 0169

		static readonly JniPeerMembers _members = new XAPeerMembers ("telvodor/library/RotateResult", typeof (RotateResult));

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[Register (".ctor", "()V", "")]
		public unsafe RotateResult () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			// GetType() lets a managed subclass create its own Java class; the handle is stored
			// before FinishCreateInstance calls the Java constructor, so callbacks made during it
			// can find this peer.
			var __val = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (__val.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		public virtual unsafe int LuckyItem {
			[Register ("getLuckyItem", "()I", "GetGetLuckyItemHandler")]
			get {
				const string __id = "getLuckyItem.()I";
				// Calls Java getLuckyItem on this object; when this is a managed subclass, the
				// call is made non-virtually so Java does not dispatch straight back into the
				// managed override and recurse.
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
			}
			[Register ("setLuckyItem", "(I)V", "GetSetLuckyItem_IHandler")]
			set {
				const string __id = "setLuckyItem.(I)V";
				// The value travels as the single int argument in a one-slot stack array.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		public virtual unsafe int RandomValue {
			[Register ("getRandomValue", "()I", "GetGetRandomValueHandler")]
			get {
				const string __id = "getRandomValue.()I";
				// Same dispatch rules as LuckyItem; any int is passed through unchanged, with no
				// range check on the managed side.
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
			}
			[Register ("setRandomValue", "(I)V", "GetSetRandomValue_IHandler")]
			set {
				const string __id = "setRandomValue.(I)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

	}
}
