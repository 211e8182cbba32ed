using Android.Widget;
using MvvmCross.Platforms.Android.Binding.Target;

namespace MvxRecycerView.MvxBinding
{
    /// <summary>
    /// Binds the number of hints to the level of an ImageView, so a level-list drawable shows the
    /// picture for that count.
    /// </summary>
    public class ImageHintCountTargetBinding : MvxAndroidTargetBinding<ImageView, int>
    {
        public ImageHintCountTargetBinding(ImageView image) : base(image)
        {
        }

        protected override void SetValueImpl(ImageView target, int value)
        {
            target.SetImageLevel(value);
        }
    }
}
