/*
 * Draws one puzzle piece from a jagged array of letters. The rows share the height equally, and
 * each row divides the width by its own letter count, so rows of different lengths get cells of
 * different widths. The solved fill is painted first, under the letters. SetContent and SetSolved
 * redraw the view, and init prepares both paints from every constructor.
 */
using System;
using Android.Content;
using Android.Graphics;
using Android.Runtime;
using Android.Util;
using Android.Views;
using AndroidX.Core.Content.Resources;

namespace MvxRecycerView
{
    /// <summary>
    /// One piece of the puzzle board: draws its block of letters row by row, one cell per letter,
    /// on a tinted fill once the piece is solved.
    /// </summary>
    public class PackageCellView : View
    {
        /// <summary>
        /// Rows may differ in length. If the array is null or empty, only the solved fill is drawn.
        /// </summary>
        private char[][] _content;
        private bool _solved;
        private Paint _textPaint;
        private Paint _solvedPaint;

        public PackageCellView(Context context) : base(context)
        {
            init();
        }

        public PackageCellView(Context context, IAttributeSet attrs) : base(context, attrs)
        {
            init();
        }

        public PackageCellView(Context context, IAttributeSet attrs, int defStyleAttr) : base(context, attrs, defStyleAttr)
        {
            init();
        }

        protected PackageCellView(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
            init();
        }

        public void SetContent(char[][] content)
        {
            _content = content;
            Invalidate();
        }

        /// <summary>
        /// Returns the array that was set, not a copy.
        /// </summary>
        public char[][] GetContent() => _content;

        public void SetSolved(bool solved)
        {
            _solved = solved;
            Invalidate();
        }

        protected override void OnDraw(Canvas canvas)
        {
            base.OnDraw(canvas);
            if (_solved)
            {
                canvas.DrawRect(0, 0, Width, Height, _solvedPaint);
            }
            if (_content == null || _content.Length == 0)
                return;

            // For example, a height of 90 with 3 rows gives 30 px rows and text 18 px high.
            var cellHeight = (float)Height / _content.Length;
            _textPaint.TextSize = cellHeight * 0.6f;
            for (var row = 0; row < _content.Length; row++)
            {
                var letters = _content[row];
                if (letters == null || letters.Length == 0)
                    continue;

                // For example, 4 letters in a width of 120 give 30 px cells centred at 15, 45, 75
                // and 105.
                var cellWidth = (float)Width / letters.Length;
                // The baseline is moved down by half the text height so the letter sits in the
                // middle of its cell.
                var baseline = cellHeight * row + cellHeight / 2 - (_textPaint.Descent() + _textPaint.Ascent()) / 2;
                for (var column = 0; column < letters.Length; column++)
                {
                    // Empty cells of the block keep no letter.
                    if (letters[column] == '\0' || letters[column] == ' ')
                        continue;

                    canvas.DrawText(letters[column].ToString(), cellWidth * column + cellWidth / 2, baseline, _textPaint);
                }
            }
        }

        void init()
        {
            // Centre alignment puts each letter's middle on the x given to DrawText.
            _textPaint = new Paint(PaintFlags.AntiAlias);
            _textPaint.Color = Color.Black;
            _textPaint.TextAlign = Paint.Align.Center;
            using (var typeface = ResourcesCompat.GetFont(Context, Resource.Font.letters))
            {
                _textPaint.SetTypeface(typeface);
            }
            _solvedPaint = new Paint();
            // The tint painted under a solved piece.
            _solvedPaint.Color = Color.ParseColor("#bed1d1");
        }
    }
}
