// Stand-in of the Android platform (Mono.Android, Android.Util namespace) for compiling only; no JVM behind it.
using Android.Runtime;

namespace Android.Util
{
	[Register ("android/util/AttributeSet", "", "Android.Util.IAttributeSetInvoker")]
	public partial interface IAttributeSet : IJavaObject
	{
	}
}
