/*
 * Typed MvvmCross binding that sets an ImageView's picture from a bound drawable resource id.
 */
using Android.Graphics;
using Android.Widget;
using MvvmCross.Platforms.Android.Binding.Target;

namespace MvxRecycerView.MvxBinding
{
    public class ImageViewSrcTargetBinding : MvxAndroidTargetBinding<ImageView, int>
    {
        public ImageViewSrcTargetBinding(ImageView image) : base(image)
        {
        }

        protected override void SetValueImpl(ImageView target, int value)
        {
            target.SetImageResource(value);
        }
    }
}
