/*
 * Keeps the app's user settings and counters in the platform preference store through
 * Xamarin.Essentials Preferences, one fixed string key per value. Each property reads with a
 * built-in default when its key has never been written and writes straight through, so nothing is
 * cached here and every read sees the latest write from anywhere in the app. Per-puzzle values
 * build their key from the PuzzleType member name. Advert timing joins AdvCount, which picks the
 * short or long pause, with AdbTime, from which elapsed seconds are measured, and the lucky-wheel
 * list is kept as one semicolon-separated string.
 */
using Core.Models.Enums;
using System;
using System.Collections.Generic;
using System.Linq;
using Xamarin.Essentials;

namespace Core.Helpers
{
    public static class Settings
    {
        public static int TimeForLuckWheelPauseSecond = 900;
        /// <summary>
        /// Short and long advert pauses in seconds, chosen by GetAdvTimerPause and compared with
        /// TotalSeconds in CanShowAdv; as public mutable fields they can be changed at run time,
        /// but such changes are not persisted.
        /// </summary>
        public static int TimeForAdvPauseSecond = 30;
        public static int TimeForAdvPauseSecondLong = 1800;
        /// <summary>
        /// Default for timer keys that were never written; the time elapsed since it is enormous,
        /// so on first run any elapsed-time check passes.
        /// </summary>
        private static readonly DateTime SettingsDefault = DateTime.MinValue;
        private static readonly int TimerDefaultCount = 0;

        /// <summary>
        /// Every tenth advert gets the long pause and all others the short one, for example
        /// AdvCount 20 gives 1800, 15 gives 30, and 0 gives 30 because zero is excluded before the
        /// modulo.
        /// </summary>
        public static int GetAdvTimerPause()
        {
            if (AdvCount != 0 && AdvCount % 10 == 0)
                return TimeForAdvPauseSecondLong;
            else
                return TimeForAdvPauseSecond;
        }

        /// <summary>
        /// Read-only here; returns an empty string when no token has been stored.
        /// </summary>
        public static string UserToken => Preferences.Get("user_autorize_token", string.Empty);

        public static bool ItIsnewUser
        {
            get => Preferences.Get("app_new_user_key", false);
            set => Preferences.Set("app_new_user_key", value);
        }

        /// <summary>
        /// The key embeds the enum member name, so renaming a PuzzleType member leaves its stored
        /// id under the old key and this returns an empty string.
        /// </summary>
        public static string GetPackageId(PuzzleType puzzleType)
            => Preferences.Get($"app_cross_{puzzleType.ToString()}_package_id", string.Empty);

        public static void SetPackageId(PuzzleType puzzleType, string id)
            => Preferences.Set($"app_cross_{puzzleType.ToString()}_package_id", id);

        /// <summary>
        /// Reads 1 for a puzzle type whose position was never stored; like the package id, the key
        /// depends on the enum member name.
        /// </summary>
        public static int GetLastPackagePosition(PuzzleType puzzleType)
            => Preferences.Get($"app_last_package_number_for_{puzzleType.ToString()}", 1);

        public static void SetLastPackagePosition(PuzzleType puzzleType, int id)
            => Preferences.Set($"app_last_package_number_for_{puzzleType.ToString()}", id);

        public static int FactsCount
        {
            get => Preferences.Get("FactsCountKey", 0);
            set => Preferences.Set("FactsCountKey", value);
        }        


        /// <summary>
        /// Stored under the key timer_count rather than a facts-named key, so any other code using
        /// that key shares this value.
        /// </summary>
        public static int FactsLastPosition
        {
            get => Preferences.Get("timer_count", 0);
            set => Preferences.Set("timer_count", value);
        }

        /// <summary>
        /// Returns false only when both DisableAdv and DisableAdvEndlessHints are true; for
        /// example, DisableAdv true with the endless-hints flag false still returns true.
        /// </summary>
        public static bool ShowAdv() => !DisableAdv || !DisableAdvEndlessHints;        

        /// <summary>
        /// Both advert flags are read-only here and read false until something else writes them.
        /// </summary>
        public static bool DisableAdvEndlessHints
            => Preferences.Get("app_disable_adv_endless_hints", false);

        public static bool DisableAdv
            => Preferences.Get("app_disable_adv", false);

        /// <summary>
        /// The setter relabels the Kind as Utc without converting the clock value, so a local time
        /// is stored with its local digits; the getter returns MinValue when unset.
        /// </summary>
        public static DateTime AdbTime
        {
            get => Preferences.Get("timer_key", SettingsDefault);
            set => Preferences.Set("timer_key", DateTime.SpecifyKind(value, DateTimeKind.Utc));

        }

        public static DateTime LuckWheelShowedTime
        {
            get => Preferences.Get("LuckyWheelShowTimerKey", SettingsDefault);
            set => Preferences.Set("LuckyWheelShowTimerKey", DateTime.SpecifyKind(value, DateTimeKind.Utc));
        }


