// Stand-in of the Android platform (Mono.Android, Android.OS namespace) for compiling only; no JVM behind it.
using Android.Runtime;

namespace Android.OS
{
	[Register ("android/os/IBinder", "", "Android.OS.IBinderInvoker")]
	public partial interface IBinder : IJavaObject
	{
	}
}
