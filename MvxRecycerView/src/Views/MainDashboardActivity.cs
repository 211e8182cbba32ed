using System;
using Android.App;
using Android.Content.PM;
using Android.Graphics;
using Android.OS;
using Android.Views;
using AndroidX.Core.View;
using AndroidX.DrawerLayout.Widget;
using Core.Enums;
using Core.ViewModels.Dashboard;
using MvvmCross.Platforms.Android.Views;
using MvxRecycerView.CustomElements;

namespace MvxRecycerView.Views
{
    /// <summary>
    /// Host of every screen: the presenter shows the fragments in the containers of its layout
    /// and the crossword menus in its side drawer. Orientation changes are handled by the
    /// fragments themselves, so the activity is not recreated for them.
    /// </summary>
    [Activity(Theme = "@style/AppTheme", ConfigurationChanges = ConfigChanges.Orientation | ConfigChanges.ScreenSize)]
    public class MainDashboardActivity : MvxAppCompatActivity<DashboardAcitvityViewModel>
    {
        private CustomDrawerLayout _drawerLayout;
        private bool _globalLayoutListener;
        private KeyboardStatus _keyboardStatus = KeyboardStatus.None;

        public DrawerLayout DrawerLayout => _drawerLayout;

        /// <summary>
        /// Raised after the text size setting changes, so the menus redraw their rows.
        /// </summary>
        public event Action FontChanged;

        /// <summary>
        /// Raised when the player starts to pull the drawer out.
        /// </summary>
        public event Action TryOpenDrawer;

        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);
            SetContentView(Resource.Layout.activity_main_dashboard);
            _drawerLayout = FindViewById<CustomDrawerLayout>(Resource.Id.drawer_layout);
            _drawerLayout.DrawerStateChanged += DrawerLayout_DrawerStateChanged;

            // A recreated activity gets its fragments back from the fragment manager, so the
            // dashboard and the update checks run only on a fresh start.
            if (bundle == null)
            {
                ViewModel.ShowMainDashboardCommand.Execute();
                ViewModel.CheckAppUpdates();
            }
        }

        protected override void OnDestroy()
        {
            base.OnDestroy();
            if (_drawerLayout != null)
            {
                _drawerLayout.DrawerStateChanged -= DrawerLayout_DrawerStateChanged;
            }
            EnbleGlobalLayoutListener(false);
        }

        /// <summary>
        /// Each fragment says on create view whether it wants the layout listener, which keeps
        /// track of the soft keyboard; it is removed before it is added so it runs once.
        /// </summary>
        public void EnbleGlobalLayoutListener(bool enable)
        {
            _globalLayoutListener = enable;
            var observer = Window?.DecorView?.ViewTreeObserver;
            if (observer == null)
                return;

            observer.GlobalLayout -= OnGlobalLayout;
            if (enable)
            {
                observer.GlobalLayout += OnGlobalLayout;
            }
        }

        /// <summary>
        /// The menus read the size from the settings, so they only need to be told to redraw.
        /// </summary>
        public void UpdatePaintTextSize(FontSize fontSize)
        {
            FontChanged?.Invoke();
        }

        /// <summary>
        /// Dismisses every dialog fragment that is showing.
        /// </summary>
        public void OnCloseAllDialogs()
        {
            foreach (var fragment in SupportFragmentManager.Fragments)
            {
                (fragment as AndroidX.Fragment.App.DialogFragment)?.DismissAllowingStateLoss();
            }
        }

        /// <summary>
        /// Unlocks the drawer; an unclosable drawer ignores the taps that would close it.
        /// </summary>
        public void ChangeDrawerState(DrawerState state, bool open)
        {
            _drawerLayout.DisableClose = state == DrawerState.DrawerUnlockedUnclosable;
            _drawerLayout.SetDrawerLockMode(AndroidX.DrawerLayout.Widget.DrawerLayout.LockModeUnlocked);
            if (open)
            {
                _drawerLayout.OpenDrawer(GravityCompat.Start);
            }
        }

        /// <summary>
        /// True locks the drawer closed, false unlocks it.
        /// </summary>
        public void DisableDrawler(bool status)
        {
            _drawerLayout.SetDrawerLockMode(status
                ? AndroidX.DrawerLayout.Widget.DrawerLayout.LockModeLockedClosed
                : AndroidX.DrawerLayout.Widget.DrawerLayout.LockModeUnlocked);
        }

        public void OpenDrawler(int gravity)
        {
            _drawerLayout.OpenDrawer(gravity);
        }

        /// <summary>
        /// Closes an open drawer and tells the caller it did, so a back press closes only the
        /// drawer.
        /// </summary>
        public bool CheckIfDrawlerIsOpenAndCloseIt()
        {
            if (_drawerLayout != null && (_drawerLayout.IsDrawerOpen(GravityCompat.Start) || _drawerLayout.IsDrawerOpen(GravityCompat.End)))
            {
                _drawerLayout.CloseDrawers();
                return true;
            }
            return false;
        }

        private void DrawerLayout_DrawerStateChanged(object sender, DrawerLayout.DrawerStateChangedEventArgs e)
        {
            if (e.NewState == AndroidX.DrawerLayout.Widget.DrawerLayout.StateDragging)
            {
                TryOpenDrawer?.Invoke();
            }
        }

        /// <summary>
        /// The keyboard counts as shown when it covers more than a quarter of the window.
        /// </summary>
        private void OnGlobalLayout(object sender, EventArgs e)
        {
            if (!_globalLayoutListener)
                return;

            var rootView = Window.DecorView;
            var visible = new Rect();
            rootView.GetWindowVisibleDisplayFrame(visible);
            var hidden = rootView.Height - visible.Bottom;
            _keyboardStatus = hidden > rootView.Height / 4 ? KeyboardStatus.Show : KeyboardStatus.Hide;
        }
    }
}
