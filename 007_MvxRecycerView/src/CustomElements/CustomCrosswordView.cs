using System;
using Android.Content;
using Android.Runtime;
using Android.Util;
using Org.Quanelio.Ararat.View;

namespace MvxRecycerView.CustomElements
{
    /// <summary>
    /// Crossword view subclass with only pass-through constructors, so it can be declared in
    /// layouts.
    /// </summary>
    public class CustomCrosswordView : CrosswordView
    {
        public CustomCrosswordView(Context p0) : base(p0)
        {
        }

        public CustomCrosswordView(Context p0, IAttributeSet p1) : base(p0, p1)
        {
        }

        public CustomCrosswordView(Context p0, IAttributeSet p1, int p2) : base(p0, p1, p2)
        {
        }

        protected CustomCrosswordView(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }
    }
}
