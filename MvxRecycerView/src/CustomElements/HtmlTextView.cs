/*
 * Text view that parses any non-empty text it is given as HTML and shows the resulting styled text
 * with the requested buffer type.
 */
using Android.Content;
using Android.Runtime;
using Android.Text;
using Android.Util;
using Android.Widget;
using System;

namespace MvxRecycerView.CustomElements
{
    public class HtmlTextView : TextView
    {
        public HtmlTextView(Context context, IAttributeSet attrs, int defStyleAttr) : base(context, attrs, defStyleAttr)
        {
        }

        public HtmlTextView(Context context, IAttributeSet attrs) : base(context, attrs)
        {
        }

        public HtmlTextView(Context context) : base(context)
        {
        }

        protected HtmlTextView(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        public HtmlTextView(Context context, IAttributeSet attrs, int defStyleAttr, int defStyleRes) : base(context, attrs, defStyleAttr, defStyleRes)
        {
        }

        public override void SetText(Java.Lang.ICharSequence text, BufferType type)
        {
            // Null or empty text goes straight to the base view without HTML parsing.
            if (text == null || text.Length() == 0)
            {
                base.SetText(text, type);
            }
            else
            {
                // The one-argument Html.FromHtml overload interprets the markup tags and decodes
                // entities before the text is shown.
                var temp = Html.FromHtml(text.ToString());
                base.SetText(temp, type);
            }
        }
    }
}
