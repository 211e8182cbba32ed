/*
 * Exposes the Java enum org.quanelio.ararat.view.ScanwordArrowType to managed code as a sealed
 * wrapper class. Instances come only from Java, through the handle constructor, since no public
 * way to create one is declared. The class handle, the peer members and both threshold properties
 * all come from the one static _members, built from the Java class path and this managed type.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Org.Quanelio.Ararat.View {
	// Metadata.xml XPath enum reference: path="/api/package[@name='org.quanelio.ararat.view']/enum[@name='ScanwordArrowType']"
	[global::Android.Runtime.Register ("org/quanelio/ararat/view/ScanwordArrowType", DoNotGenerateAcw=true)]
	public sealed class ScanwordArrowType : global::Java.Lang.Enum {

		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2111:MethodResultType", Justification = "ValueType return values should be safe.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2111:MethodResultType", Justification = "ValueType return values should be safe.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2072:UnrecognizedReflectionPattern", Justification = "Deliberate GetType() with value that the type cannot be determined statically.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Static initialization runs before any member is first used, so the properties above may
		/// read this field even though it is declared after them.
		/// </summary>
		private static readonly JniPeerMembers _members = new XAPeerMembers ("org/quanelio/ararat/view/ScanwordArrowType", typeof (Org.Quanelio.Ararat.View.ScanwordArrowType));

		/// <summary>
		/// Takes a handle to an existing Java enum value; JniHandleOwnership says whether this
		/// wrapper now owns that reference or only borrows it.
		/// </summary>
		internal ScanwordArrowType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

	}
}
