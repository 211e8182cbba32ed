using Android.Runtime;
using AndroidX.AppCompat.App;
using CoreStandart2;
using MvvmCross.Platforms.Android.Views;
using System;

namespace MvxRecycerView
{

    /// <summary>
    /// The static constructor names both Akavache SQLite cache types so the linker keeps their
    /// assembly.
    /// </summary>
    [Android.Runtime.Preserve(AllMembers = true)]
    public static class LinkerPreserve
    {
        static LinkerPreserve()
        {
            // this ensures the ref to Akavache.Sqlite3 is preserved
            _ = typeof(Akavache.Sqlite3.SQLitePersistentBlobCache).FullName;

            // this ensures the ref to Akavache.Sqlite3 is preserved
            _ = typeof(Akavache.Sqlite3.SQLiteEncryptedBlobCache).FullName;
        }
    }

    /// <summary>
    /// Plain attribute with the linker's Preserve shape; nothing in these files applies it.
    /// </summary>
    public class PreserveAttribute : System.Attribute
    {
        //
        // Summary:
        //     Preserve all members of the attribute class.
        public bool AllMembers;
        //
        // Summary:
        //     If set to true, preserve the conditions of the attribute class.
        public bool Conditional;
    }


    /// <summary>
    /// The generic arguments tell MvvmCross which setup and core app types to start.
    /// </summary>
    [Android.App.Application]
    public class MainApplication : MvxAndroidApplication<Setup, App>
    {
        public MainApplication() : base()
        {
        }

        /// <summary>
        /// Used by the runtime when it wraps an existing Java-side application object.
        /// </summary>
        public MainApplication(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        public override void OnCreate()
        {
            base.OnCreate();
            // Runs after MvvmCross has started, so the light theme is forced for every screen
            // created later.
            DisableNightMode();
        }

        //Устанавливаем светлую тему
        private void DisableNightMode()
        {
            try
            {
                // A failure here is ignored and the app keeps the default night mode.
                AppCompatDelegate.DefaultNightMode = AppCompatDelegate.ModeNightNo;
            }
            catch (Exception)
            {
            }

        }
    }
}
