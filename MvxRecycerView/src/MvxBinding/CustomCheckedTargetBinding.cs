using System;
using Android.Widget;
using MvvmCross.Platforms.Android.Binding.Target;

namespace MvxRecycerView.MvxBinding
{
    /// <summary>
    /// Binds a bool that disables a CheckBox: true greys it out so it cannot be changed.
    /// </summary>
    public class CustomCheckedTargetBinding : MvxAndroidTargetBinding
    {
        public CustomCheckedTargetBinding(CheckBox target) : base(target)
        {
        }

        public override Type TargetType => typeof(bool);

        protected override void SetValueImpl(object target, object value)
        {
            if (target is CheckBox checkBox)
            {
                checkBox.Enabled = !(bool)value;
            }
        }
    }
}
