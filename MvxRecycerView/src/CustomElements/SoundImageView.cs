/*
 * An ImageView that plays a click sound through IMediaService on each click in place of the
 * platform sound, and can block repeat clicks for 300 ms. Constructors that take a Context call
 * InitMedia, and those that also take attributes then call InitAttributes to read the delay flag.
 * The Java-handle constructor calls neither.
 */
using System;
using Android.Content;
using Android.Media;
using Android.OS;
using Android.Util;
using Android.Views;
using Android.Widget;
using MvxRecycerView.Infrastructure.Interfaces;
using MvvmCross;
using Image = Android.Media.Image;

namespace MvxRecycerView.CustomElements;

public class SoundImageView : ImageView
{
    private IMediaService _mediaService;
    /// <summary>
    /// Set from index 0 of the SoundButtonView styleable, and false unless the layout sets it.
    /// </summary>
    private bool enableDelay = false;

    public SoundImageView(Context context) : base(context)
    {
        InitMedia(context);
    }

    public SoundImageView(Context context, IAttributeSet attrs) : base(context, attrs)
    {
        InitMedia(context);
        InitAttributes(context, attrs);
    }

    public SoundImageView(Context context, IAttributeSet attrs, int defStyleAttr) : base(context, attrs, defStyleAttr)
    {
        InitMedia(context);
        InitAttributes(context, attrs);
    }

    public SoundImageView(Context context, IAttributeSet attrs, int defStyleAttr, int defStyleRes) : base(context,
        attrs, defStyleAttr, defStyleRes)
    {
        InitMedia(context);
        InitAttributes(context, attrs);
    }

    protected SoundImageView(IntPtr javaReference, Android.Runtime.JniHandleOwnership transfer) : base(javaReference,
        transfer)
    {
    }

    private void InitMedia(Context ctx)
    {
        // An exception in any step ends setup at that step without propagating; if the resolve
        // fails, no Click handler is added.
        try
        {
            _mediaService = Mvx.Resolve<IMediaService>();

            SoundEffectsEnabled = false;
            Click += SoundButtonView_Click;

            // From API 23 the theme's selectableItemBackground becomes the foreground, drawn over
            // the image as touch feedback.
            if ((int)Build.VERSION.SdkInt >= 23)
            {
                TypedValue typedValue = new TypedValue();
                Context.Theme.ResolveAttribute(Android.Resource.Attribute.SelectableItemBackground, typedValue, true);
                Foreground = Context.GetDrawable(typedValue.ResourceId);
            }
        }
        catch (Exception ex)
        {
        }
    }

    void InitAttributes(Context ctx, IAttributeSet attrs)
    {
        var styledAttributes = ctx.ObtainStyledAttributes(attrs, Resource.Styleable.SoundButtonView);
        enableDelay = styledAttributes.GetBoolean(0, false);
    }

    private void SoundButtonView_Click(object sender, EventArgs e)
    {
        if (enableDelay)
        {
            // Both flags stay cleared, so further taps are ignored until the posted action
            // restores them 300 ms later.
            Clickable = false;
            Enabled = false;
            PostDelayed(() =>
            {
                Clickable = true;
                Enabled = true;
            }, 300);
        }

        _mediaService?.ClickSound();
    }
}
