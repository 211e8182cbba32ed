// Stand-in of the Android platform (Mono.Android, Java.Interop namespace) for compiling only; no JVM behind it.
using System;

namespace Java.Interop
{
	public enum JniObjectReferenceType
	{
		Invalid = 0,
	}

	public partial struct JniObjectReference
	{
		public JniObjectReference (IntPtr handle, JniObjectReferenceType type)
			: this (handle)
		{
		}
	}

	// With no JVM every invocation returns the default of its type and every field reads as its default.
	public partial class JniPeerMembers
	{
		public sealed partial class JniInstanceMethods
		{
			public unsafe float InvokeVirtualSingleMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => default;
			public unsafe char InvokeVirtualCharMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => default;
		}

		public sealed partial class JniStaticMethods
		{
			public unsafe bool InvokeBooleanMethod (string encodedMember, JniArgumentValue* parameters) => default;
		}

		public sealed partial class JniInstanceFields
		{
			public bool GetBooleanValue (string encodedMember, IJavaPeerable self) => default;

			public void SetValue (string encodedMember, IJavaPeerable self, bool value) { }
		}

		public sealed partial class JniStaticFields
		{
			public bool GetBooleanValue (string encodedMember) => default;
			public int GetInt32Value (string encodedMember) => default;
			public float GetSingleValue (string encodedMember) => default;

			public void SetValue (string encodedMember, bool value) { }
			public void SetValue (string encodedMember, int value) { }
			public void SetValue (string encodedMember, float value) { }
		}
	}
}
