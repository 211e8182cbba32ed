// Stand-in of Lottie for Android (Com.Airbnb.Lottie), for compiling only; no JVM behind it.
// The app imports the namespace and uses nothing from it; one view holds the namespace.
using Android.Content;
using Android.Runtime;
using Android.Util;
using Android.Widget;

namespace Com.Airbnb.Lottie
{
	[Register ("com/airbnb/lottie/LottieAnimationView", DoNotGenerateAcw = true)]
	public partial class LottieAnimationView : ImageView
	{
		public LottieAnimationView (Context context, IAttributeSet attrs) : base (context, attrs) { }
	}
}
