/*
 * Linear RecyclerView layout manager that catches every exception thrown while laying out
 * children, so a failing layout pass does not propagate to its caller.
 */
using System;
using Android.Content;
using Android.Runtime;
using Android.Util;
using AndroidX.RecyclerView.Widget;

namespace MvxRecycerView.LayoutMangers
{
    public class WrapContentLinearLayoutManage : LinearLayoutManager
    {
        public WrapContentLinearLayoutManage(Context context) : base(context)
        {
        }

        public WrapContentLinearLayoutManage(Context context, int orientation, bool reverseLayout) : base(context, orientation, reverseLayout)
        {
        }

        public WrapContentLinearLayoutManage(Context context, IAttributeSet attrs, int defStyleAttr, int defStyleRes) : base(context, attrs, defStyleAttr, defStyleRes)
        {
        }

        /// <summary>
        /// JNI constructor used when the runtime wraps an existing Java instance of this manager.
        /// </summary>
        protected WrapContentLinearLayoutManage(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        public override void OnLayoutChildren(RecyclerView.Recycler recycler, RecyclerView.State state)
        {
            try
            {
                // Any exception from the base layout pass is caught and dropped.
                base.OnLayoutChildren(recycler, state);
            }
            catch (Exception e)
            {

            }
        }
    }
}
