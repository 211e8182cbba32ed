/*
 * Base view model for the app's MvvmCross screens. It resolves the navigation and connectivity
 * services from the IoC container and exposes a settings command and a close command. It tracks
 * two view-lifecycle flags and copies sound, font and orientation from CurrentApplicationSetting
 * when Initialize runs. ShowSettings opens a settings dialog chosen by dialog type, awaits its
 * ApplicationSetting result, and applies the result only if the page is still active. The Navigate
 * overloads send the NavigationType as a string under "NavigationMode" in the bundle given to
 * MvvmCross.
 */
using System;
using System.Collections.Generic;
using System.Reactive.Linq;
using System.Threading.Tasks;
using Core.Enums;
using Core.Infastructure;
using Core.Infastructure.Abstraction;
using Core.Models;
using Core.Models.Enums;
using Core.ViewModels.Crossword.Dialog;
using MvvmCross;
using MvvmCross.Commands;
using MvvmCross.Navigation;
using MvvmCross.ViewModels;
using Xamarin.Essentials;

namespace Core.ViewModels
{
    public abstract class BaseViewModel : MvxViewModel
    {
        public Action CloseAllDialogs;
        public Action<ApplicationSetting> EventOnChangeOrientation;
        private string _error;
        private bool _loading;
        private bool _isAutorized;
        private SoundStatus _soundStatus;
        private FontSize _fontSize;
        private OrientationProgram _orientationProgram;
        private bool _endlessHints;
        /// <summary>
        /// Set true in ViewAppearing and false in ViewDisappeared, so it covers the whole time the
        /// view is on screen, including its transitions.
        /// </summary>
        public bool PageActive;
        /// <summary>
        /// True only between ViewAppeared and ViewDisappearing, a narrower window than PageActive;
        /// WaitWhenPageWillBeReady polls this flag.
        /// </summary>
        public bool ViewModelReady;
        protected readonly IMvxNavigationService navigation;
        public readonly IConnectivityService connectivityService;

        public BaseViewModel()
        {
            // Both services come from the global IoC provider, so they must be registered before
            // any derived view model is constructed.
            navigation = Mvx.IoCProvider.Resolve<IMvxNavigationService>();
            connectivityService = Mvx.IoCProvider.Resolve<IConnectivityService>();

            // The lambda calls the parameterless virtual ShowSettings, so a subclass override runs
            // when the command fires.
            ShowSetting = new MvxAsyncCommand(() => ShowSettings());
            Close = new MvxAsyncCommand(OnClose);
        }

        public IMvxAsyncCommand ShowSetting { get; private set; }
        public IMvxAsyncCommand Close { get; private set; }
        public bool DisableClosePage { get; set; }
        public string Error
        {
            get => _error;
            set => SetProperty(ref _error, value);
        }

        public bool Loading
        {
            get => _loading;
            set => SetProperty(ref _loading, value);
        }

        public bool IsAutorized
        {
            get => _isAutorized;
            set => SetProperty(ref _isAutorized, value);
        }

        public SoundStatus SoundStatus
        {
            get => _soundStatus;
            // Unlike the SetProperty-based properties, this setter raises PropertyChanged on every
            // assignment, even when the value does not change.
            set
            {
                _soundStatus = value;
                RaisePropertyChanged(() => SoundStatus);
            }
        }

        public FontSize FontSize
        {
            get => _fontSize;
            set
            {
                _fontSize = value;
                RaisePropertyChanged(() => FontSize);
            }
        }

        public OrientationProgram OrientationProgram
        {
            get => _orientationProgram;
            set => SetProperty(ref _orientationProgram, value);
        }

        public bool EndlessHints
        {
            get => _endlessHints;
            set => SetProperty(ref _endlessHints, value);
        }

        public override void ViewAppearing()
        {
            base.ViewAppearing();
            PageActive = true;
        }

        public override void ViewAppeared()
        {
            base.ViewAppeared();
            ViewModelReady = true;
        }

        public override void ViewDisappearing()
        {
            base.ViewDisappearing();
            ViewModelReady = false;
        }

        public override void ViewDisappeared()
        {
            base.ViewDisappeared();
            PageActive = false;
        }

        /// <summary>
        /// Only SoundStatus, FontSize and OrientationProgram are loaded from the global settings
        /// here; EndlessHints is left at its current value.
        /// </summary>
        public override Task Initialize()
        {
            SoundStatus = CurrentApplicationSetting.SoundStatus;
            FontSize = CurrentApplicationSetting.FontSize;
            OrientationProgram = CurrentApplicationSetting.Orientation;

            return base.Initialize();
        }

        /// <summary>
        /// Polls every 50 ms and has no timeout or cancellation, so the returned task completes
        /// only after ViewAppeared has set ViewModelReady.
        /// </summary>
        protected async Task WaitWhenPageWillBeReady()
        {
            while (true)
            {
                if (ViewModelReady)
                {
                    break;
                }

                await Task.Delay(50);
            }
        }

        /// <summary>
        /// When DisableClosePage is true, the close command does nothing and the view model stays
        /// on the navigation stack.
        /// </summary>
        protected virtual async Task OnClose()
        {
            if (!DisableClosePage)
            {
                await navigation.Close(this);
            }
        }

