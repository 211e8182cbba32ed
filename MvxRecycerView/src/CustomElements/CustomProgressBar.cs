/*
 * Progress bar whose indeterminate drawable is tinted white or black according to a boolean
 * CustomProgressBar attribute when the bar is created from XML. The context-only and JNI
 * constructors skip this and keep the default tint.
 */
using Android.Content;
using Android.Runtime;
using Android.Util;
using Android.Widget;
using System;

namespace MvxRecycerView.CustomElements
{
    public class CustomProgressBar : ProgressBar
    {
        public CustomProgressBar(Context context) : base(context)
        {
        }

        public CustomProgressBar(Context context,IAttributeSet attrs) : base(context, attrs)
        {
            Init(context, attrs);
        }

        public CustomProgressBar(Context context, IAttributeSet attrs, int defStyleAttr) : base(context, attrs, defStyleAttr)
        {
            Init(context, attrs);
        }

        public CustomProgressBar(Context context, IAttributeSet attrs, int defStyleAttr, int defStyleRes) : base(context, attrs, defStyleAttr, defStyleRes)
        {
            Init(context, attrs);
        }

        protected CustomProgressBar(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        void Init(Context context, IAttributeSet attrs)
        {
            Android.Content.Res.TypedArray typedArray = null;

            try
            {
                typedArray = context.Theme.ObtainStyledAttributes(attrs, Resource.Styleable.CustomProgressBar, 0, 0);

                // Index 0 is the first attribute in the CustomProgressBar styleable. When that
                // attribute is absent, the bar is tinted black.
                bool white = (typedArray.GetBoolean(0, false));
                // SrcIn keeps the drawable's shape and alpha but replaces its colors with the
                // chosen one.
                this.IndeterminateDrawable.SetColorFilter(this.Context.Resources.GetColor(white ? global::Android.Resource.Color.White : global::Android.Resource.Color.Black), global::Android.Graphics.PorterDuff.Mode.SrcIn);

            }
            catch (Exception) { }
            finally
            {
                // The typed array is recycled even when reading or tinting throws. Any such
                // exception is swallowed, and the bar keeps its default look.
                if (typedArray != null)
                {
                    typedArray.Recycle();
                }
            }
        }

    }
}
