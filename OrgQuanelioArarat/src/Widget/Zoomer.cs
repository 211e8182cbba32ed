using System;
using Android.Runtime;
using Java.Interop;

namespace Org.Quanelio.Ararat.Widget {

	/// <summary>
	/// Binds this type to the Java class of that name. DoNotGenerateAcw means the Java library must
	/// supply org.quanelio.ararat.widget.Zoomer itself; CrosswordView.Zoomer returns it.
	/// </summary>
	[global::Android.Runtime.Register ("org/quanelio/ararat/widget/Zoomer", DoNotGenerateAcw=true)]
	public class Zoomer : global::Java.Lang.Object {

		/// <summary>
		/// Keyed by the Java class path. A wrong path fails on first lookup at run time.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("org/quanelio/ararat/widget/Zoomer", typeof (Zoomer));

		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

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

		/// <summary>
		/// The runtime uses this to wrap the Java object that getZoomer returns.
		/// </summary>
		protected Zoomer (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

	}
}
