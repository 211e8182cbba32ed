using System;

namespace Core.Infastructure.Abstraction
{
    /// <summary>
    /// Contract for the Internet connection state.
    /// </summary>
    public interface IConnectivityService
    {
        bool IsConnected { get; }

        /// <summary>
        /// Called with true when the device gets Internet access and false when it loses it.
        /// </summary>
        Action<bool> ConnectivityChanged { get; set; }
    }
}
