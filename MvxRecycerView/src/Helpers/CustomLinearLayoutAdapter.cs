/*
 * Wraps LinearLayoutManager so that exceptions from a RecyclerView layout pass do not propagate.
 * Java and .NET exceptions thrown in OnLayoutChildren are reported to App Center Crashes and
 * swallowed, and predictive item animations are switched off.
 */
using System;
using Android.Content;
using Android.Runtime;
using Android.Util;
using AndroidX.RecyclerView.Widget;
using Core.Infastructure;
using Microsoft.AppCenter.Crashes;
using Exception = System.Exception;

namespace MvxRecycerView.Helpers
{
    public class CustomLinearLayoutAdapter : LinearLayoutManager
    {
        public CustomLinearLayoutAdapter(Context context) : base(context)
        {
        }

        public CustomLinearLayoutAdapter(Context context, int orientation, bool reverseLayout) : base(context, orientation, 
            reverseLayout)
        {
        }

        public CustomLinearLayoutAdapter(Context context, IAttributeSet attrs, int defStyleAttr, int defStyleRes) : base(context, 
            attrs, defStyleAttr, defStyleRes)
        {
        }

        protected CustomLinearLayoutAdapter(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }


        /// <summary>
        /// After a caught exception the pass simply returns. Only the message plus a suffix naming
        /// this class is reported, in a new System.Exception, so the original stack trace is not
        /// sent.
        /// </summary>
        public override void OnLayoutChildren(RecyclerView.Recycler recycler, RecyclerView.State state)
        {
            try
            {
                base.OnLayoutChildren(recycler, state);
            }
            catch (Java.Lang.Exception ex)
            {
                Crashes.TrackError(new Exception($"{ex.Message} FROM CustomLinearLayoutAdapter"));
            }
            catch (Exception exe)
            {
                Crashes.TrackError(new Exception($"{exe.Message} FROM CustomLinearLayoutAdapter"));
            }
        }
        
        /// <summary>
        /// Returning false tells RecyclerView not to run predictive animations, so layout gets no
        /// pre-layout pass for them.
        /// </summary>
        public override bool SupportsPredictiveItemAnimations()
        {
            return false;
        }
    }
}
