using System;
using Android.Content;
using Android.Graphics;
using Android.Runtime;
using Android.Views;

namespace MvxRecycerView.CustomElements
{
    /// <summary>
    /// Square grid of gridSize by gridSize cells drawn with thin lines, laid under the puzzle
    /// board.
    /// </summary>
    public class SimpleGridView : View
    {
        private readonly int _gridSize;
        private Paint _paint;

        public SimpleGridView(Context context, int gridSize) : base(context)
        {
            _gridSize = gridSize;
            _paint = new Paint();
            _paint.Color = Color.Black;
        }

        protected SimpleGridView(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        public void SetStrokeWidth(float width)
        {
            _paint.StrokeWidth = width;
            Invalidate();
        }

        /// <summary>
        /// Both outer edges are drawn too, so a grid of 12 cells has 13 lines each way.
        /// </summary>
        protected override void OnDraw(Canvas canvas)
        {
            base.OnDraw(canvas);
            if (_gridSize <= 0)
                return;

            var stepX = (float)Width / _gridSize;
            var stepY = (float)Height / _gridSize;
            for (var i = 0; i <= _gridSize; i++)
            {
                canvas.DrawLine(stepX * i, 0, stepX * i, Height, _paint);
                canvas.DrawLine(0, stepY * i, Width, stepY * i, _paint);
            }
        }
    }
}
