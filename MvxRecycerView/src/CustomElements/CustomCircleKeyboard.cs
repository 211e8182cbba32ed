/*
 * Subclass of the library's CircleKeyboardView that only forwards each constructor to the base
 * view. This lets layouts declare the keyboard under this type without changing its behavior.
 */
using System;
using Android.Content;
using Android.Runtime;
using Android.Util;
using Org.Quanelio.Ararat.View;

namespace MvxRecycerView.CustomElements
{
    public class CustomCircleKeyboard : CircleKeyboardView
    {
        protected CustomCircleKeyboard(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        public CustomCircleKeyboard(Context context) : base(context)
        {
        }

        public CustomCircleKeyboard(Context context, IAttributeSet attrs) : base(context, attrs)
        {
        }

        public CustomCircleKeyboard(Context context, IAttributeSet attrs, int defStyleAttr) : base(context, attrs, defStyleAttr)
        {
        }
    }
}
