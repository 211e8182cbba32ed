using System;
using MvvmCross.Platforms.Android.Binding.Target;
using MvxRecycerView.CustomElements;

namespace MvxRecycerView.MvxBinding
{
    /// <summary>
    /// Binds a bool to the strike lines of a TextViewWithLine, e.g. to cross out a completed
    /// answer.
    /// </summary>
    public class CrossedTextViewTargetBinding : MvxAndroidTargetBinding
    {
        public CrossedTextViewTargetBinding(TextViewWithLine target) : base(target)
        {
        }

        public override Type TargetType => typeof(bool);

        protected override void SetValueImpl(object target, object value)
        {
            if (target is TextViewWithLine textView)
            {
                textView.AddStrike = (bool)value;
                // The lines are drawn in OnDraw, so the view is redrawn to show the change.
                textView.Invalidate();
            }
        }
    }
}
