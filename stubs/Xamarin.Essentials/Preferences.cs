// Stand-in for Xamarin.Essentials Preferences (not the real library): values kept in preferences.json under CROSSWORD_DATA_DIR, else LocalApplicationData/<program name>.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Reflection;
using Newtonsoft.Json;

namespace Xamarin.Essentials
{
    public static class Preferences
    {
        private static readonly object Gate = new object();
        private static Dictionary<string, string> _values;
        private static string _loadedPath;

        private static string FilePath
        {
            get
            {
                var dir = Environment.GetEnvironmentVariable("CROSSWORD_DATA_DIR");
                if (string.IsNullOrEmpty(dir))
                    dir = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData),
                        (Assembly.GetEntryAssembly() ?? typeof(Preferences).Assembly).GetName().Name);
                return Path.Combine(dir, "preferences.json");
            }
        }

        public static string Get(string key, string defaultValue) => Read(key, defaultValue, s => s);
        public static bool Get(string key, bool defaultValue) => Read(key, defaultValue, bool.Parse);
        public static int Get(string key, int defaultValue) => Read(key, defaultValue, s => int.Parse(s, CultureInfo.InvariantCulture));
        public static DateTime Get(string key, DateTime defaultValue)
            => Read(key, defaultValue, s => DateTime.Parse(s, CultureInfo.InvariantCulture, DateTimeStyles.RoundtripKind));

        // As in Essentials, setting a null string removes the key.
        public static void Set(string key, string value) => Write(key, value);
        public static void Set(string key, bool value) => Write(key, value.ToString());
        public static void Set(string key, int value) => Write(key, value.ToString(CultureInfo.InvariantCulture));
        /// <summary>
        /// Dates are kept here as round-trip text read back with RoundtripKind, whereas Essentials
        /// stores DateTime.ToBinary as a long; both keep the value's Kind.
        /// </summary>
        public static void Set(string key, DateTime value) => Write(key, value.ToString("o", CultureInfo.InvariantCulture));

        private static T Read<T>(string key, T defaultValue, Func<string, T> parse)
        {
            lock (Gate)
                return Load().TryGetValue(key, out var s) ? parse(s) : defaultValue;
        }

        private static void Write(string key, string value)
        {
            lock (Gate)
            {
                var values = Load();
                if (value == null)
                    values.Remove(key);
                else
                    values[key] = value;
                Directory.CreateDirectory(Path.GetDirectoryName(FilePath));
                File.WriteAllText(FilePath, JsonConvert.SerializeObject(values, Formatting.Indented));
            }
        }

        // Read again when the data folder changes.
        private static Dictionary<string, string> Load()
        {
            if (_values != null && _loadedPath == FilePath)
                return _values;
            _loadedPath = FilePath;
            return _values = File.Exists(FilePath)
                ? JsonConvert.DeserializeObject<Dictionary<string, string>>(File.ReadAllText(FilePath))
                : new Dictionary<string, string>();
        }
    }
}
