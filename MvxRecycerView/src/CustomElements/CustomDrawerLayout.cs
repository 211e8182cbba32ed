/*
 * Drawer layout with a DisableClose switch. While the switch is set and either the start or the
 * end drawer is open, down and up touch events are never intercepted, so the layout does not take
 * over those events from its children.
 */
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Util;
using Android.Views;
using AndroidX.Core.View;
using AndroidX.DrawerLayout.Widget;

namespace MvxRecycerView.CustomElements
{
    public class CustomDrawerLayout : DrawerLayout
    {
        public CustomDrawerLayout(Context context) : base(context)
        {
        }

        public CustomDrawerLayout(Context context, IAttributeSet attrs) : base(context, attrs)
        {
        }

        public CustomDrawerLayout(Context context, IAttributeSet attrs, int defStyle) : base(context, attrs, defStyle)
        {
        }

        protected CustomDrawerLayout(System.IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }
        public bool DisableClose { get; set; }
        public override bool OnInterceptTouchEvent(MotionEvent ev)
        {
            // The base call runs first even when its result is replaced, so the base layout still
            // sees every event.
            bool intercept = base.OnInterceptTouchEvent(ev);
            if (DisableClose)
            {
                if (IsDrawerOpen(GravityCompat.Start) || IsDrawerOpen(GravityCompat.End))
                {
                    // Move and other actions keep the base layout's decision.
                    if (ev.Action == MotionEventActions.Up || ev.Action == MotionEventActions.Down)
                        return false;
                }

            }
            return intercept;
        }

    }
}
