/*
 * MvvmCross binding that resizes a TextView's text from a bound FontSize value, logging each
 * construction and update.
 */
using System;
using Android.Util;
using Android.Widget;
using Core.Enums;
using MvvmCross.Platforms.Android.Binding.Target;
using MvxRecycerView.Helpers;

namespace MvxRecycerView.MvxBinding
{
    public class TextViewFontTargetBinding : MvxAndroidTargetBinding
    {
        private string _tag = "TextViewFontTargetBinding";

        public TextViewFontTargetBinding(TextView target) : base(target)
        {
            Log.Info(_tag, "Constructor");
        }

        public override Type TargetType => typeof(FontSize);

        protected override void SetValueImpl(object target, object value)
        {
            Log.Info(_tag, "SetValueImpl");

            if (target is TextView targetView)
            {
                // The size from FontHelpers.TextSizeByFont is applied in raw pixels, and the
                // change is posted so it runs on the view's UI thread.
                targetView.Post(new Action(() =>
                {
                    (target as TextView)?.SetTextSize(ComplexUnitType.Px, FontHelpers.TextSizeByFont((FontSize)value, targetView.Context));
                }));
            }
        }
    }
}
