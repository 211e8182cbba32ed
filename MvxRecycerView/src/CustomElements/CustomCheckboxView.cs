/*
 * Checkbox that, on API 21 and later, replaces its button drawable with the app's check color
 * selector; every constructor runs this, including the JNI one. Older versions keep the default
 * drawable.
 */
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Util;
using Android.Widget;

namespace MvxRecycerView.CustomElements
{
    public class CustomCheckboxView : CheckBox
    {
        protected CustomCheckboxView(System.IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
            init();
        }

        public CustomCheckboxView(Context context) : base(context)
        {
            init();
        }

        public CustomCheckboxView(Context context, IAttributeSet attrs) : base(context, attrs)
        {
            init();
        }

        public CustomCheckboxView(Context context, IAttributeSet attrs, int defStyleAttr) : base(context, attrs, defStyleAttr)
        {
            init();
        }

        public CustomCheckboxView(Context context, IAttributeSet attrs, int defStyleAttr, int defStyleRes) : base(context, attrs, defStyleAttr, defStyleRes)
        {
            init();
        }

        void init()
        {
            if ((int)Build.VERSION.SdkInt >= 21)
            {
                // The one-argument Resources.GetDrawable is used, so the selector is loaded
                // without applying a theme.
                this.SetButtonDrawable(Resources.GetDrawable(Resource.Drawable.check_color_selector));
            }
        }
    }
}
