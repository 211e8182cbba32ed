// Stand-in for Xamarin.Essentials Browser (not the real library): the address is printed to the console.
using System;
using System.Threading.Tasks;

namespace Xamarin.Essentials
{
    public enum BrowserLaunchMode
    {
        SystemPreferred
    }

    public static class Browser
    {
        public static Task<bool> OpenAsync(Uri uri, BrowserLaunchMode launchMode)
        {
            Console.WriteLine($"[Browser] open {uri}");
            return Task.FromResult(true);
        }
    }
}