        public static DateTime HintDuelTime
        {
            get => Preferences.Get("timer_hint_key", DateTime.MinValue);
            set => Preferences.Set("timer_hint_key", DateTime.SpecifyKind(value, DateTimeKind.Utc));

        }

        /// <summary>
        /// Elapsed time since AdbTime must strictly exceed the current pause; for example, 40
        /// seconds with AdvCount 3 gives 40 &gt; 30, true, but with AdvCount 10 gives 40 &gt; 1800,
        /// false.
        /// </summary>
        public static bool CanShowAdv()
        {
            TimeSpan timeSpan = DateTime.Now.Subtract(AdbTime);
            return timeSpan.TotalSeconds > Settings.GetAdvTimerPause();
        }
        
        /// <summary>
        /// Stored as an int and cast back, so an int with no matching OrientationProgram member
        /// comes back as an undefined enum value without error; the default is System.
        /// </summary>
        public static Enums.OrientationProgram Orientation
        {
            get => (Enums.OrientationProgram)Preferences.Get("application_setting_orientation", (int)Enums.OrientationProgram.System);
            set => Preferences.Set("application_setting_orientation", (int)value);

        }

        /// <summary>
        /// These crossword behaviour toggles read true until the user turns them off.
        /// </summary>
        public static bool SkipCrosswordSolvedLetter
        {
            get => Preferences.Get("application_setting_skip_solved_letter", true);
            set => Preferences.Set("application_setting_skip_solved_letter", value);
        }

        public static bool AutomationChangeWord
        {
            get => Preferences.Get("ApplicationSettingCrosswordAutomationChangeWord", true);
            set => Preferences.Set("ApplicationSettingCrosswordAutomationChangeWord", value);
        }        

        public static bool AutomationZoom
        {
            get => Preferences.Get("ApplicationSettingCrosswordAutomationZoom", true);
            set => Preferences.Set("ApplicationSettingCrosswordAutomationZoom", value);
        }

        /// <summary>
        /// Enum stored as its int value, with Enable as the default when unset.
        /// </summary>
        public static Enums.SoundStatus SoundStatus
        {
            get => (Enums.SoundStatus) Preferences.Get("application_setting_sound", (int)Enums.SoundStatus.Enable);
            set => Preferences.Set("application_setting_sound", (int) value);
        }

        /// <summary>
        /// Enum stored as its int value, with Large as the default when unset.
        /// </summary>
        public static Enums.FontSize FontSize
        {
            get => (Enums.FontSize)Preferences.Get("application_setting_font", (int)Enums.FontSize.Large);
            set => Preferences.Set("application_setting_font", (int)value);
        }

        /// <summary>
        /// Reads -1 when nothing has been stored.
        /// </summary>
        public static int NewsLast
        {
            get => Preferences.Get("NewsLastKey", -1);
            set => Preferences.Set("NewsLastKey", value);
        }

        /// <summary>
        /// Narrowed to int before storing and read back through the int overload, so only counts
        /// within int range round-trip.
        /// </summary>
        public static long ReusesSolvedCount
        {
            get => Preferences.Get("RebusesCountKey", 0);
            set => Preferences.Set("RebusesCountKey", (int)value);
        }

        public static int SolvedAnonimUserCrossword
        {
            get => Preferences.Get("solvedAnonimUserCrosswords", 0);
            set => Preferences.Set("solvedAnonimUserCrosswords", value);
        }

        /// <summary>
        /// Reads true until it is explicitly stored as false.
        /// </summary>
        public static bool FirstAppStart
        {
            get => Preferences.Get("application_first_start_app", true);
            set => Preferences.Set("application_first_start_app", value);
        }

        public static bool AddedHintByClickPlayMarket
        {
            get => Preferences.Get("added_hint_by_click_play_market", false);
            set => Preferences.Set("added_hint_by_click_play_market", value);
        }

        public static int HintCount
        {
            get => Preferences.Get("app_hint_count", 0);
            set => Preferences.Set("app_hint_count", value);
        }

        /// <summary>
        /// Both banner flags are read-only here and read false until written elsewhere.
        /// </summary>
        public static bool FirstBannerShowed
            => Preferences.Get("app_first_bannert_showed", false);

        public static bool SecondBannerShowed
            => Preferences.Get("app_second_bannert_showed", false);
        
        /// <summary>
        /// Reads true until it is stored as false.
        /// </summary>
        public static bool ShowOneDayAdb
        {
            get => Preferences.Get("app_bool_free_adv", true);
            set => Preferences.Set("app_bool_free_adv", value);
        }

        #region POPUP
                
