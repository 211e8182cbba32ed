// Stand-in of the Android platform (Mono.Android, Android.Runtime namespace: members used by the app), for compiling only.
using System;

namespace Android.Runtime
{
	// Tells the linker to keep the type or member it is on.
	[AttributeUsage (AttributeTargets.Class | AttributeTargets.Struct | AttributeTargets.Enum | AttributeTargets.Constructor | AttributeTargets.Method | AttributeTargets.Property | AttributeTargets.Field | AttributeTargets.Event | AttributeTargets.Interface | AttributeTargets.Delegate, AllowMultiple = true)]
	public sealed partial class PreserveAttribute : Attribute
	{
		public bool AllMembers;
	}
}
