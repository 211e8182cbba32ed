using System;
using MvvmCross.Platforms.Android.Binding.Target;
using MvxRecycerView.CustomElements;

namespace MvxRecycerView.MvxBinding
{
    /// <summary>
    /// Binds the text of a ButtonLoader; any value is shown as its string form.
    /// </summary>
    public class ButtonLoaderTextTargetBinding : MvxAndroidTargetBinding
    {
        public ButtonLoaderTextTargetBinding(ButtonLoader target) : base(target)
        {
        }

        public override Type TargetType => typeof(string);

        protected override void SetValueImpl(object target, object value)
        {
            (target as ButtonLoader)?.SetText(value?.ToString());
        }
    }
}
