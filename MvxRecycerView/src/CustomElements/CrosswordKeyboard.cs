/*
 * Subclasses the Android InputMethodService Keyboard and forwards every constructor form to the
 * base unchanged. It also makes the base's protected key width readable through GetKeyWidth. The
 * four-argument constructor passes the display height in pixels as the keyboard height.
 */
using Android.InputMethodServices;
using Android.Content;
using Android.Runtime;
using Java.Lang;
using System;

namespace MvxRecycerView.CustomElements
{
    public class CrosswordKeyboard : Keyboard
    {
        /// <summary>
        /// Used by the runtime to wrap an existing Java object; it adds no setup of its own.
        /// </summary>
        protected CrosswordKeyboard(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        public CrosswordKeyboard(Context context, int xmlLayoutResId) : base(context, xmlLayoutResId)
        {
        }

        public CrosswordKeyboard(Context context, int xmlLayoutResId, int modeId) : base(context, xmlLayoutResId, modeId)
        {
        }

        /// <summary>
        /// Like the three-argument form, which takes the display size, but with a width of the
        /// caller's choosing.
        /// </summary>
        public CrosswordKeyboard(Context context, int xmlLayoutResId, int modeId, int width) : base(context, xmlLayoutResId, modeId, width, context.Resources.DisplayMetrics.HeightPixels)
        {
        }

        public CrosswordKeyboard(Context context, int xmlLayoutResId, int modeId, int width, int height) : base(context, xmlLayoutResId, modeId, width, height)
        {
        }

        public CrosswordKeyboard(Context context, int layoutTemplateResId, ICharSequence characters, int columns, int horizontalPadding) : base(context, layoutTemplateResId, characters, columns, horizontalPadding)
        {
        }

        public CrosswordKeyboard(Context context, int layoutTemplateResId, string characters, int columns, int horizontalPadding) : base(context, layoutTemplateResId, characters, columns, horizontalPadding)
        {
        }

        /// <summary>
        /// Exposes the base's protected default key width as a public read-only property.
        /// </summary>
        public int GetKeyWidth => KeyWidth;
    }
}
