/*
 * MvvmCross binding that shows a bound percentage by setting the level of the ImageView's
 * ClipDrawable.
 */
using System;
using Android.Graphics.Drawables;
using Android.Util;
using Android.Widget;
using MvvmCross.Platforms.Android.Binding.Target;

namespace MvxRecycerView.MvxBinding
{
    public class ImageViewLoaderTargetBinding : MvxAndroidTargetBinding
    {
        public ImageViewLoaderTargetBinding(ImageView image) : base(image)
        {
        }

        public override Type TargetType => typeof(int);

        protected override void SetValueImpl(object target, object value)
        {
            try
            {
                var clip = (ClipDrawable)((ImageView)target).Drawable;
                ((ImageView)target).Post(new Action(() =>
                {
                    // ClipDrawable levels run 0 to 10000, so 45 becomes 4500 and shows 45 percent;
                    // the update is posted to the view's UI thread and runs outside the
                    // surrounding try.
                    clip.SetLevel((int)value * 100);
                }));
            }
            catch(Exception e)
            {

            }
        }
    }
}
