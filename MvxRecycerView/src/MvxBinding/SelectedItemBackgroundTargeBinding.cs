/*
 * MvvmCross binding that sets a view's background from a bound drawable resource id.
 */
using System;
using Android.OS;
using Android.Views;
using AndroidX.Core.Content;
using MvvmCross.Platforms.Android.Binding.Target;

namespace MvxRecycerView.MvxBinding
{
    public class SelectedItemBackgroundTargeBinding : MvxAndroidTargetBinding
    {
        public SelectedItemBackgroundTargeBinding(View target) : base(target)
        {
        }

        public override Type TargetType => typeof(int);

        protected override void SetValueImpl(object target, object value)
        {
            // A null value leaves the background unchanged; a boxed value that isn't an int throws
            // on the cast below.
            if (target != null && target is View view && value != null)
            {
                SetDrawable(view, (int)value);
            }
        }

        private void SetDrawable(View view, int drawable)
        {
            // API levels below 16 lack the Background setter, so SetBackgroundDrawable is used
            // there instead.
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
