/*
 * A TextView that, when AddStrike is true, draws black horizontal lines over its text after the
 * normal text drawing. The lines are spaced evenly down the view's height, one for each text line.
 * Each line spans that line's measured text bounds plus one average character width. The init
 * method, run by every constructor, sets up the line paint with its stroke width from a dimension
 * resource, and sets the comic_sans_ms typeface.
 */
using Android.Content;
using Android.Graphics;
using Android.Runtime;
using Android.Util;
using Android.Views;
using Android.Widget;

using AndroidX.Core.Content;
using AndroidX.Core.Content.Resources;
using System;

using StringConstants = MvxRecycerView.Constants.StringConstantsDroid;
using R = MvxRecycerView.DroidResource;

namespace MvxRecycerView.CustomElements
{
    public class TextViewWithLine : TextView
    {
        private Paint _paint;
        /// <summary>
        /// Read only in OnDraw; setting it does not request a redraw, so the change shows on the
        /// next draw.
        /// </summary>
        public bool AddStrike
        {
            get;
            set;
        }

        /// <summary>
        /// Reused by every OnDraw pass to receive the measured text bounds.
        /// </summary>
        private Rect bounds = new Rect();
        public TextViewWithLine(Context context) : base(context)
        {
            init();
        }

        public TextViewWithLine(Context context, IAttributeSet attrs) : base(context, attrs)
        {
            init();
        }

        public TextViewWithLine(Context context, IAttributeSet attrs, int defStyleAttr) : base(context, attrs, defStyleAttr)
        {
            init();
        }

        public TextViewWithLine(Context context, IAttributeSet attrs, int defStyleAttr, int defStyleRes) : base(context, attrs, defStyleAttr, defStyleRes)
        {
            init();
        }

        protected TextViewWithLine(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
            init();
        }

        protected override void OnDraw(Canvas canvas)
        {
            base.OnDraw(canvas);
            if (AddStrike)
            {
                int l = 0;

                // With LineCount 2, iStep is 1/3 and lines are drawn at one third and two thirds
                // of Height; with LineCount 0, iStep is 1 and nothing is drawn.
                var iStep = 1f / (1 + LineCount);

                // Floating-point accumulation can add one extra pass, so the line index is also
                // bounded by LineCount.
                for (float i = iStep; i < 1 && l < LineCount; i += iStep)
                {
                    var lineStart = Layout.GetLineStart(l);
                    var lineEnd = Layout.GetLineEnd(l);
                    var lineText = Text.Substring(lineStart, lineEnd - lineStart);
                    // The view's own Paint measures the text, while _paint only draws the lines.
                    Paint.GetTextBounds(lineText, 0, lineText.Length, bounds);
                    l++;
                    var iYAxis = (int)(Height * i);
                    // Each line runs one average character width past the right edge of the text.
                    // A text line with 0 characters gets no extra width.
                    var iLength = lineText.Length == 0 ? 0 : bounds.Width() / lineText.Length;
                    var iXAxis = bounds.Right + iLength;

                    canvas.DrawLine(bounds.Left, iYAxis, iXAxis, iYAxis, _paint);
                }

            }
        }

        private void init()
        {
            _paint = new Paint();
            _paint.Color = Color.Black;
            _paint.StrokeWidth = (int)Resources.GetDimension(R.Dimension.crossword_answer_line);
            using (var typeface = ResourcesCompat.GetFont(Context, R.Font.comic_sans_ms))
            {
                Typeface = typeface;
            }
        }
    }
}
