/*
 * Shrinks this text view's font after a draw whenever its laid-out lines are taller than the view.
 * Every constructor sets the bundled regular font. Each draw adds up the line bounds, compares the
 * sum with the view height and, on overflow, scales the pixel text size by the ratio of the two
 * heights.
 */
using Android.Content;
using Android.Graphics;
using Android.Runtime;
using Android.Util;
using Android.Widget;
using AndroidX.Core.Content.Resources;
using Microsoft.AppCenter.Crashes;

namespace MvxRecycerView.CustomElements
{
    public class AutoResizebleTextView : TextView
    {

        public AutoResizebleTextView(Context context) : base(context)
        {
            init();

        }
        public AutoResizebleTextView(Context context, IAttributeSet attrs) : base(context, attrs)
        {
            init();

        }
        public AutoResizebleTextView(Context context, IAttributeSet attrs, int defStyleAttr) : base(context, attrs, defStyleAttr)
        {
            init();
        }
        protected AutoResizebleTextView(System.IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
            init();
        }

        protected override void OnDraw(Canvas canvas)
        {
            base.OnDraw(canvas);

            // Any failure while measuring or resizing is reported to App Center Crashes, so the
            // draw itself does not fail.
            try
            {
                var viewHeight = this.Height;


                int textHeight = 0;

                for (int i = 0; i < LineCount; i++)
                {
                    using var r = new Rect();
                    GetLineBounds(i, r);
                    textHeight += r.Height();
                }

                if (textHeight > viewHeight)
                {
                    float textSize = this.TextSize;
                    float newTextSize = ((viewHeight * textSize) / textHeight);


                    this.SetTextSize(Android.Util.ComplexUnitType.Px, newTextSize);
                }
            }
            catch (System.Exception ex)
            {
                Crashes.TrackError(ex);
            }
        }

        void init()
        {
            using Typeface typeface = ResourcesCompat.GetFont(Context, Resource.Font.opensans_regular);
            SetTypeface(typeface, TypefaceStyle.Normal);
        }
    }
}
