/*
 * Wraps Xamarin.Essentials connectivity. The constructor subscribes to the platform's static
 * change event, and each change is forwarded to the settable ConnectivityChanged callback as true
 * only for full Internet access. The instance stays attached to that static event until Dispose
 * unsubscribes it.
 */
using System;
using Core.Infastructure.Abstraction;
using Xamarin.Essentials;

namespace Core.Infastructure
{
    public class ConnectivityService : IConnectivityService, IDisposable
    {
        public ConnectivityService()
        {
            Connectivity.ConnectivityChanged += Connectivity_ConnectivityChanged;
        }

        private void Connectivity_ConnectivityChanged(object sender, ConnectivityChangedEventArgs e)
        {
            ConnectivityChanged?.Invoke(e.NetworkAccess == NetworkAccess.Internet);
        }

        public bool IsConnected => Connectivity.NetworkAccess == NetworkAccess.Internet;

        public Action<bool> ConnectivityChanged { get; set; }

        public void Dispose()
        {
            Connectivity.ConnectivityChanged -= Connectivity_ConnectivityChanged;
        }
    }
}
