/*
 * Subclass of the drag-list library's BoardView that adds no behavior and only forwards the
 * standard view constructors, including the JNI one.
 */
using System;
using Android.Content;
using Android.Runtime;
using Android.Util;
using Com.Woxthebox.Draglistview;

namespace MvxRecycerView.CustomElements
{
    public class CustomBoardView : BoardView
    {
        public CustomBoardView(Context p0) : base(p0)
        {
        }

        public CustomBoardView(Context p0, IAttributeSet p1) : base(p0, p1)
        {
        }

        public CustomBoardView(Context p0, IAttributeSet p1, int p2) : base(p0, p1, p2)
        {
        }

        protected CustomBoardView(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }
    }
}
