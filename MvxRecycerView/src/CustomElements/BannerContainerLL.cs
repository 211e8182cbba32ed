/*
 * Linear layout for a banner. Once AdbForBannerAdmob.BannerHeight holds a positive height in dp,
 * it measures itself at exactly that height converted to pixels. The same pixel height is stored
 * in maxHeight at construction and again on every configuration change, so a rotation or density
 * change recomputes it.
 */
using Android.Content;
using Android.Runtime;
using Android.Util;
using Android.Views;
using Android.Widget;
using Java.Util;
using MvxRecycerView.Infrastructure.Implementation;

namespace MvxRecycerView.CustomElements
{
    public class BannerContainerLL : LinearLayout
    {
        private float maxHeight;

        public BannerContainerLL(Context context)
            : base(context)
        {
            CalculateMaxHeight();
        }

        public BannerContainerLL(Context context, IAttributeSet attrs)
            : base(context, attrs)
        {
            CalculateMaxHeight();
        }

        public BannerContainerLL(Context context, IAttributeSet attrs, int defStyleAttr)
            : base(context, attrs, defStyleAttr)
        {
            CalculateMaxHeight();
        }

        public BannerContainerLL(Context context, IAttributeSet attrs, int defStyleAttr, int defStyleRes)
            : base(context, attrs, defStyleAttr, defStyleRes)
        {
            CalculateMaxHeight();
        }

        /// <summary>
        /// The JNI constructor skips the height calculation, so maxHeight stays zero until the next
        /// configuration change.
        /// </summary>
        protected BannerContainerLL(System.IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        protected override void OnConfigurationChanged(Android.Content.Res.Configuration newConfig)
        {
            base.OnConfigurationChanged(newConfig);
            CalculateMaxHeight();
        }

        protected override void OnMeasure(int widthMeasureSpec, int heightMeasureSpec)
        {

            // A banner height of zero or less leaves the parent's height spec untouched, so the
            // layout sizes itself normally until a height is set.
            if (AdbForBannerAdmob.BannerHeight > 0)
            {
                // Example: BannerHeight 50 dp at density 2.0 gives an exact 100 px height spec;
                // the width spec passes through unchanged.
                heightMeasureSpec = View.MeasureSpec.MakeMeasureSpec((int)TypedValue.ApplyDimension(ComplexUnitType.Dip, AdbForBannerAdmob.BannerHeight, this.Context.Resources.DisplayMetrics), MeasureSpecMode.Exactly);
            }

            base.OnMeasure(widthMeasureSpec, heightMeasureSpec);
        }

        void CalculateMaxHeight()
        {
            maxHeight = SmartBannerHeightPx();
        }

        private float SmartBannerHeightPx()
        {
            DisplayMetrics displayMetrics = this.Context.Resources.DisplayMetrics;
            float widthInDps = displayMetrics.HeightPixels / displayMetrics.Density;
                int height = AdbForBannerAdmob.BannerHeight;
                // ApplyDimension turns the dp height into pixels with the current display metrics,
                // so the result follows the screen density.
                float heightInPixels = TypedValue.ApplyDimension(ComplexUnitType.Dip, height, displayMetrics);
                return heightInPixels;
        }
    }
}
