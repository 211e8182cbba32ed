/*
 * Text view that turns off font padding, uses the bundled regular font and moves its text
 * vertically when drawing by twice the difference between text size and line height. The
 * context-only constructor skips the font and padding setup, but the shift still applies.
 */
using Android.Content;
using Android.Graphics;
using Android.Runtime;
using Android.Util;
using Android.Widget;
using AndroidX.Core.Content.Resources;
using MvxRecycerView.Infrastructure.Implementation;

namespace MvxRecycerView.CustomElements
{


    public class NoPaddingTextView : TextView
    {
        private int mAdditionalPadding;

        public NoPaddingTextView(Context context) : base(context)
        {
        }

        public NoPaddingTextView(Context context, IAttributeSet attrs) : base(context, attrs)
        {
            Init(attrs);
        }

        public NoPaddingTextView(Context context, IAttributeSet attrs, int defStyleAttr) : base(context, attrs, defStyleAttr)
        {
            Init(attrs);
        }


        public NoPaddingTextView(Context context, IAttributeSet attrs, int defStyleAttrr, int defStyleRes) : base(context, attrs, defStyleAttrr, defStyleRes)
        {
            Init(attrs);
        }

        void Init(IAttributeSet attrs)
        {
            // With font padding off, the line box no longer reserves extra space above and below
            // the glyphs.
            SetIncludeFontPadding(false);
            using Typeface typeface = ResourcesCompat.GetFont(this.Context, Resource.Font.opensans_regular);
            Typeface = typeface;
        }

        protected override void OnDraw(Canvas canvas)
        {
            // When LineHeight exceeds TextSize, the offset is negative and the text moves up.
            // Example: text size 40 px and line height 54 px give -14, which moves the canvas 28
            // px up.
            float offset = TextSize - LineHeight;
            canvas.Translate(0, offset * 2);
            base.OnDraw(canvas);

        }

    }
}
