/*
 * MvvmCross binding that colors a word cell's background from four bound flags, keeping the kind
 * of drawable it already has.
 */
using System;
using Android.Content.Res;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Opengl;
using Android.OS;
using Android.Views;
using Android.Widget;
using AndroidX.Core.Content;
using Core.Models.Enums;
using MvvmCross.Platforms.Android.Binding.Target;

namespace MvxRecycerView.MvxBinding
{
    public class WordItemTargetBinding : MvxAndroidTargetBinding
    {
        public override Type TargetType => typeof(Tuple<bool, bool, bool, bool>);

        public WordItemTargetBinding(TextView target) : base(target)
        {
        }

        Android.Graphics.Color backgroundColor;

        protected override void SetValueImpl(object target, object value)
        {
            if (target is TextView textView && value is Tuple<bool, bool, bool, bool> colors)
            {
                // Priority: Item3 wins; otherwise Item1 gives the second color unless Item2 and
                // Item4 are both set; then Item2 alone gives the third color; else white. Example:
                // (true, true, false, true) skips the second branch and gets #bed1d1.
                if (colors.Item3)
                {
                    backgroundColor = Android.Graphics.Color.ParseColor("#ea7e7e");
                }
                else if ((colors.Item1 && colors.Item2 && !colors.Item4) || (colors.Item1 && !colors.Item2))
                {
                    backgroundColor = Android.Graphics.Color.ParseColor("#F8DB95");
                }
                else if (colors.Item2)
                {
                    backgroundColor = Android.Graphics.Color.ParseColor("#bed1d1");
                }
                else
                {
                    backgroundColor = Android.Graphics.Color.White;
                }

                // Mutate gives this view its own drawable state, so recoloring doesn't change
                // other views sharing the same background resource.
                var drawable = textView.Background?.Mutate();
                // Only shape, gradient and plain color drawables are recolored; any other drawable
                // or a null background keeps its color.
                if (drawable is ShapeDrawable)
                {
                    ((ShapeDrawable)drawable).Paint.Color = backgroundColor;
                }
                else if (drawable is GradientDrawable)
                {
                    ((GradientDrawable)drawable).SetColor((int)backgroundColor);
                }
                else if (drawable is ColorDrawable)
                {
                    ((ColorDrawable)drawable).Color = backgroundColor;
                }
            }
        }
    }
}