        /// <summary>
        /// The per-puzzle popup flag reads true until stored false, and its key embeds the enum
        /// member name.
        /// </summary>
        public static bool GetShowPopupOnDownloadPackage(PuzzleType puzzleType)
            => Preferences.Get($"showpopup_on_download_package_{puzzleType.ToString()}", true);

        public static void SetShowPopupOnDownloadPackage(PuzzleType puzzleType, bool value)
            => Preferences.Set($"showpopup_on_download_package_{puzzleType.ToString()}", value);

        /// <summary>
        /// Every flag in this region reads true until it has been written, so a fresh install sees
        /// all of them set.
        /// </summary>
        public static bool ShowCrosswordMiniPopupAdb
        {
            get => Preferences.Get("app_show_crossword_mini_pops", true);
            set => Preferences.Set("app_show_crossword_mini_pops", value);
        }

        public static bool ShowCrosswordPopupAdb
        {
            get => Preferences.Get("app_crossword_popup_showed", true);
            set => Preferences.Set("app_crossword_popup_showed", value);
        }

        public static bool ShowCrosswordMutePopupAdb
        {
            get => Preferences.Get("app_crossword_mute_popup_showed", true);
            set => Preferences.Set("app_crossword_mute_popup_showed", value);
        }

        public static bool ShowCrosswordConfusedPopupAdb
        {
            get => Preferences.Get("app_crossword_confused_popup_showed", true);
            set => Preferences.Set("app_crossword_confused_popup_showed", value);
        }

        public static bool ShowCrosswordEasyPopupAdb
        {
            get => Preferences.Get("app_crossword_easy_popup_showed", true);
            set => Preferences.Set("app_crossword_easy_popup_showed", value);
        }

        public static bool ShowCrosswordMediumPopupAdb
        {
            get => Preferences.Get("app_crossword_medium_popup_showed", true);
            set => Preferences.Set("app_crossword_medium_popup_showed", value);
        }

        public static bool ShowCrosswordGermanPopupAdb
        {
            get => Preferences.Get("app_crossword_german_popup_showed", true);
            set => Preferences.Set("app_crossword_german_popup_showed", value);
        }

        public static bool ShowScanwordEasyPopupAdb
        {
            get => Preferences.Get("app_scanword_easy_popup_showed", true);
            set => Preferences.Set("app_scanword_easy_popup_showed", value);
        }

        public static bool ShowScanwordMediumPopupAdb
        {
            get => Preferences.Get("app_scanword_medium_popup_showed", true);
            set => Preferences.Set("app_scanword_medium_popup_showed", value);
        }

        public static bool ShowScanwordHardPopupAdb
        {
            get => Preferences.Get("app_scanword_hard_popup_showed", true);
            set => Preferences.Set("app_scanword_hard_popup_showed", value);
        }

        public static bool ShowCrosswordImagePopupAdb
        {
            get => Preferences.Get("app_crossword_pictured_popup_showed", true);
            set => Preferences.Set("app_crossword_pictured_popup_showed", value);
        }

        public static bool ShowExcessPopupAdb
        {
            get => Preferences.Get("ApplicationUserExcessPopup", true);
            set => Preferences.Set("ApplicationUserExcessPopup", value);
        }

        public static bool ShowNumberBusesPopupAdb
        {
            get => Preferences.Get("ApplicationUserNumberBussesPopup", true);
            set => Preferences.Set("ApplicationUserNumberBussesPopup", value);
        }

        public static bool ShowNextPopupAdb
        {
            get => Preferences.Get("ApplicationUserNextPopup", true);
            set => Preferences.Set("ApplicationUserNextPopup", value);
        }

        public static bool ShowCourt4Popup
        {
            get => Preferences.Get("ShowCourt4Popup", true);
            set => Preferences.Set("ShowCourt4Popup", value);
        }

        public static bool ShowCourt6Popup
        {
            get => Preferences.Get("ShowCourt6Popup", true);
            set => Preferences.Set("ShowCourt6Popup", value);
        }

        public static bool ShowCourt6ConfusedPopup
        {
            get => Preferences.Get("ShowCourt6ConfusedPopup", true);
            set => Preferences.Set("ShowCourt6ConfusedPopup", value);
        }

        public static bool ShowCourt6WithoutVowelPopup
        {
            get => Preferences.Get("ShowCourt6WithoutVowelPopup", true);
            set => Preferences.Set("ShowCourt6WithoutVowelPopup", value);
        }

        public static bool ShowCourt8Popup
        {
            get => Preferences.Get("ShowCourt8Popup", true);
            set => Preferences.Set("ShowCourt8Popup", value);
        }

        public static bool ShowCourt8ConfusedPopup
        {
            get => Preferences.Get("ShowCourt8ConfusedPopup", true);
            set => Preferences.Set("ShowCourt8ConfusedPopup", value);
        }

