/*
 * Opens a link in the system's preferred browser through Xamarin.Essentials, swallowing any
 * exception so callers always get a completed task.
 */
using System;
using System.Threading.Tasks;
using CoreStandart2.Infastructure.Abstraction;
using Xamarin.Essentials;

namespace CoreStandart2.Infastructure
{
    public class BrowserService : IBrowserService
    {
        public async Task OpenBrowser(Uri uri)
        {
            try
            {
                await Browser.OpenAsync(uri, BrowserLaunchMode.SystemPreferred);
            }
            catch (Exception)
            {
            }
        }
    }
}
