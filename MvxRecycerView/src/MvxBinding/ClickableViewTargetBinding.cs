/*
 * Each time the bound bool changes, SetValueImpl copies it to View.Clickable.
 */
using System;
using Android.Views;
using MvvmCross.Platforms.Android.Binding.Target;

namespace MvxRecycerView.MvxBinding
{
    /// <summary>
    /// Binds a bool to whether a view takes clicks.
    /// </summary>
    public class ClickableViewTargetBinding : MvxAndroidTargetBinding
    {
        public ClickableViewTargetBinding(View target) : base(target)
        {
        }

        public override Type TargetType => typeof(bool);

        protected override void SetValueImpl(object target, object value)
        {
            if (target is View view)
            {
                // A target that is not a View is ignored. The value is unboxed straight to bool.
                view.Clickable = (bool)value;
            }
        }
    }
}
