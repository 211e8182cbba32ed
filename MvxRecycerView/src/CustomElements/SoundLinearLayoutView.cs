/*
 * A LinearLayout that plays a click sound from IMediaService whenever it is clicked, with the
 * platform click sound turned off. Every Context constructor calls InitMedia. The Java-handle
 * constructor does not, so such an instance gets neither the handler nor the foreground.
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

namespace MvxRecycerView.CustomElements;

public class SoundLinearLayoutView : LinearLayout

{
    private IMediaService mediaService;

    public SoundLinearLayoutView(Context context) : base(context)
    {
        InitMedia(context);
    }

    public SoundLinearLayoutView(Context context, IAttributeSet attrs) : base(context, attrs)
    {
        InitMedia(context);
    }

    public SoundLinearLayoutView(Context context, IAttributeSet attrs, int defStyleAttr) : base(context, attrs,
        defStyleAttr)
    {
        InitMedia(context);
    }

    public SoundLinearLayoutView(Context context, IAttributeSet attrs, int defStyleAttr, int defStyleRes) : base(
        context, attrs, defStyleAttr, defStyleRes)
    {
        InitMedia(context);
    }

    protected SoundLinearLayoutView(IntPtr javaReference, Android.Runtime.JniHandleOwnership transfer) : base(
        javaReference, transfer)
    {
    }

    private void InitMedia(Context ctx)
    {
        // An exception in any step ends setup there without propagating; if resolving
        // IMediaService fails, the Click handler is never added.
        try
        {
            mediaService = Mvx.Resolve<IMediaService>();

            SoundEffectsEnabled = false;
            Click += SoundButtonView_Click;

            // On API 23 and later the theme's selectableItemBackground becomes the foreground
            // drawable for touch feedback.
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

    private void SoundButtonView_Click(object sender, EventArgs e)
    {
        // The null-conditional call skips the sound when no service was set.
        mediaService?.ClickSound();
    }
}
