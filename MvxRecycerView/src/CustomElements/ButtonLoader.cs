/*
 * Button-like relative layout that swaps between a centered text label and an indeterminate
 * spinner. Construction first reads the ButtonLoader styled attributes, then applies the
 * background and vertical padding, and then builds both child views from those values, so that
 * order must stay. Neither child is attached at construction; the first SetLoader call posts the
 * swap that adds one of them. Clicks made while the view is enabled call the media service's
 * ClickSound.
 */
using Android.Content;
using Android.Content.Res;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.OS;
using Android.Runtime;
using Android.Util;
using Android.Views;
using Android.Widget;
using MvvmCross;
using MvxRecycerView.Infrastructure.Interfaces;
using System;

namespace MvxRecycerView.CustomElements
{
    public class ButtonLoader : RelativeLayout
    {
        /// <summary>
        /// One params object is shared by the label and the spinner; -2 is wrap_content in both
        /// directions, and only one of the two children is attached at a time.
        /// </summary>
        RelativeLayout.LayoutParams parametrs = new RelativeLayout.LayoutParams(-2, -2);
        int paddingVertical;
        Drawable background;

        ProgressBar progressBar;

        TextView textButton;
        Context context;
        IAttributeSet attrs;
        /// <summary>
        /// Last label text; HideLoader copies it back onto the label when the spinner is removed.
        /// </summary>
        public string Text { get; set; } = "";

        Typeface font;

        IMediaService mediaService;

        public ButtonLoader(Context context, IAttributeSet attrs) : base(context, attrs)
        {
            InitView(context, attrs);
        }

        public ButtonLoader(Context context, IAttributeSet attrs, int defStyleAttr) : base(context, attrs, defStyleAttr)
        {
            InitView(context, attrs);
        }

        public ButtonLoader(Context context, IAttributeSet attrs, int defStyleAttr, int defStyleRes) : base(context, attrs, defStyleAttr, defStyleRes)
        {
            InitView(context, attrs);
        }

        /// <summary>
        /// The JNI constructor skips InitView, so the attributes, children and click handler stay
        /// unset for instances created this way.
        /// </summary>
        protected ButtonLoader(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        private void InitView(Context context, IAttributeSet attrs)
        {
            mediaService = Mvx.Resolve<IMediaService>();
            this.attrs = attrs;
            this.context = context;
            InitAttrs();
            InitFont(context);
            SetDrawable();
            CreateTextView();
            CreteProgressBar();
            SetGravity(GravityFlags.Center);
            InitMedia(context);
        }

        void InitFont(Context context)
        {
            font = AndroidX
            .Core
            .Content
            .Resources
            .ResourcesCompat.GetFont(context, Resource.Font.opensans_regular);
        }

        /// <summary>
        /// Updates both the label and the stored Text, so a later HideLoader keeps the new text.
        /// Below API 21 the regular font is applied again after the text changes.
        /// </summary>
        public void SetText(string text)
        {
            textButton.Text = text;
            Text = text;

            if ((int)Build.VERSION.SdkInt < 21)
            {
                using Typeface typeface = AndroidX.Core.Content.Resources.ResourcesCompat.GetFont(textButton.Context, Resource.Font.opensans_regular);
                textButton.Typeface = typeface;
            }
        }

        private void InitMedia(Context ctx)
        {
            Click += SoundButtonView_Click;
        }
        private void SoundButtonView_Click(object sender, System.EventArgs e)
        {
            // A disabled button stays silent. A null media service is skipped.
            if (Enabled)
            {
                mediaService?.ClickSound();
            }
        }

        public void SetLoader(bool value)
        {
            if (value)
            {
                ShowLoader();
            }
            else
            {
                HideLoader();
            }
        }
        public Color LoaderColor { get; set; } 

        public Color TextColor { get; set; } 

        public float TextSize { get; set; } 

        /// <summary>
        /// Attributes missing from XML fall back to white colors, zero text size and zero vertical
        /// padding, and the background drawable may then be null.
        /// </summary>
        void InitAttrs()
        {
            TypedArray ta = context.Theme.ObtainStyledAttributes(attrs, Resource.Styleable.ButtonLoader, 0, 0);
            Text = ta.GetText(Resource.Styleable.ButtonLoader_loaderTitle);
            LoaderColor = ta.GetColor(Resource.Styleable.ButtonLoader_loaderColor, Color.White);
            TextColor = ta.GetColor(Resource.Styleable.ButtonLoader_loaderTextColor, Color.White);
            // Stored in pixels; CreateTextView applies it one pixel smaller.
            TextSize = ta.GetDimensionPixelSize(Resource.Styleable.ButtonLoader_loaderTextSize, 0);
            background = ta.GetDrawable(Resource.Styleable.ButtonLoader_loaderBackground);
            paddingVertical = ta.GetDimensionPixelSize(Resource.Styleable.ButtonLoader_loaderPaddingVertical, (int)TypedValue.ApplyDimension(ComplexUnitType.Dip, 0, this.Resources.DisplayMetrics));
        }

        void SetDrawable()
        {
            SetBackgroundDrawable(background);
            // Only the top and bottom padding come from the attribute; left and right keep the
            // view's current padding.
            this.SetPadding(this.PaddingLeft, paddingVertical, this.PaddingRight, paddingVertical);
        }
        void CreateTextView()
        {

            textButton = new TextView(context);
            textButton.Text = Text;
            textButton.SetAllCaps(false);
            textButton.SetTypeface(null, Android.Graphics.TypefaceStyle.Normal);
            using Typeface typeface = AndroidX.Core.Content.Resources.ResourcesCompat.GetFont(Context, Resource.Font.opensans_regular);
            textButton.Typeface = typeface;
            // The label also gets the vertical padding as its bottom padding, on top of the
            // container's own padding.
            textButton.SetPadding(textButton.PaddingLeft, textButton.PaddingTop, textButton.PaddingRight, paddingVertical);
            textButton.SetTextColor(TextColor);
            textButton.SetTextSize(ComplexUnitType.Px, TextSize - 1);
            textButton.LayoutParameters = parametrs;
        }

        void CreteProgressBar()
        {
            progressBar = new ProgressBar(context, null, Android.Resource.Attribute.ProgressBarStyle);
            // Multiply tints the spinner's drawable with LoaderColor.
            progressBar.IndeterminateDrawable.SetColorFilter(LoaderColor, PorterDuff.Mode.Multiply);
            progressBar.LayoutParameters = parametrs;
        }

        /// <summary>
        /// Both swaps are posted to the view's queue. Each swap first removes both children, and
        /// removing a child that is not attached does nothing, so repeated SetLoader calls still
        /// leave exactly one child shown.
        /// </summary>
        void ShowLoader()
        {
            Post(() =>
            {
                RemoveView(progressBar);
                RemoveView(textButton);
                AddView(progressBar);
                return;
            });
        }

        /// <summary>
        /// Reattaches the label and copies Text back onto it, because SetText may have changed Text
        /// while the spinner was showing.
        /// </summary>
        void HideLoader()
        {
            Post(() =>
            {
                RemoveView(progressBar);
                RemoveView(textButton);
                AddView(textButton);
                textButton.Text = Text;
                return;
            });
        }

    }
}
