/*
 * An ImageView that measures as a square whose side is the smaller of its two measure spec sizes.
 */
using System;
using Android.Content;
using Android.Util;
using Android.Views;
using Android.Widget;
using Object = Java.Lang.Object;

namespace MvxRecycerView.CustomElements
{
    public class SquareImageView : ImageView
    {
        public SquareImageView(Context context) : base(context)
        {
        }
            
        public SquareImageView(Context context, IAttributeSet attrs) : base(context, attrs)
        {
        }
            
        public SquareImageView(Context context, IAttributeSet attrs, int defStyleAttr) : base(context, attrs, defStyleAttr)
        {
        }
            
        protected SquareImageView(IntPtr javaReference, Android.Runtime.JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        protected override void OnMeasure(int widthMeasureSpec, int heightMeasureSpec)
        {
            int widthSize = MeasureSpec.GetSize(widthMeasureSpec);
            int heightSize = MeasureSpec.GetSize(heightMeasureSpec);
            // When both modes are Unspecified, the width first takes the height size and the
            // height then copies it, so both sides use the height spec's size.
            if (MeasureSpec.GetMode(widthMeasureSpec) == MeasureSpecMode.Unspecified)
                widthSize = heightSize;
            if (MeasureSpec.GetMode(heightMeasureSpec) == MeasureSpecMode.Unspecified)
                heightSize = widthSize;
            // For example, a width of 300 and a height of 500 give an exact 300x300. An
            // Unspecified spec takes its side from the other spec.
            int size = MeasureSpec.MakeMeasureSpec(widthSize < heightSize ? widthSize : heightSize, MeasureSpecMode.Exactly);
            // The same Exactly spec goes to both dimensions, so the base measures with equal width
            // and height.
            base.OnMeasure(size, size);
        }
    }
}
