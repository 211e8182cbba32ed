/*
 * MvvmCross binding that swaps a rating cell's background between the on and normal drawables
 * according to a bound bool.
 */
using System;
using Android.OS;
using Android.Views;
using AndroidX.Core.Content;
using MvvmCross.Platforms.Android.Binding.Target;

namespace MvxRecycerView.MvxBinding
{
    public class RatingCellTargetBinding : MvxAndroidTargetBinding
    {
        public RatingCellTargetBinding(object target) : base(target)
        {
        }

        public override Type TargetType => typeof(bool);

        protected override void SetValueImpl(object target, object value)
        {
            if (target is View view)
            {
                // True selects rating_cell_on_background and false rating_cell_background; targets
                // that are not a View are skipped.
                if ((bool)value) { SetDrawable(view, Resource.Drawable.rating_cell_on_background); } else { SetDrawable(view, Resource.Drawable.rating_cell_background); }
            }
        }

        private void SetDrawable(View view, int drawable)
        {
            // Below API 16 the Background setter does not exist, so the older
            // SetBackgroundDrawable is used.
            if ((int)Build.VERSION.SdkInt < 16)
            {
                view.SetBackgroundDrawable(ContextCompat.GetDrawable(
                    view.Context, drawable));
            }
            else
            {
                view.Background = ContextCompat.GetDrawable(
                    view.Context, drawable);
            }
        }
    }
}