        public virtual async Task ShowSettings()
        {
            var result = await ShowSettings(SettingDialogType.Default);
            // A null result means the dialog returned no settings. If the page stopped being
            // active while the dialog was open, the result is also dropped, so nothing is stored.
            if (result == null || !PageActive)
            {
                return;
            }

            // The ClosedSettings hook runs before the new settings are stored globally and before
            // the EventOnChangeOrientation listeners receive them.
            ClosedSettings();

            CurrentApplicationSetting.SetAllSettings(result);
            EventOnChangeOrientation?.Invoke(result);
        }

        protected async Task<ApplicationSetting> ShowSettings(SettingDialogType dialogType)
        {
            // Crossword-family types, including the Fillword variants, Puzzles and ForPlace, share
            // the crossword settings dialog. Any type not matched below, including Default, falls
            // through to SettingDefaultViewModel.
            if (dialogType == SettingDialogType.CrosswordGerman || dialogType == SettingDialogType.Crossword || dialogType == SettingDialogType.CrosswordImage
                || dialogType == SettingDialogType.ExcessWord || dialogType == SettingDialogType.NextWord || dialogType == SettingDialogType.NumerBuses
                || dialogType == SettingDialogType.Pictograma || dialogType == SettingDialogType.ForPlace || dialogType == SettingDialogType.Abrakadabra
                || dialogType == SettingDialogType.Puzzles || dialogType == SettingDialogType.Fillword || dialogType == SettingDialogType.FillwordAnswer
                || dialogType == SettingDialogType.FillwordQuestion || dialogType == SettingDialogType.Fillscan)
            {
                return await navigation?.Navigate<CoreStandart2.ViewModels.Settings.SettingCrosswordViewModel, SettingDialogType, ApplicationSetting>(
                           dialogType);
            }

            // Scanword and every Courts variant share the scanword settings dialog.
            if (dialogType == SettingDialogType.Scanword || dialogType == SettingDialogType.Courts4 || dialogType == SettingDialogType.Courts6
             || dialogType == SettingDialogType.Courts6Confused || dialogType == SettingDialogType.Courts6WithoutVowel || dialogType == SettingDialogType.Courts8
             || dialogType == SettingDialogType.Courts8Confused || dialogType == SettingDialogType.Courts8WithoutVowel)
            {
                return await navigation?.Navigate<CoreStandart2.ViewModels.Settings.SettingScanwordViewModel, SettingDialogType, ApplicationSetting>(
                           dialogType);
            }
            else if (dialogType == SettingDialogType.TrueOrLie)
            {
                return await navigation?.Navigate<CoreStandart2.ViewModels.Settings.SettingTrueOrLieViewModel, SettingDialogType, ApplicationSetting>(
                           dialogType);
            }

            return await navigation?.Navigate<CoreStandart2.ViewModels.Settings.SettingDefaultViewModel, SettingDialogType, ApplicationSetting>(
                       dialogType);
        }

        protected virtual void ClosedSettings()
        {
        }

        /// <summary>
        /// With the default NavigationType.None, the bundle holds "NavigationMode" = "None". The
        /// bundle is passed to MvvmCross as the presentation bundle.
        /// </summary>
        public virtual async Task Navigate<TViewModel>(NavigationType type = NavigationType.None)
            where TViewModel : IMvxViewModel
        {
            IMvxBundle data = null;
            data = new MvxBundle(new Dictionary<string, string>
            {
                { "NavigationMode", type.ToString() }
            });
            await navigation.Navigate<TViewModel>(data);
        }

        public Task Navigate<TViewModel, TParameter>(TParameter param, NavigationType type = NavigationType.None)
            where TViewModel : IMvxViewModel<TParameter>
            where TParameter : class
        {
            IMvxBundle data = null;
            data = new MvxBundle(new Dictionary<string, string>
            {
                { "NavigationMode", type.ToString() }
            });

            return navigation.Navigate<TViewModel, TParameter>(param, data);
        }

        public Task<TResultModel> Navigate<TViewModel, TParameter, TResultModel>(TParameter param, NavigationType type = NavigationType.None)
            where TViewModel : IMvxViewModel<TParameter, TResultModel>
            where TParameter : class
            where TResultModel : class
        {
            IMvxBundle data = null;
            data = new MvxBundle(new Dictionary<string, string>
            {
                { "NavigationMode", type.ToString() }
            });
            return navigation.Navigate<TViewModel, TParameter, TResultModel>(param, data);
        }
    }

    public abstract class BaseViewModel<TInitParams> : BaseViewModel, IMvxViewModel<TInitParams>
    {
        /// <summary>
        /// Derived view models receive their navigation parameter here, before Initialize runs.
        /// </summary>
        public abstract void Prepare(TInitParams parameter);
    }

    public abstract class BaseViewModel<TParam, TResult> : BaseViewModel<TParam>, IMvxViewModel<TParam, TResult>, IMvxViewModelResult<TResult>
    {
        /// <summary>
        /// The navigation service stores a completion source here, so that closing this view model
        /// with a result completes the caller's awaited Navigate task.
        /// </summary>
        TaskCompletionSource<object> IMvxViewModelResult<TResult>.CloseCompletionSource { get; set; }
    }
}