        public static bool ShowCourt8WithoutVowelPopup
        {
            get => Preferences.Get("ShowCourt8WithoutVowelPopup", true);
            set => Preferences.Set("ShowCourt8WithoutVowelPopup", value);
        }

        public static bool ShowPictogramPopup
        {
            get => Preferences.Get("ShowCourtPictogramPopupKey", true);
            set => Preferences.Set("ShowCourtPictogramPopupKey", value);
        }

        public static bool ShowAbrakadabraPopup
        {
            get => Preferences.Get("ShowAbrakadabraPopupKey", true);
            set => Preferences.Set("ShowAbrakadabraPopupKey", value);
        }

        public static bool ShowFillwordPopup
        {
            get => Preferences.Get("ShowFillwordPopupKey", true);
            set => Preferences.Set("ShowFillwordPopupKey", value);
        }

        public static bool ShowFillwordQuestionPopup
        {
            get => Preferences.Get("ShowFillwordQuestionPopupKey", true);
            set => Preferences.Set("ShowFillwordQuestionPopupKey", value);
        }

        public static bool ShowFillwordAnswerPopup
        {
            get => Preferences.Get("ShowFillwordAnswerPopupKey", true);
            set => Preferences.Set("ShowFillwordAnswerPopupKey", value);
        }

        public static bool ShowFillscanPopup
        {
            get => Preferences.Get("ShowFillscanPopupKey", true);
            set => Preferences.Set("ShowFillscanPopupKey", value);
        }

        public static bool ShowForPlacePopup
        {
            get => Preferences.Get("ShowForPlacePopupKey", true);
            set => Preferences.Set("ShowForPlacePopupKey", value);
        }

        public static bool ShowPuzzlePopup
        {
            get => Preferences.Get("ShowPuzzleKey", true);
            set => Preferences.Set("ShowPuzzleKey", value);
        }

        public static bool ShowTrueOrLiePopup
        {
            get => Preferences.Get("true_or_lie_popup_showed", true);
            set => Preferences.Set("true_or_lie_popup_showed", value);
        }

        public static bool ShowApplicationDescriptionPopupAdb
        {
            get => Preferences.Get("app_application_descriptio_popup_showed", true);
            set => Preferences.Set("app_application_descriptio_popup_showed", value);
        }
        #endregion

        /// <summary>
        /// Reads MinValue when unset; unlike the other DateTime setters here, the value is stored
        /// without changing its Kind.
        /// </summary>
        public static DateTime LastChangesOneDayAdbFree
        {
            get => Preferences.Get("app_datetime_free_adv", DateTime.MinValue);
            set => Preferences.Set("app_datetime_free_adv", value);
        }

        /// <summary>
        /// Kept as a plain string with 0.0.0 as the default; nothing here parses or compares
        /// versions.
        /// </summary>
        public static string LastAppVersion
        {
            get => Preferences.Get("app_last_version_new", "0.0.0");
            set => Preferences.Set("app_last_version_new", value);
        }
        /// <summary>
        /// Write-only here; no getter reads this key in this class.
        /// </summary>
        public static string PreviousAppVersion
        { 
            set => Preferences.Set("previous_app_version_new", value);
        }

        /// <summary>
        /// Drives GetAdvTimerPause: zero and values not divisible by ten give the short pause.
        /// </summary>
        public static int AdvCount
        {
            get => Preferences.Get("ShowAdvCount", 0);
            set
            {
                // Only exactly 100000 is remapped, and larger values are stored as given; 10 keeps
                // the count a multiple of ten, so the long pause still applies right after the
                // reset.
                if (value == 100000)
                    value = 10;
                Preferences.Set("ShowAdvCount", value);
            }
        }


        #region Lucky Wheel

        /// <summary>
        /// An empty or missing value gives a new empty list; otherwise each semicolon-separated
        /// token goes through int.Parse, which throws on a non-numeric or empty token such as the
        /// one after a trailing semicolon.
        /// </summary>
        public static List<int> GetShowedLuckWheelItems()
        {
            var value = Preferences.Get("lucky_wheel_showed_items", "");
            if (string.IsNullOrEmpty(value))
                return new List<int>();
            return value.Split(';').Select(int.Parse).ToList();
        }

        /// <summary>
        /// Joins with semicolons, so [3, 7] is stored as 3;7 and an empty list as an empty string,
        /// both of which read back unchanged.
        /// </summary>
        public static void SetShowedLuckWheelItems(List<int> array)
        {
            var intToString = string.Join<int>(";", array);
            Preferences.Set("lucky_wheel_showed_items", intToString);
        }

        /// <summary>
        /// Reads false until it is stored as true.
        /// </summary>
        public static bool LuckyWheelAdvShowed
        {
            get => Preferences.Get("lucky_wheel_adv_showed", false);
            set => Preferences.Set("lucky_wheel_adv_showed", value);
        }

        #endregion

    }
}
