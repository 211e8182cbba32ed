using System;

namespace Core.DAL.Interfaces
{
    /// <summary>
    /// Contract for one cached object stored under a key.
    /// </summary>
    public interface ICache<T>
    {
        /// <summary>
        ///     Cache data set key
        /// </summary>
        string Key { get; set; }

        /// <summary>
        ///     Get data from storage; default(T) when nothing is stored
        /// </summary>
        IObservable<T> GetCachedItem(bool test = false);

        /// <summary>
        ///     Save data
        /// </summary>
        IObservable<System.Reactive.Unit> Put(T updatedData);

        /// <summary>
        ///     Remove cache
        /// </summary>
        IObservable<System.Reactive.Unit> RemoveCache();
    }
}
