// Stand-in for Akavache's BlobCache (not the real library): JSON files under CROSSWORD_DATA_DIR, else LocalApplicationData/<ApplicationName>.
using System;
using System.IO;
using System.Threading.Tasks;

namespace Akavache
{
    public static class BlobCache
    {
        private static string _applicationName;
        private static IBlobCache _localMachine, _userAccount;
        private static ISecureBlobCache _secure, _inMemory;

        // Like Akavache, reading the name before it is set throws.
        public static string ApplicationName
        {
            get => _applicationName ?? throw new InvalidOperationException("Make sure to set BlobCache.ApplicationName on startup");
            set => _applicationName = value;
        }

        // CROSSWORD_DATA_DIR when set, else LocalApplicationData/ApplicationName; one subfolder per cache.
        private static string DataFolder
        {
            get
            {
                var dir = Environment.GetEnvironmentVariable("CROSSWORD_DATA_DIR");
                return string.IsNullOrEmpty(dir)
                    ? Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), ApplicationName)
                    : dir;
            }
        }

        // Opens the persistent caches now, with the current name and data folder.
        public static void EnsureInitialized()
        {
            _localMachine = _userAccount = null;
            _secure = null;
            _ = LocalMachine;
            _ = UserAccount;
            _ = Secure;
        }

        // A cache set to null is opened again from its folder on the next read.
        public static IBlobCache LocalMachine
        {
            get => _localMachine ?? (_localMachine = new FileBlobCache(Path.Combine(DataFolder, "LocalMachine")));
            set => _localMachine = value;
        }

        public static IBlobCache UserAccount
        {
            get => _userAccount ?? (_userAccount = new FileBlobCache(Path.Combine(DataFolder, "UserAccount")));
            set => _userAccount = value;
        }

        public static ISecureBlobCache Secure => _secure ?? (_secure = new FileBlobCache(Path.Combine(DataFolder, "Secure")));

        public static ISecureBlobCache InMemory => _inMemory ?? (_inMemory = new FileBlobCache(null));

        // Every insert is written to its file at once, so nothing is left to flush.
        public static Task Shutdown() => Task.CompletedTask;
    }
}
