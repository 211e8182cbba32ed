using System;
using Android.Graphics;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Core.ViewModels.Dashboard;
using CoreStandart2.ViewModels.Crossword;
using MvvmCross.Platforms.Android.Binding.BindingContext;
using MvvmCross.Platforms.Android.Presenters.Attributes;
using MvvmCross.WeakSubscription;
using MvxRecycerView.Views;

namespace MvxRecycerView.Fragments.Crossword
{
    /// <summary>
    /// Rebus screen. Its layout binds the rebus number, the letters, the typed answer, the check
    /// button, the result banner and the solved count straight to the view model; the picture is
    /// decoded here from ImagePath, each time the view model shows another rebus. Back handling
    /// comes from BasePuzzleView. It is shown in normal_view, where ActivePageService looks for it.
    /// </summary>
    [MvxFragmentPresentation(typeof(DashboardAcitvityViewModel), Resource.Id.normal_view, true)]
    [Register("mvxrecycerview.fragments.RebusView")]
    public class RebusView : BasePuzzleView<RebusViewModel>
    {
        private IDisposable _imagePathChanged;
        private ImageView rebusImage;

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            base.OnCreateView(inflater, container, savedInstanceState);
            // The screen has no side menu, so the drawer stays locked closed.
            ((MainDashboardActivity)Activity).DisableDrawler(true);
            var v = this.BindingInflate(Resource.Layout.fragment_rebus, null);
            rebusImage = v.FindViewById<ImageView>(Resource.Id.rebusImg);
            return v;
        }

        public override void OnResume()
        {
            base.OnResume();
            // The set loads after the page is shown and every solved rebus brings the next one,
            // so the picture follows ImagePath while the page shows.
            _imagePathChanged = ViewModel.WeakSubscribe(() => ViewModel.ImagePath, (sender, eventArgs) => ShowImage());
            ShowImage();
        }

        public override void OnPause()
        {
            base.OnPause();
            _imagePathChanged?.Dispose();
        }

        private void ShowImage()
        {
            // An empty path (no set loaded) leaves the picture as it is.
            if (rebusImage == null || String.IsNullOrEmpty(ViewModel.ImagePath))
            {
                return;
            }
            try
            {
                // DecodeFile returns null for a missing or unreadable file. In that case the
                // picture is left unchanged.
                Bitmap imgMap = BitmapFactory.DecodeFile(ViewModel.ImagePath);
                if (imgMap != null)
                {
                    rebusImage.SetImageBitmap(imgMap);
                }
            }
            catch (Exception ex)
            {
            }
        }
    }
}
