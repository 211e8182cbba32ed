using System;
using MvvmCross.Platforms.Android.Binding.Target;
using MvxRecycerView.CustomElements;

namespace MvxRecycerView.MvxBinding
{
    /// <summary>
    /// Binds the caption of a CustomImageButton; any value is shown as its string form.
    /// </summary>
    public class CustomImageViewTextTargetBinding : MvxAndroidTargetBinding
    {
        public CustomImageViewTextTargetBinding(CustomImageButton target) : base(target)
        {
        }

        public override Type TargetType => typeof(string);

        protected override void SetValueImpl(object target, object value)
        {
            (target as CustomImageButton)?.SetText(value?.ToString());
        }
    }
}
