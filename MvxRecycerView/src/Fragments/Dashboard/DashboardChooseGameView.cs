/*
 * A full-screen, frameless dialog that shows a list of game choices from
 * DashboardChooseGameViewModel. OnCreate sets the style, and OnCreateView inflates the bound
 * layout and attaches a ChooseOfflineItemAdapter whose item actions call the view model. OnStart
 * makes the window full screen over a transparent background. OnDestroy disposes the adapter and
 * the list and drops both references, so a new view must run InitList again.
 */
using System;
using Android.App;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Graphics.Drawables;
using Android.Graphics;
using Core.ViewModels.Dashboard;
using MvvmCross.Platforms.Android.Binding.BindingContext;
using MvvmCross.Platforms.Android.Presenters.Attributes;
using Android.Content;
using MvxRecycerView.Adapters;
using MvxRecycerView.CustomElements;
using MvxRecycerView.Helpers;
using MvvmCross.DroidX.RecyclerView;
using static AndroidX.RecyclerView.Widget.RecyclerView;
using Android.Animation;
using AndroidX.Core.View;

namespace MvxRecycerView.Fragments.Dashboard
{
    [MvxDialogFragmentPresentation]
    [Register("mvxrecycerview.fragments.DashboardChooseGameView")]
    public class DashboardChooseGameView : BaseDialogFragment<DashboardChooseGameViewModel>
    {

        public DashboardChooseGameView()
        {
              
        }
        /// <summary>
        /// Xamarin uses this constructor to wrap a Java object that already exists, for example
        /// when Android recreates the fragment.
        /// </summary>
        protected DashboardChooseGameView(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
                
        }

        private ChooseOfflineItemAdapter _adapter;
        private MvxRecyclerView _listView;

        public override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            // The style has to be set in OnCreate, before the dialog is built, or the frameless
            // full-screen theme would not be applied.
            this.SetStyle((int)DialogFragmentStyle.NoFrame, Resource.Style.AppThemeFullScreenDialog);
        }

        public override void OnStart()
        {
            base.OnStart();
            Dialog.Window.SetFlags(WindowManagerFlags.Fullscreen, WindowManagerFlags.Fullscreen);
            Dialog.Window.SetBackgroundDrawable(new ColorDrawable(Color.Transparent));
        }
        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            // Turning off DimBehind keeps the screen behind the dialog at normal brightness, so
            // only the layout's own drawing shows over it.
            Dialog.Window.ClearFlags(WindowManagerFlags.DimBehind);
            base.OnCreateView(inflater, container, savedInstanceState);
            // The layout is inflated with no parent, so its bindings use this fragment's binding
            // context and view model.
            var v = this.BindingInflate(Resource.Layout.dashboard_choose_game, null);

            InitList(v);
            return v;
        }

        public override void OnDestroy()
        {
            base.OnDestroy();
            _adapter?.Dispose();
            _listView?.Dispose();
            _adapter = null;
            _listView = null;
        }

        private void InitList(View view)
        {
            _listView = view.FindViewById<MvxRecyclerView>(Resource.Id.listview);
            // The adapter shares the fragment's binding context, so its item views bind against
            // the same context as the rest of the dialog.
            _adapter = new ChooseOfflineItemAdapter((IMvxAndroidBindingContext)BindingContext);
            // The view model's ShowQuestion and GoToPuzzle are handed to the adapter, so item taps
            // reach the view model without the adapter knowing its type.
            _adapter.GoToQuestion = ViewModel.ShowQuestion;
            _adapter.GoToCross = ViewModel.GoToPuzzle;
            _listView.Adapter = _adapter;
            // HasFixedSize tells the RecyclerView that changes to the items do not change its own
            // size, which saves a layout pass.
            _listView.HasFixedSize = true;
        }
    }
}
