using Android.Content;
using Android.Util;
using Android.Views;
using AndroidX.ConstraintLayout.Widget;

using Object = Java.Lang.Object;
using Android.Runtime;

namespace MvxRecycerView.CustomElements
{
    /// <summary>
    /// Constraint layout kept square, sized to the smaller of the two offered dimensions.
    /// </summary>
    [Core.Preserve (AllMembers = true)]
    public class SquareConstraintLayout : ConstraintLayout
    {
        public SquareConstraintLayout(Context context) : base(context) { }
        public SquareConstraintLayout(Context context, IAttributeSet attrs) : base(context, attrs) { }
        public SquareConstraintLayout(Context context, IAttributeSet attrs, int defStyleAttr) : base(context, attrs, defStyleAttr) { }
        protected SquareConstraintLayout(System.IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base(javaReference, transfer) { }

        protected override void OnMeasure(int widthMeasureSpec, int heightMeasureSpec)
        {
            int widthSize = MeasureSpec.GetSize(widthMeasureSpec);
            int heightSize = MeasureSpec.GetSize(heightMeasureSpec);
            if (MeasureSpec.GetMode(heightMeasureSpec) == MeasureSpecMode.Unspecified) heightSize = widthSize;
            if (MeasureSpec.GetMode(widthMeasureSpec) == MeasureSpecMode.Unspecified) widthSize = heightSize;
            // The side is the smaller of the two spec sizes and is forced as Exactly. For example,
            // 400x600 becomes 400x400. An Unspecified spec takes the size of the other spec.
            int size = MeasureSpec.MakeMeasureSpec(widthSize < heightSize ? widthSize : heightSize, MeasureSpecMode.Exactly);
            base.OnMeasure(size, size);
        }
    }
}
