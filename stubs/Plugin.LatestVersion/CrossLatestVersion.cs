// Stand-in for Plugin.LatestVersion (not the real library): an app store that never has a newer version than the one installed.
using System;
using System.Reflection;
using System.Threading.Tasks;

namespace Plugin.LatestVersion
{
    public interface ILatestVersion
    {
        string InstalledVersionNumber { get; }

        Task<bool> IsUsingLatestVersion();

        Task OpenAppInStore();
    }

    public static class CrossLatestVersion
    {
        public static ILatestVersion Current { get; } = new NoStoreLatestVersion();

        private class NoStoreLatestVersion : ILatestVersion
        {
            // The version of the running program (its entry assembly).
            public string InstalledVersionNumber
                => (Assembly.GetEntryAssembly() ?? typeof(CrossLatestVersion).Assembly).GetName().Version.ToString();

            public Task<bool> IsUsingLatestVersion() => Task.FromResult(true);

            public Task OpenAppInStore()
            {
                Console.WriteLine("[LatestVersion] no app store here");
                return Task.CompletedTask;
            }
        }
    }
}
