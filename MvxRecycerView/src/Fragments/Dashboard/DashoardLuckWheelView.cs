/*
 * A lucky-wheel screen. It fills a LuckyWheelView with 18 fixed prize segments and restores the
 * results shown earlier from Settings. It then acts as the wheel's listener. For each result it
 * stores the wheel's random value, plays a sound, turns the segment's ItemType into a number and
 * runs the view model's ShowAdv command with it. While the fragment is resumed it also handles the
 * view model's HideBanner event. The result history also drives a single forced advert, once it
 * holds exactly 60 entries.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Java.Lang;
using MvvmCross.Platforms.Android.Binding.BindingContext;
using MvvmCross.Platforms.Android.Presenters.Attributes;
using Telvodor.Library;
using Telvodor.Library.Model;
using MvxRecycerView.CustomElements;
using MvxRecycerView.Helpers;
using MvxRecycerView.Infrastructure.Services;
using Core.ViewModels.Dashboard;
using Core.Helpers;
using MvxRecycerView.Infrastructure.Interfaces;
using MvvmCross;


namespace MvxRecycerView.Fragments.Dashboard
{
    [Register("mvxrecycerview.fragments.dashboard.DashoardLuckWheelView")]
    [Preserve(AllMembers = true)]
    [MvxFragmentPresentation(typeof(DashboardAcitvityViewModel), Resource.Id.frameLayout, true,
     Resource.Animation.abc_fade_in, Resource.Animation.abc_fade_out, Resource.Animation.slide_in_left, Resource.Animation.slide_out_left)]
    public class DashoardLuckWheelView : BaseFragment<DashoardLuckWheelViewModel>, 
        LuckyWheelView.ILuckyRoundItemSelectedListener
    {
        /// <summary>
        /// Segments in wheel order: the list position is the segment index that
        /// LuckyRoundItemSelected receives.
        /// </summary>
        List<LuckyItem> _wheelData = new List<LuckyItem>();
        /// <summary>
        /// Random values from past spins, in the order they arrived; the list is persisted through
        /// Settings after every change.
        /// </summary>
        List<int> _usedItems = new List<int>();
        /// <summary>
        /// The history length at which ChangeValueBeforeRotate forces a single Adv result.
        /// </summary>
        const int countIteractions = 60;
        static string tagIteraction = "PielViewIteractionView";
        private IMediaService _mediaService;
        private LuckyWheelView _luckyWheelView;
        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            base.OnCreateView(inflater, container, savedInstanceState);
            var v = this.BindingInflate(Resource.Layout.dashboard_luckwheel, null);
            _mediaService = MvvmCross.Mvx.IoCProvider.Resolve<IMediaService>();
            _luckyWheelView = v.FindViewById<LuckyWheelView>(Resource.Id.luckyWheel);
            InitLuckWheel();
            return v;
        }

        public override void OnResume()
        {
            base.OnResume();
            // Removing before adding keeps HideBanner subscribed at most once across repeated
            // resumes.
            ViewModel.HideBanner -= HideBanner;
            ViewModel.HideBanner += HideBanner;
        }


        public override void OnPause()
        {
            base.OnPause();
            ViewModel.HideBanner -= HideBanner;
        }


        public override void OnDestroy()
        {
            base.OnDestroy();
            // On destroy the fragment cleans and disposes the wheel and drops its references to
            // the segment list, the wheel and the media service.
            _wheelData = null;
            _luckyWheelView?.Clean();
            _luckyWheelView?.Dispose();
            _luckyWheelView = null;
            _mediaService = null;
        }

        private void InitLuckWheel()
        {

            // Without the wheel view nothing is set up, and no listener is registered.
            if (_luckyWheelView == null)
                return;
            // The shown history is passed to the wheel before SetData and before the listener is
            // attached.
            InitPreviousUsedItem();
            // Touch is turned off on the wheel itself.
            _luckyWheelView.TouchEnabled = false;
            // 18 segments from index 0: Adv, Three, Two, Twenty, Two, Five, Thirty, Two, Three,
            // Five, Forty, Two, Three, Ten, Five, Three, Two, Fifteen. Their order decides which
            // prize each index maps to.
            LuckyItem luckyItem2 = new LuckyItem();
            luckyItem2.ItemType = ItemType.Adv;
            _wheelData.Add(luckyItem2);
            LuckyItem luckyItem4 = new LuckyItem();
            luckyItem4.ItemType = ItemType.Three;
            _wheelData.Add(luckyItem4);
            LuckyItem luckyItem5 = new LuckyItem();
            luckyItem5.ItemType = ItemType.Two;
            _wheelData.Add(luckyItem5);
            LuckyItem luckyItem6 = new LuckyItem();
            luckyItem6.ItemType = ItemType.Twenty;
            _wheelData.Add(luckyItem6);
            LuckyItem luckyItem7 = new LuckyItem();
            luckyItem7.ItemType = ItemType.Two;
            _wheelData.Add(luckyItem7);

            LuckyItem luckyItem9 = new LuckyItem();
            luckyItem9.ItemType = ItemType.Five;
            _wheelData.Add(luckyItem9);
            LuckyItem luckyItem10 = new LuckyItem();
            luckyItem10.ItemType = ItemType.Thirty;
            _wheelData.Add(luckyItem10);
            LuckyItem luckyItem11 = new LuckyItem();
            luckyItem11.ItemType = ItemType.Two;
            _wheelData.Add(luckyItem11);
            LuckyItem luckyItem12 = new LuckyItem();
            luckyItem12.ItemType = ItemType.Three;
            _wheelData.Add(luckyItem12);
            LuckyItem luckyItem13 = new LuckyItem();
            luckyItem13.ItemType = ItemType.Five;
            _wheelData.Add(luckyItem13);
            LuckyItem luckyItem14 = new LuckyItem();
            luckyItem14.ItemType = ItemType.Forty;
            _wheelData.Add(luckyItem14);
            LuckyItem luckyItem15 = new LuckyItem();
            luckyItem15.ItemType = ItemType.Two;
            _wheelData.Add(luckyItem15);
            LuckyItem luckyItem16 = new LuckyItem();
            luckyItem16.ItemType = ItemType.Three;
            _wheelData.Add(luckyItem16);
            LuckyItem luckyItem17 = new LuckyItem();
            luckyItem17.ItemType = ItemType.Ten;
            _wheelData.Add(luckyItem17);
            LuckyItem luckyItem18 = new LuckyItem();
            luckyItem18.ItemType = ItemType.Five;
            _wheelData.Add(luckyItem18);
            LuckyItem luckyItem19 = new LuckyItem();
            luckyItem19.ItemType = ItemType.Three;
            _wheelData.Add(luckyItem19);
            LuckyItem luckyItem20 = new LuckyItem();
            luckyItem20.ItemType = ItemType.Two;
            _wheelData.Add(luckyItem20);
            LuckyItem luckyItem21 = new LuckyItem();
            luckyItem21.ItemType = ItemType.Fifteen;
            _wheelData.Add(luckyItem21);
            // The listener is registered only after the data is set, so every index a callback
            // reports refers to a filled _wheelData.
            _luckyWheelView.SetData(_wheelData);
            _luckyWheelView.SetLuckyRoundItemSelectedListener(this);
        }

        private void InitPreviousUsedItem()
        {
            // This replaces the field's empty list with the stored list, which may be null.
            _usedItems = Core.Helpers.Settings.GetShowedLuckWheelItems();
            List<Integer> lastUsedValues = new List<Integer>();
            if (_usedItems != null)
            {
                foreach (int item in _usedItems)
                {
                    // The Java-bound wheel takes Java Integer objects, so each C# int is boxed
                    // with Integer.ValueOf. A null history yields an empty list.
                    lastUsedValues.Add(Integer.ValueOf(item));
                }
            }
            _luckyWheelView.SetShowedValues(lastUsedValues);
        }

        /// <summary>
        /// A value of -1 resets the history and any other value is appended; the whole list is then
        /// saved. Example: with history [3, 7], a value of 5 saves [3, 7, 5], and a value of -1
        /// saves [].
        /// </summary>
        private async Task SetNewUsedItem(int value)
        {
            if (_usedItems == null)
                _usedItems = new List<int>();
            if (value == -1)
            {
                _usedItems.Clear();
            }
            else
                _usedItems.Add(value);
            Core.Helpers.Settings.SetShowedLuckWheelItems(_usedItems);
        }

        public void LuckyRoundItemSelected(int index, int randomValue)
        {
            // The value is recorded before anything else, so a reset (-1) clears the stored
            // history even though the method then returns.
            SetNewUsedItem(randomValue);
            // Index -1 together with value -1 means a reset only: there is no segment to pay out.
            if (index == -1 && randomValue == -1)
                return;
            // IsAdded makes sure the fragment is still attached before it touches Activity and
            // ViewModel.
            if (IsAdded)
            {
                // The sound is posted onto the UI thread through the activity; if Activity is
                // null, the sound is skipped.
                Activity?.RunOnUiThread(() =>
                {
                    _mediaService?.LuckWheel();
                });
                ItemType itemType = _wheelData[index].ItemType;

                // When offline, an error text is shown; the code does not return here, so ShowAdv
                // below still runs.
                if (!ViewModel.connectivityService.IsConnected)
                {
                    ViewModel.DialogService.ShowErrorText("Пожалуйста проверьте подключение к Интернету", canceledOnTouchOutside: true);
                }

                // The segment type is turned into a number. Example: index 3 is Twenty, so 20;
                // index 0 is Adv, so -1. A type with no branch here, such as None, stays 0.
                int value = 0;
                if (itemType == ItemType.One)
                    value = 1;
                else if (itemType == ItemType.Two)
                    value = 2;
                else if (itemType == ItemType.Three)
                    value = 3;
                else if (itemType == ItemType.Five)
                    value = 5;
                else if (itemType == ItemType.Ten)
                    value = 10;
                else if (itemType == ItemType.Fifteen)
                    value = 15;
                else if (itemType == ItemType.Twenty)
                    value = 20;
                else if (itemType == ItemType.Thirty)
                    value = 30;
                else if (itemType == ItemType.Forty)
                    value = 40;
                else if (itemType == ItemType.Fifty)
                    value = 50;
                else if (itemType == ItemType.Hundred)
                    value = 100;
                else if (itemType == ItemType.Adv)
                    value = -1;
                ViewModel.ShowAdv.Execute(value);
            }
        }

        public bool ChekcIfCanStartRotating()
        {
            // Whether a spin may start is decided entirely by the view model.
            return ViewModel.CheckBeforeStartRotate();
        }

        public ItemType ChangeValueBeforeRotate()
        {
            // The check is for equality, so Adv comes back once at exactly 60 entries while the
            // flag is unset. With 59 or 61 entries the result is None, and after the flag is set
            // it is always None.
            if (_usedItems.Count == countIteractions && !Core.Helpers.Settings.LuckyWheelAdvShowed)
            {
                Core.Helpers.Settings.LuckyWheelAdvShowed = true;
                return ItemType.Adv;
            }

            return ItemType.None;
        }
    }
}
