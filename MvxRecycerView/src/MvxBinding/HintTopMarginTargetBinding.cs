using System;
using Android.Views;
using MvvmCross.Platforms.Android.Binding.Target;

namespace MvxRecycerView.MvxBinding
{
    /// <summary>
    /// Binds an int in pixels to the top margin of a view whose parent uses margin layout params.
    /// </summary>
    public class HintTopMarginTargetBinding : MvxAndroidTargetBinding
    {
        public HintTopMarginTargetBinding(View target) : base(target)
        {
        }

        public override Type TargetType => typeof(int);

        protected override void SetValueImpl(object target, object value)
        {
            if (target is View view && view.LayoutParameters is ViewGroup.MarginLayoutParams layoutParams)
            {
                layoutParams.TopMargin = (int)value;
                view.LayoutParameters = layoutParams;
            }
        }
    }
}
