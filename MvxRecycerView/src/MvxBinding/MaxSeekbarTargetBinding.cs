/*
 * MvvmCross binding that writes a bound int to a SeekBar's Max.
 */
using System;
using Android.Widget;
using MvvmCross.Platforms.Android.Binding.Target;

namespace MvxRecycerView.MvxBinding
{
    public class MaxSeekbarTargetBinding : MvxAndroidTargetBinding
    {
        public MaxSeekbarTargetBinding(SeekBar target) : base(target)
        {
        }

        public override Type TargetType => typeof(int);

        protected override void SetValueImpl(object target, object value)
        {
            if (target is SeekBar seekBar)
            {
                // Targets other than SeekBar are ignored; a null value throws on unboxing.
                seekBar.Max = (int)value;
            }
        }
    }
}
