// Stand-in of FFImageLoading for Android, for compiling only.
// The app imports FFImageLoading and FFImageLoading.Views and uses nothing from them; one type each holds the namespace.
using Android.Content;
using Android.Util;
using Android.Widget;

namespace FFImageLoading
{
	// Loads images into views.
	public partial class ImageService
	{
		ImageService ()
		{
		}
	}
}

namespace FFImageLoading.Views
{
	// An ImageView that images are loaded into.
	public partial class ImageViewAsync : ImageView
	{
		public ImageViewAsync (Context context, IAttributeSet attrs) : base (context, attrs) { }
	}
}
