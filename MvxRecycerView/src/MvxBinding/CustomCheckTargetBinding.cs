/*
 * Each time the bound bool changes, SetValueImpl copies it to the CheckBox's Checked state.
 */
using System;
using Android.Widget;
using MvvmCross.Platforms.Android.Binding.Target;

namespace MvxRecycerView.MvxBinding
{
    /// <summary>
    /// Binds a bool to the checked state of a CheckBox.
    /// </summary>
    public class CustomCheckTargetBinding : MvxAndroidTargetBinding
    {
        public CustomCheckTargetBinding(CheckBox target) : base(target)
        {
        }

        public override Type TargetType => typeof(bool);

        protected override void SetValueImpl(object target, object value)
        {
            if (target is CheckBox checkBox)
            {
                // Setting Checked from code fires the box's CheckedChange event when the state
                // changes, just as a tap does.
                checkBox.Checked = (bool)value;
            }
        }
    }
}
