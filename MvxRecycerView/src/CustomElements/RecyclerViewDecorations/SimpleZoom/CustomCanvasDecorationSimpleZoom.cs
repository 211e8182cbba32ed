using Android.Animation;
using Android.Graphics;
using Android.Views;

namespace MvxRecycerView.CustomElements.RecyclerViewDecorations.SimpleZoom
{
    /// <summary>
    /// Zooms the canvas of the view it decorates about the centre of a pivot view, e.g. the centre
    /// image of a hidden-picture puzzle. The decorated view calls OnDraw before drawing itself.
    /// </summary>
    public class CustomCanvasDecorationSimpleZoom
    {
        private readonly int _startDelay;
        private readonly View _pivotView;
        private float _scale = 1f;

        public CustomCanvasDecorationSimpleZoom(int startDelay, View pivotView)
        {
            _startDelay = startDelay;
            _pivotView = pivotView;
        }

        public void OnDraw(Canvas canvas)
        {
            if (_pivotView == null)
                return;

            canvas.Scale(_scale, _scale, _pivotView.GetX() + _pivotView.Width / 2f, _pivotView.GetY() + _pivotView.Height / 2f);
        }

        /// <summary>
        /// Animates the zoom from its current value to scale over duration milliseconds, redrawing
        /// the view on every step.
        /// </summary>
        public void OnZoom(View view, float scale, int duration)
        {
            var animator = ValueAnimator.OfFloat(_scale, scale);
            animator.SetDuration(duration);
            animator.StartDelay = _startDelay;
            animator.Update += (sender, e) =>
            {
                _scale = (float)e.Animation.AnimatedValue;
                view?.Invalidate();
            };
            animator.Start();
        }
    }
}
