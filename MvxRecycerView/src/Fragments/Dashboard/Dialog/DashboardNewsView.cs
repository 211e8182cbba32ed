/*
 * A full-screen news dialog for DashboardNewsViewModel. OnCreate sets the full-screen dialog
 * style, and OnStart sets the full-screen window flag. OnCreateView makes the window transparent,
 * turns off dimming and inflates dashboard_dialog_news. When the view model gives an image path,
 * it also decodes that file into the newsImg view. If there is no path, or the file cannot be
 * decoded, the image the layout already defines stays as it is.
 */
using Android.App;
using Android.OS;
using Android.Views;
using Android.Graphics.Drawables;
using Android.Graphics;
using MvvmCross.Platforms.Android.Binding.BindingContext;
using MvvmCross.Platforms.Android.Presenters.Attributes;
using Android.Content;
using MvxRecycerView.Helpers;
using MvxRecycerView.CustomElements;
using CoreStandart2.ViewModels.Dashboard.Dialog;
using Java.Lang;
using Android.Runtime;
using Android.Widget;



namespace MvxRecycerView.Fragments.Dashboard.Dialog
{
    [MvxDialogFragmentPresentation]
    [Register("mvxrecycerview.fragments.dashboard.dialog.DashboardNewsView")]
    public class DashboardNewsView : BaseDialogFragment<DashboardNewsViewModel>
    {
        public DashboardNewsView()
        {

        }
        protected DashboardNewsView(System.IntPtr javaReference, Android.Runtime.JniHandleOwnership transfer) : base(javaReference, transfer)
        {
                
        }
       
        public override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            this.SetStyle((int)DialogFragmentStyle.NoFrame, Resource.Style.AppThemeFullScreenDialog);
        }
        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            Dialog.Window.SetBackgroundDrawable(new ColorDrawable(Color.Transparent));
            Dialog.Window.ClearFlags(WindowManagerFlags.DimBehind);
            base.OnCreateView(inflater, container, savedInstanceState);
            var v = this.BindingInflate(Resource.Layout.dashboard_dialog_news, null);
            // An image is decoded only when a path is given, so an empty or null path never
            // reaches BitmapFactory.
            if(!System.String.IsNullOrEmpty(ViewModel.ImagePath))
            {
                try
                {
                    var image = v.FindViewById<ImageView>(Resource.Id.newsImg);


                    // DecodeFile returns null when the file is missing or cannot be decoded, so
                    // the null check below leaves the layout's image in place.
                    Bitmap imgMap = BitmapFactory.DecodeFile(ViewModel.ImagePath);
                    if (imgMap != null)
                    {
                        image.SetImageBitmap(imgMap);
                    }
                }
                catch(System.Exception ex)
                {
                }
            }
            return v;
        }
        public override void OnStart()
        {
            base.OnStart();
            Dialog.Window.SetFlags(WindowManagerFlags.Fullscreen, WindowManagerFlags.Fullscreen);
        }
    }
}
