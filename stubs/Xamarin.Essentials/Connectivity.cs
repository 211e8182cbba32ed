// Stand-in for Xamarin.Essentials Connectivity (not the real library): the machine is taken as always on the Internet.
using System;

namespace Xamarin.Essentials
{
    public enum NetworkAccess
    {
        Internet
    }

    public class ConnectivityChangedEventArgs : EventArgs
    {
        public NetworkAccess NetworkAccess { get; }
    }

    public static class Connectivity
    {
        public static NetworkAccess NetworkAccess => NetworkAccess.Internet;

        // Access never changes here, so nothing raises it.
#pragma warning disable CS0067
        public static event EventHandler<ConnectivityChangedEventArgs> ConnectivityChanged;
#pragma warning restore CS0067
    }
}
