/*
 * Constraint layout that chooses one of three background drawables from its height-to-width ratio
 * each time its size changes. The small, medium and big drawables come from DialogBackground
 * attributes in the XML constructors; the other constructors leave all three null. Each background
 * change is posted, so it runs after the size-change callback has returned.
 */
using Android.Content;
using Android.Runtime;
using Android.Util;
using AndroidX.ConstraintLayout.Widget;
using System;

namespace MvxRecycerView.CustomElements
{
    public class DialogBasicContainer : ConstraintLayout
    {
        Android.Graphics.Drawables.Drawable backgroundSmall;
        Android.Graphics.Drawables.Drawable backgroundMedium;
        Android.Graphics.Drawables.Drawable backgroundBig;

        public DialogBasicContainer(Context context) : base(context)
        {
        }

        public DialogBasicContainer(Context context, IAttributeSet attrs) : base(context, attrs)
        {
            InitAttrs(context, attrs);

        }

        public DialogBasicContainer(Context context, IAttributeSet attrs, int defStyleAttr) : base(context, attrs, defStyleAttr)
        {
            InitAttrs(context, attrs);
        }

        protected DialogBasicContainer(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        void InitAttrs(Context context, IAttributeSet attrs)
        {
            Android.Content.Res.TypedArray typedArray = context.Theme.ObtainStyledAttributes(attrs, Resource.Styleable.DialogBackground, 0, 0);
            backgroundSmall = typedArray.GetDrawable(Resource.Styleable.DialogBackground_small);
            backgroundMedium = typedArray.GetDrawable(Resource.Styleable.DialogBackground_medium);
            backgroundBig = typedArray.GetDrawable(Resource.Styleable.DialogBackground_big);
        }

        protected override void OnSizeChanged(int w, int h, int oldw, int oldh)
        {
            base.OnSizeChanged(w, h, oldw, oldh);
            // Example: 500 px wide and 700 px high gives 1.4. A zero width makes the float
            // division produce infinity, or NaN when the height is also zero; NaN fails both
            // checks and falls through to small.
            float ratio = (float)h / (float)w;
            // Ratios of 1.4 and above use the big drawable when one is set; without it, the checks
            // fall through to medium.
            if (ratio >= 1.4 && backgroundBig != null)
            {
                Post(() =>
                {
                    this.Background = backgroundBig;
                });
                return;
            }

            // Ratios from 0.5 use the medium drawable when one is set, for example 500 by 500
            // gives 1.0. Tall shapes with no big drawable also land here.
            if (ratio >= 0.5 && backgroundMedium != null)
            {
                Post(() =>
                {
                    this.Background = backgroundMedium;
                });
                return;
            }

            // Every remaining case gets the small drawable. If small is null, this clears the
            // background.
            Post(() =>
            {
                this.Background = backgroundSmall;
            });
        }

        /// <summary>
        /// The drawables are kept across detach so a view attached again can still use them; they
        /// are disposed with the view.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                backgroundSmall?.Dispose();
                backgroundMedium?.Dispose();
                backgroundBig?.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
