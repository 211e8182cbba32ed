/*
 * Seek bar that acts as its own change listener and passes every progress change to a bindable
 * ValueChanged command. Below API 21 it swaps in the app's progress and thumb drawables. Every
 * constructor runs this setup, including the JNI one.
 */
using Android.Content;
using Android.Runtime;
using Android.Util;
using Android.Widget;
using AndroidX.Core.Content;
using MvvmCross.Commands;
using System;

namespace MvxRecycerView.CustomElements
{
    public class CustomSeekBar : SeekBar, SeekBar.IOnSeekBarChangeListener
    {
        /// <summary>
        /// Receives each new progress value. While the command is null, changes are ignored.
        /// </summary>
        public IMvxCommand<int> ValueChanged { get; set; }

        public CustomSeekBar(Context context) : base(context)
        {
            init();

        }
        public CustomSeekBar(Context context, IAttributeSet attrs) : base(context, attrs)
        {
            init();

        }

        public CustomSeekBar(Context context, IAttributeSet attrs, int defStyleAttr) : base(context, attrs, defStyleAttr)
        {
            init();
        }

        public CustomSeekBar(Context context, IAttributeSet attrs, int defStyleAttr, int defStyleRes) : base(context, attrs, defStyleAttr, defStyleRes)
        {
            init();
        }

        protected CustomSeekBar(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
            init();

        }

        void init()
        {
            if ((int)global::Android.OS.Build.VERSION.SdkInt < 21)
            {
                ProgressDrawable = ContextCompat.GetDrawable(this.Context, Resource.Drawable.PicrossGameProgress);
                this.SetThumb(ContextCompat.GetDrawable(Context, Resource.Drawable.PicrossGameThumb));
            }
            SetOnSeekBarChangeListener(this);
        }

        /// <summary>
        /// Fires for user drags and programmatic changes alike, because fromUser is not checked.
        /// </summary>
        public void OnProgressChanged(SeekBar seekBar, int progress, bool fromUser)
        {
            ValueChanged?.Execute(progress);
        }

        /// <summary>
        /// Tracking start and stop need no handling, but the listener interface requires both
        /// methods.
        /// </summary>
        public void OnStartTrackingTouch(SeekBar seekBar)
        {
        }

        public void OnStopTrackingTouch(SeekBar seekBar)
        {
        }
    }
}
