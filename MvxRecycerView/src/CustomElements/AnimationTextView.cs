using System;
using Android.Content;
using Android.Runtime;
using Android.Util;
using Android.Views.Animations;
using Android.Widget;

namespace MvxRecycerView.CustomElements
{
    /// <summary>
    /// Text view whose text can blink to draw attention; the "Animation" binding switches it on
    /// and off.
    /// </summary>
    public class AnimationTextView : TextView
    {
        public AnimationTextView(Context context) : base(context)
        {
        }

        public AnimationTextView(Context context, IAttributeSet attrs) : base(context, attrs)
        {
        }

        public AnimationTextView(Context context, IAttributeSet attrs, int defStyleAttr) : base(context, attrs, defStyleAttr)
        {
        }

        protected AnimationTextView(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        /// <summary>
        /// True starts an endless fade out and back in; false stops it and leaves the text fully
        /// visible.
        /// </summary>
        public void SetAnimated(bool animated)
        {
            ClearAnimation();
            if (!animated)
                return;

            var blink = new AlphaAnimation(1f, 0.2f)
            {
                Duration = 500,
                RepeatMode = RepeatMode.Reverse,
                RepeatCount = Animation.Infinite
            };
            StartAnimation(blink);
        }
    }
}
