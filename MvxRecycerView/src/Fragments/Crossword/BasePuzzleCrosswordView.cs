/*
 * Sets up the crossword puzzle fragment's on-screen keyboard and its landscape and portrait
 * layouts, and builds a lookup from Latin key names to Cyrillic characters. OnViewCreated finds
 * the keyboard view, and OnStart applies the stored landscape side and then calls InitKeyboard.
 * InitKeyboard picks an empty, half-width or full-width keyboard and wires the Key and Press
 * handlers. OnConfigurationChanged re-applies the layout for the stored orientation and rebuilds
 * the keyboard only for landscape. OnDestroyView disposes the keyboard and detaches the handlers.
 * Subclasses supply the three layout methods and the key handler.
 */
using System;
using System.Collections.Generic;
using Android.Graphics;
using Android.InputMethodServices;
using Android.OS;
using Android.Views;
using Core.Infastructure;
using Microsoft.AppCenter.Crashes;
using MvxRecycerView.CustomElements;
using MvxRecycerView.Infrastructure;

namespace MvxRecycerView.Fragments.Crossword
{
    public abstract class BasePuzzleCrosswordView<TViewModel> : BasePuzzleView<TViewModel> where TViewModel : CoreStandart2.ViewModels.Crossword.BasePuzzleCrosswordViewModel
    {
        /// <summary>
        /// Filled once by DefaultLanguageDictionary and null until then; subclasses read it to turn
        /// a pressed key name into the character to enter.
        /// </summary>
        protected Dictionary<string, char> ConvertMapFromEnglish;

        protected CrosswordKeyboardView keyboardView;
        /// <summary>
        /// Keyboard built by InitKeyboard for the normal and landscape cases; OnDestroyView
        /// disposes it.
        /// </summary>
        private CrosswordKeyboard keyboard;

        protected abstract void SetOrintationLandscapeLeft(bool redrawView = false);

        protected abstract void SetOrintationLandscapeRight(bool redrawView = false);

        protected abstract void SetOrientationPortraite(bool redrawView = false);

        protected abstract void KeyboardView_Key(object sender, KeyboardView.KeyEventArgs e);

        protected virtual void KeyboardView_Press(object sender, KeyboardView.PressEventArgs e)
        {
        }

        /// <summary>
        /// Every exception is caught and reported, so a failure leaves the previous keyboard in
        /// place instead of crashing the fragment. The method runs again on each OnStart and on
        /// each landscape configuration change.
        /// </summary>
        protected virtual void InitKeyboard()
        {
            try
            {
                // The fragment may already be detached when this runs, and Activity is needed
                // below.
                if (!IsAdded) return;

                if (ViewModel.CrosswordModel.CrosswordKeyboardDisable ||
                        ViewModel.CrosswordModel.PuzzleType == Core.Models.Enums.PuzzleType.RandomPuzzle)
                {
                    // A local variable, not the field, so the empty keyboard is not disposed in
                    // OnDestroyView, and no Key or Press handlers are attached on this path.
                    var keyboard = new CrosswordKeyboard(Activity, Resource.Xml.Empty);
                    keyboardView.Keyboard = keyboard;
                    return;
                }


                // Both landscape sides get a keyboard sized to half the display width, so it can
                // sit beside the grid.
                if (CurrentApplicationSetting.Orientation != Core.Enums.OrientationProgram.Portrait)
                {
                    using (var display = Activity?.WindowManager?.DefaultDisplay)
                    using (var size = new Point())
                    {
                        if (display == null)
                        {
                            return;
                        }

                        display?.GetSize(size);

                        // Half the display width in pixels; for example, a 1920-pixel-wide display
                        // gives 1920 / 2f = 960.
                        var sizeX = (int)(size?.X / 2f);
                        keyboard = new CrosswordKeyboard(Activity, Resource.Xml.CrosswordKeyboard, 1, sizeX);
                    }
                }
                else
                {
                    keyboard = new CrosswordKeyboard(Activity, Resource.Xml.CrosswordKeyboard);
                }

                if (keyboardView == null || keyboard == null)
                {
                    return;
                }
                keyboardView.Keyboard = keyboard;
                keyboardView.PreviewEnabled = false;
                // Removing each handler before adding it keeps a single subscription, even though
                // this method runs on every start and every landscape rotation.
                keyboardView.Key -= KeyboardView_Key;
                keyboardView.Key += KeyboardView_Key;
                keyboardView.Press -= KeyboardView_Press;
                keyboardView.Press += KeyboardView_Press;
            }
            catch (System.Exception ex)
            {
                // The original message and stack trace are joined into the text of a new
                // exception, so the report carries the trace as a string.
                Crashes.TrackError(
                        new System.Exception(ex?.Message + ex?.StackTrace));
            }
        }

        /// <summary>
        /// Releases the keyboard and unhooks the handlers so the view does not keep calling into a
        /// fragment whose view is gone.
        /// </summary>
        public override void OnDestroyView()
        {
            base.OnDestroyView();
            keyboard?.Dispose();
            if (keyboardView != null)
            {
                keyboardView.Key -= KeyboardView_Key;
                keyboardView.Press -= KeyboardView_Press;
            }
        }


        public override void OnViewCreated(View view, Bundle savedInstanceState)
        {
            base.OnViewCreated(view, savedInstanceState);
            // Stays null if the inflated layout has no view with this id.
            keyboardView = view?.FindViewById<CrosswordKeyboardView>(Resource.Id.keyboard_view);
        }

