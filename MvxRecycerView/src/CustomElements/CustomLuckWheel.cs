/*
 * Subclass of the library's LuckyWheelView that forwards the context, attribute and JNI
 * constructors to the base view and adds no behavior of its own.
 */
using Android.Content;
using Telvodor.Library;
using System;
using Android.Util;
using Android.Views;

namespace MvxRecycerView.CustomElements
{
    public class CustomLuckWheel : LuckyWheelView
    {
        public CustomLuckWheel(Context context) : base(context)
        {
        }

        public CustomLuckWheel(Context context, IAttributeSet attrs) : base(context, attrs)
        {
        }

        protected CustomLuckWheel(IntPtr javaReference, Android.Runtime.JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }
    }
}
