using System;
using Android.Widget;
using MvvmCross.Platforms.Android.Binding.Target;

namespace MvxRecycerView.MvxBinding
{
    /// <summary>
    /// Binds any value to the text of a TextView as its string form; null clears the text.
    /// </summary>
    public class CustomTextViewTargetBinding : MvxAndroidTargetBinding
    {
        public CustomTextViewTargetBinding(TextView target) : base(target)
        {
        }

        public override Type TargetType => typeof(string);

        protected override void SetValueImpl(object target, object value)
        {
            if (target is TextView textView)
            {
                textView.Text = value?.ToString() ?? string.Empty;
            }
        }
    }
}
