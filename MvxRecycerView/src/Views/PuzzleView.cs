/*
 * Declares two preserved enums. DrawerState names the drawer modes, from none through full and
 * small to unlocked and unlocked but unclosable. The internal KeyboardStatus records whether the
 * keyboard is hidden, shown or in neither state.
 */
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using AndroidX.ConstraintLayout.Widget;
using AndroidX.RecyclerView.Widget;
using Google.Android.Material.BottomSheet;
using MvxRecycerView.Adapters;
using MvxRecycerView.Helpers;
using MvxRecycerView.Infrastructure.Interfaces;
using Java.Lang;
using Java.Util.Concurrent.Atomic;
using MvvmCross.Platforms.Android.Presenters;
using Com.Woxthebox.Draglistview;

namespace MvxRecycerView.Views
{
    [Preserve(AllMembers = true)]
    public enum DrawerState
    {
        /// <summary>
        /// As the first member, none is the default value of a DrawerState field.
        /// </summary>
        none,
        full,
        small,
        DrawerUnlocked,
        DrawerUnlockedUnclosable
    }
    [Preserve(AllMembers = true)]
    internal enum KeyboardStatus
    {
        /// <summary>
        /// None is the default value of an unassigned KeyboardStatus field.
        /// </summary>
        None,
        Hide,
        Show
    }
}
