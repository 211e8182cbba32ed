/*
 * Constraint layout that inflates a text-and-image button layout into itself and styles it from
 * CustomImageButton attributes. The XML constructors first read the attributes, then inflate the
 * layout and apply the values, then hook the click sound, so InitView must run after InitAttrs.
 * The context-only and JNI constructors do none of this and leave the child views null.
 */
using Android.Content;
using Android.Content.Res;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Runtime;
using Android.Util;
using Android.Views;
using Android.Widget;
using AndroidX.ConstraintLayout.Widget;
using MvvmCross;
using MvxRecycerView.Infrastructure.Interfaces;
using System;

namespace MvxRecycerView.CustomElements
{

    public class CustomImageButton : ConstraintLayout
    {

        View rootView;
        TextView textView;
        ImageView imageView;
        IMediaService mediaService;
        Typeface font;

        public CustomImageButton(Context context) : base(context)
        {
        }
        public CustomImageButton(Context context, IAttributeSet attrs) : base(context, attrs)
        {
            InitAttrs(context, attrs);
            InflateView(context);
            InitMedia(context);
        }

        private void InflateView(Context context)
        {
            // Inflating with this view as root attaches the layout's contents to this view and
            // returns this view, so the lookups that follow search its new children.
            rootView = View.Inflate(context, Resource.Layout.custmon_image_button, this);
            textView = rootView.FindViewById<TextView>(Resource.Id.ci_textView);
            imageView = rootView.FindViewById<ImageView>(Resource.Id.ci_image);
            InitView();
        }

        public CustomImageButton(Context context, IAttributeSet attrs, int defStyleAttr) : base(context, attrs, defStyleAttr)
        {
            InitAttrs(context, attrs);
            InflateView(context);
            InitMedia(context);
        }

        protected CustomImageButton(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        private void InitAttrs(Context context, IAttributeSet attrs)
        {
            TypedArray ta = context.Theme.ObtainStyledAttributes(attrs, Resource.Styleable.CustomImageButton, 0, 0);
            text = ta.GetText(Resource.Styleable.CustomImageButton_text);
            // Text size and horizontal padding are read in pixels; a missing text size gives 0.
            textSize = ta.GetDimensionPixelSize(Resource.Styleable.CustomImageButton_textSize, 0);
            textColor = ta.GetColor(Resource.Styleable.CustomImageButton_textColor, Color.Black);
            textHorizontalPadding = ta.GetDimensionPixelSize(Resource.Styleable.CustomImageButton_textHorizontalPadding, 0);
            // -1 marks an unset image size, so InitView then keeps the image view's own
            // dimensions.
            imageSize = ta.GetDimensionPixelSize(Resource.Styleable.CustomImageButton_imageSize, -1);
            image = ta.GetDrawable(Resource.Styleable.CustomImageButton_image);
        }

        /// <summary>
        /// The wrappers of the inflated children are disposed together with this view. The
        /// null-conditional calls cover instances whose children were never inflated.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
            rootView?.Dispose();
            textView?.Dispose();
            imageView?.Dispose();
            font?.Dispose();
        }

        private void InitView()
        {
            if (textView != null)
            {
                textView.Text = text;
                textView.SetTextSize(ComplexUnitType.Px, textSize);
                textView.SetTextColor(textColor);
            }
            if (imageView != null)
            {
                if (imageSize != -1)
                {
                    // Both sides get the same pixel size, which makes the image square. This edits
                    // the params object the inflated layout already assigned.
                    imageView.LayoutParameters.Height = (int)imageSize;
                    imageView.LayoutParameters.Width = (int)imageSize;
                }

                // The drawable is set as the background, so it stretches to the image view's
                // bounds.
                imageView.Background = image;
            }
        }

        private void InitMedia(Context ctx)
        {
            mediaService = Mvx.Resolve<IMediaService>();
            // The platform click sound is turned off, so a click only produces the media service's
            // ClickSound.
            this.SoundEffectsEnabled = false;
            Click += SoundButtonView_Click;
        }
        private void SoundButtonView_Click(object sender, System.EventArgs e)
        {
            mediaService?.ClickSound();
        }
        /// <summary>
        /// Keeps the stored text and the label in step.
        /// </summary>
        public void SetText(string text)
        {
            this.text = text;
            textView.Text = text;
        }
        string text { get; set; }
        float textSize { get; set; }
        Color textColor { get; set; }
        float textHorizontalPadding { get; set; }
        float imageSize { get; set; }
        float imageHorizontalPadding { get; set; }
        Drawable image { get; set; }

        protected override void OnDetachedFromWindow()
        {
            base.OnDetachedFromWindow();
        }
    }
}
