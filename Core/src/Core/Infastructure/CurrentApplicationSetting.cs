/*
 * Static facade over the Settings helper that exposes stored app preferences and flags, plus a
 * one-day ad-free window. Orientation is read from Settings once and then cached. The other
 * properties read and write Settings on every access, and their backing fields only mirror the
 * last value. SetAllSettings copies a whole ApplicationSetting object into storage.
 * BuyOneDayFreeAdv opens the ad-free window, and CheckIfAdvStillFree tests it and clears it once
 * it has run out.
 */
using System;
using Core.Enums;
using Core.Helpers;
using Core.Models;

namespace Core.Infastructure
{
    public static class CurrentApplicationSetting
    {
        public static bool ApplicationActive;

        private static OrientationProgram? _orientation;
        public static OrientationProgram Orientation
        {
            get
            {
                // Only the first read loads from Settings; later reads use the cache, so a value
                // written to Settings without going through this setter is not seen here.
                if (_orientation == null)
                    _orientation = Settings.Orientation;
                return _orientation.Value;
            }
            set
            {
                // Before any read the cache is null, so the first set always writes through to
                // Settings, even if storage already holds that value.
                if (value == _orientation)
                    return;
                _orientation = value;
                Settings.Orientation = _orientation.Value;
            }
        }

        public static SoundStatus SoundStatus
        {
            get => Settings.SoundStatus;
            set => Settings.SoundStatus = value;
        }
        
        public static FontSize FontSize
        {
            get => Settings.FontSize;
            set => Settings.FontSize = value;
        }
        
        private static bool _firstAppStart;
        public static bool FirstAppStart
        {
            get
            {
                // Rereads Settings on every get; the field holds no state of its own, and the same
                // pattern repeats for the two properties below.
                _firstAppStart = Settings.FirstAppStart;
                return _firstAppStart;
            }
            set
            {
                _firstAppStart = value;
                Settings.FirstAppStart = _firstAppStart;
            }
        }

        private static bool _addedHintByClickPlayMarket;
        public static bool AddedHintByClickPlayMarket
        {
            get
            {
                _addedHintByClickPlayMarket = Settings.AddedHintByClickPlayMarket;
                return _addedHintByClickPlayMarket;
            }
            set
            {
                _addedHintByClickPlayMarket = value;
                Settings.AddedHintByClickPlayMarket = _addedHintByClickPlayMarket;
            }
        }
        
        private static int _hintCount;
        public static int HintCount
        {
            get
            {
                _hintCount = Settings.HintCount;
                return _hintCount;
            }
            set
            {
                _hintCount = value;
                Settings.HintCount = _hintCount;
            }
        }

        public static void SetAllSettings(ApplicationSetting applicationSetting)
        {
            Orientation = applicationSetting.OrientationProgram;
            SoundStatus = applicationSetting.SoundStatus;
            FontSize = applicationSetting.FontSize;
            Settings.SkipCrosswordSolvedLetter = applicationSetting.SkipSolvedLetterInCrossword;
            Settings.AutomationZoom = applicationSetting.AutomationZoom;
            Settings.AutomationChangeWord = applicationSetting.AutomationChangeWord;
        }

        public static bool CheckIfAdvStillFree()
        {
            if (Settings.ShowOneDayAdb)
            {
                // Compare is positive only once more than 24 hours have passed; bought at 10:00
                // UTC, a call at 10:00 the next day gives 0 and the window is still free, while
                // 10:01 expires it.
                var res = DateTime.Compare(DateTime.UtcNow, Settings.LastChangesOneDayAdbFree.AddHours(24));
                if (res > 0)
                {
                    // Expiry resets both the timestamp and the flag, so later calls take the quick
                    // false path until BuyOneDayFreeAdv runs again.
                    Settings.LastChangesOneDayAdbFree = DateTime.MinValue;
                    Settings.ShowOneDayAdb = false;
                    return false;
                }

                return true;
            }

            return false;
        }

        public static void BuyOneDayFreeAdv()
        {
            // Stored in UTC to match the UtcNow comparison in CheckIfAdvStillFree; buying again
            // restarts the 24 hours instead of adding to them.
            Settings.LastChangesOneDayAdbFree = DateTime.UtcNow;
            Settings.ShowOneDayAdb = true;
        }
        
    }
}
