/*
 * Button that calls the media service's ClickSound on each click in place of the platform click
 * sound and uses the bundled regular font. From API 23 it also sets the theme's selectable-item
 * background as its foreground. When the enableDelay attribute is set, each click disables the
 * button for 300 ms. The JNI constructor skips all of this setup.
 */
using Android.Content;
using Android.Graphics;
using Android.Runtime;
using Android.Util;
using Android.Widget;
using MvvmCross;
using MvxRecycerView.Infrastructure.Interfaces;
using System;

namespace MvxRecycerView.CustomElements
{
    public class SoundButtonView : Button
    {
        private IMediaService _mediaService;
        /// <summary>
        /// Set only by the XML constructors; the context-only constructor leaves it false, so there
        /// is no delay.
        /// </summary>
        private bool enableDelay;

        public SoundButtonView(Context context) : base(context)
        {
            InitMedia(context);
        }

        public SoundButtonView(Context context, IAttributeSet attrs) : base(context, attrs)
        {
            InitMedia(context);
            InitAttributes(context, attrs);

        }

        public SoundButtonView(Context context, IAttributeSet attrs, int defStyleAttr) : base(context, attrs, defStyleAttr)
        {
            InitMedia(context);
            InitAttributes(context, attrs);
        }

        public SoundButtonView(Context context, IAttributeSet attrs, int defStyleAttr, int defStyleRes) : base(context, attrs, defStyleAttr, defStyleRes)
        {
            InitMedia(context);
            InitAttributes(context, attrs);
        }

        protected SoundButtonView(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        private void InitMedia(Context ctx)
        {
            _mediaService = Mvx.Resolve<IMediaService>();
            this.SoundEffectsEnabled = false;
            Click += SoundButtonView_Click;
            InitFont(ctx);
        }

        void InitAttributes(Context ctx, IAttributeSet attrs)
        {
            Android.Content.Res.TypedArray typedArray = ctx.ObtainStyledAttributes(attrs, Resource.Styleable.SoundButtonView);
            // A missing enableDelay attribute means no delay.
            enableDelay = typedArray.GetBoolean(Resource.Styleable.SoundButtonView_enableDelay, false);
        }

        void InitFont(Context context)
        {
            // Failures while setting the font or the foreground are swallowed, and the button
            // keeps its default look.
            try
            {
                using Typeface typeface = AndroidX.Core.Content.Resources.ResourcesCompat.GetFont(context, Resource.Font.opensans_regular);
                Typeface = typeface;

                // Foreground on a plain view exists only from API 23, hence the version check.
                if ((int)Android.OS.Build.VERSION.SdkInt >= 23)
                {
                    var outValue = new Android.Util.TypedValue();
                    this.Context.Theme.ResolveAttribute(Android.Resource.Attribute.SelectableItemBackground, outValue, true);
                    this.Foreground = this.Context.GetDrawable(outValue.ResourceId);
                }

            }
            catch (Exception)
            {

            }

        }

        private void SoundButtonView_Click(object sender, System.EventArgs e)
        {
            if (enableDelay)
            {
                // Clearing both Clickable and Enabled blocks further clicks during the 300 ms
                // window and shows the disabled state. The posted action restores both properties.
                this.Clickable = false;
                this.Enabled = false;
                this.PostDelayed(() =>
                {
                    this.Clickable = true;
                    this.Enabled = true;
                }, 300);
            }

            // The sound plays on every handled click, including the click that starts the delay. A
            // null service is skipped.
            _mediaService?.ClickSound();
        }
    }
}
