/*
 * MvvmCross binding that inflates and shows a ViewStub once a bound bool turns true; false does
 * nothing.
 */
using System;
using Android.Views;
using MvvmCross.Platforms.Android.Binding.Target;

namespace MvxRecycerView.MvxBinding
{
    public class ViewStubInvalideteTargetBinding : MvxAndroidTargetBinding
    {
        public ViewStubInvalideteTargetBinding(ViewStub target) : base(target)
        {
        }

        public override Type TargetType => typeof(bool);

        protected override void SetValueImpl(object target, object value)
        {
            if ((bool)value)
            {
                // A stub loses its parent when inflated, so the Parent check stops a second
                // Inflate, which would throw.
                if ((target as ViewStub)?.Parent != null) (target as ViewStub).Inflate();
                (target as ViewStub).Visibility = ViewStates.Visible;
            }
        }
    }
}
