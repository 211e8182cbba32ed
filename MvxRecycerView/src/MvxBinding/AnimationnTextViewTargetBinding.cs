using System;
using MvvmCross.Platforms.Android.Binding.Target;
using MvxRecycerView.CustomElements;

namespace MvxRecycerView.MvxBinding
{
    /// <summary>
    /// Binds a bool to the blinking of an AnimationTextView: true starts it, false stops it.
    /// </summary>
    public class AnimationnTextViewTargetBinding : MvxAndroidTargetBinding
    {
        public AnimationnTextViewTargetBinding(AnimationTextView target) : base(target)
        {
        }

        public override Type TargetType => typeof(bool);

        protected override void SetValueImpl(object target, object value)
        {
            (target as AnimationTextView)?.SetAnimated((bool)value);
        }
    }
}
