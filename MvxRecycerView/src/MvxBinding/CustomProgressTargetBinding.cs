/*
 * MvvmCross target binding that writes a bound int to a SeekBar's Progress.
 */
using System;
using Android.Widget;
using MvvmCross.Platforms.Android.Binding.Target;

namespace MvxRecycerView.MvxBinding
{
    public class CustomProgressTargetBinding : MvxAndroidTargetBinding
    {
        public CustomProgressTargetBinding(SeekBar target) : base(target)
        {
        }

        public override Type TargetType => typeof(int);

        protected override void SetValueImpl(object target, object value)
        {
            if (target is SeekBar seekBar)
            {
                // Unboxing cast, so a null or non-int value throws; targets that are not a SeekBar
                // are ignored.
                seekBar.Progress = (int)value;
            }
        }
    }
}
