/*
 * MvvmCross binding that sets a view's background to the vertical or horizontal mipmap according
 * to a bound WordVector.
 */
using System;
using Android.OS;
using Android.Views;
using AndroidX.Core.Content;
using Core.Models.Enums;
using MvvmCross.Platforms.Android.Binding.Target;

namespace MvxRecycerView.MvxBinding
{
    public class WordVectorTargetBinding : MvxAndroidTargetBinding
    {
        public WordVectorTargetBinding(View target) : base(target)
        {
        }

        public override Type TargetType => typeof(WordVector);

        protected override void SetValueImpl(object target, object value)
        {
            if (target is View view)
            {
                // Only Vertical maps to the vertical image; every other WordVector value gets the
                // horizontal one, and a null value throws on the unboxing cast.
                if ((WordVector)value == WordVector.Vertical)
                {
                    SetDrawable(view, Resource.Mipmap.vertical);
                }
                else
                {
                    SetDrawable(view, Resource.Mipmap.horizontal);
                }
            }
        }

        private void SetDrawable(View view, int drawable)
        {
            // Below API 16 the Background setter is unavailable, so the older
            // SetBackgroundDrawable call is used.
            if ((int)Build.VERSION.SdkInt < 16)
            {
                view.SetBackgroundDrawable(ContextCompat.GetDrawable(
                    view.Context, drawable));
            }
            else
            {
                view.Background = ContextCompat.GetDrawable(
                    view.Context, drawable);
            }
        }
    }
}