        public override void OnStart()
        {
            base.OnStart();

            // The LandscapeRight setting maps to the landscape-left layout and LandscapeLeft to
            // landscape-right; keep this pairing in line with OnConfigurationChanged and ChangeOrientation.
            if (CurrentApplicationSetting.Orientation == Core.Enums.OrientationProgram.LandscapeRight)
            {
                SetOrintationLandscapeLeft(true);
            }
            else if (CurrentApplicationSetting.Orientation == Core.Enums.OrientationProgram.LandscapeLeft)
            {
                SetOrintationLandscapeRight(true);
            }

            // Runs for portrait as well, after any landscape layout has been applied.
            InitKeyboard();
        }

        /// <summary>
        /// The layout follows the stored setting, not newConfig. Only the landscape branches
        /// rebuild the keyboard, because its width depends on the display size there.
        /// </summary>
        public override void OnConfigurationChanged(Android.Content.Res.Configuration newConfig)
        {
            if (CurrentApplicationSetting.Orientation == Core.Enums.OrientationProgram.LandscapeRight)
            {
                SetOrintationLandscapeLeft(true);
                InitKeyboard();
            }
            else if (CurrentApplicationSetting.Orientation == Core.Enums.OrientationProgram.LandscapeLeft)
            {
                SetOrintationLandscapeRight(true);
                InitKeyboard();
            }
            else if (CurrentApplicationSetting.Orientation == Core.Enums.OrientationProgram.Portrait)
            {
                SetOrientationPortraite(true);
            }

            base.OnConfigurationChanged(newConfig);
        }

        /// <summary>
        /// Passes false for redrawView, unlike the lifecycle callbacks.
        /// </summary>
        protected override void ChangeOrientation(Core.Models.ApplicationSetting setting)
        {
            // A null setting leaves the requested orientation unchanged.
            if (setting == null)
            {
                return;
            }

            if (setting.OrientationProgram == Core.Enums.OrientationProgram.Portrait)
            {
                Activity.RequestedOrientation = Android.Content.PM.ScreenOrientation.Portrait;
                return;
            }

            // While the device is still in portrait, only a landscape rotation is requested, and
            // no side-specific layout is applied on this path.
            if (Activity.Resources.Configuration.Orientation ==
                    Android.Content.Res.Orientation.Portrait)
            {
                Activity.RequestedOrientation =
                        Android.Content.PM.ScreenOrientation.Landscape;
            }
            else if (setting.OrientationProgram == Core.Enums.OrientationProgram.LandscapeRight)
            {
                // Same swapped pairing as in OnStart: LandscapeRight selects the landscape-left
                // layout.
                SetOrintationLandscapeLeft(false);
            }
            else
            {
                SetOrintationLandscapeRight(false);
            }
        }

        /// <summary>
        /// Builds the map only on the first call. Dictionary.Add throws on a repeated key, so every
        /// entry must stay unique. It holds 26 letters and 6 number keys, 32 entries in all.
        /// </summary>
        protected void DefaultLanguageDictionary()
        {
            if (ConvertMapFromEnglish != null)
            {
                return;
            }
            ConvertMapFromEnglish = new Dictionary<string, char>();
            ConvertMapFromEnglish.Add("A", 'Й');
            ConvertMapFromEnglish.Add("B", 'Ц');
            ConvertMapFromEnglish.Add("C", 'У');
            ConvertMapFromEnglish.Add("D", 'К');
            ConvertMapFromEnglish.Add("E", 'Е');
            ConvertMapFromEnglish.Add("F", 'Н');
            ConvertMapFromEnglish.Add("G", 'Г');
            ConvertMapFromEnglish.Add("H", 'Ш');
            ConvertMapFromEnglish.Add("I", 'Щ');
            ConvertMapFromEnglish.Add("J", 'З');
            ConvertMapFromEnglish.Add("K", 'Х');
            ConvertMapFromEnglish.Add("L", 'Ф');
            ConvertMapFromEnglish.Add("M", 'Ы');
            ConvertMapFromEnglish.Add("N", 'В');
            ConvertMapFromEnglish.Add("O", 'А');
            ConvertMapFromEnglish.Add("P", 'П');
            ConvertMapFromEnglish.Add("Q", 'Р');
            ConvertMapFromEnglish.Add("R", 'О');
            ConvertMapFromEnglish.Add("S", 'Л');
            ConvertMapFromEnglish.Add("T", 'Д');
            ConvertMapFromEnglish.Add("U", 'Ж');
            ConvertMapFromEnglish.Add("V", 'Э');
            ConvertMapFromEnglish.Add("W", 'Ъ');
            ConvertMapFromEnglish.Add("X", 'Я');
            ConvertMapFromEnglish.Add("Y", 'Ч');
            ConvertMapFromEnglish.Add("Z", 'С');

            // The number keys Num0 through Num5 also produce letters, which covers the Cyrillic
            // characters left after the 26 Latin keys.
            ConvertMapFromEnglish.Add("Num0", 'М');
            ConvertMapFromEnglish.Add("Num1", 'И');
            ConvertMapFromEnglish.Add("Num2", 'Т');
            ConvertMapFromEnglish.Add("Num3", 'Ь');
            ConvertMapFromEnglish.Add("Num4", 'Б');
            ConvertMapFromEnglish.Add("Num5", 'Ю');
        }
    }
}
