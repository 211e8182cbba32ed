using System;
using MvvmCross.Platforms.Android.Binding.Target;
using MvxRecycerView.CustomElements;

namespace MvxRecycerView.MvxBinding
{
    /// <summary>
    /// Binds a bool to a ButtonLoader: true shows its spinner, false its text.
    /// </summary>
    public class ButtonLoaderTargetBinding : MvxAndroidTargetBinding
    {
        public ButtonLoaderTargetBinding(ButtonLoader target) : base(target)
        {
        }

        public override Type TargetType => typeof(bool);

        protected override void SetValueImpl(object target, object value)
        {
            (target as ButtonLoader)?.SetLoader((bool)value);
        }
    }
}
