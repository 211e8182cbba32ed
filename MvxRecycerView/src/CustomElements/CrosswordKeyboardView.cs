/*
 * Keyboard view that draws each key label a second time, centered, on top of the base keyboard
 * drawing. It uses a sans-serif typeface, a fixed color and a text size from a dimension resource.
 * The typeface and color are set by the XML constructors. The JNI constructor skips that setup, so
 * OnDraw then stops after the base drawing.
 */
using Android.OS;
using Android.Content;
using Android.Util;
using Android.Graphics;
using Android.Runtime;

namespace MvxRecycerView.CustomElements
{

    public class CrosswordKeyboardView : Android.InputMethodServices.KeyboardView
    {
        private Android.Graphics.Paint paint;

        Android.Graphics.Typeface fontkeys;
        int textSize;
        Android.Graphics.Color textColor;
        Android.Graphics.Rect bounds = new Android.Graphics.Rect();

        public CrosswordKeyboardView(Android.Content.Context context, IAttributeSet attrs) : base(context, attrs)
        {
            InitView(context);
        }
        public CrosswordKeyboardView(Android.Content.Context context, IAttributeSet attrs, int defStyleAttr)
           : base(context, attrs, defStyleAttr)
        {
            InitView(context);
        }

        public CrosswordKeyboardView(Android.Content.Context context, IAttributeSet attrs, int defStyleAttr, int defStyleRes)
           : base(context, attrs, defStyleAttr, defStyleRes)
        {
            InitView(context);
        }
        protected CrosswordKeyboardView(System.IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        public override void OnMeasure(int widthMeasureSpec, int heightMeasureSpec)
        {

            base.OnMeasure(widthMeasureSpec, heightMeasureSpec);
        }

        public override void OnDraw(Canvas canvas)
        {
            base.OnDraw(canvas);
            // A new paint is created on every draw, and the text size and typeface are applied to
            // it again each time.
            paint = new Paint();
            if (fontkeys == null)
            {
                return;
            }
            textSize = Resources.GetDimensionPixelSize(Resource.Dimension.font_size_circlekeyboard);
            paint.TextAlign = Paint.Align.Center;
            paint.TextSize = textSize;
            paint.SetTypeface(fontkeys);
            // The bounds of a single capital letter give the glyph height used to center the
            // labels vertically.
            paint.GetTextBounds("A", 0, 1, bounds);
            paint.Color = textColor;
            // No keyboard or no key list means only the base drawing is shown.
            if (Keyboard?.Keys == null)
                return;
            foreach (Android.InputMethodServices.Keyboard.Key v in Keyboard?.Keys)
            {
                if (v.Label != null && canvas != null)
                {
                    // With center alignment, x is the key's horizontal middle. DrawText takes a
                    // baseline, so y is the key's vertical middle plus half the letter height.
                    // Example: a key at Y 100 with height 60 and a letter 20 px tall gives a
                    // baseline at 140.
                    canvas.DrawText(v?.Label?.ToString(), v.X + v.Width / 2, v.Y + v.Height / 2 + bounds.Height() / 2, paint);
                }
            }
        }

        void InitView(Context context)
        {
            fontkeys = Typeface.Create("sans-serif", TypefaceStyle.Normal);
            textColor = Android.Graphics.Color.ParseColor("#1f2624");
        }
    }
}
