/*
 * Stores and reads a single value of type T under one string key in an Akavache blob cache chosen
 * at construction. The constructor sets the shared Akavache application name, picks the store and
 * records the key, and every later call works on that store and key through Rx observables. Reads
 * turn any error into default(T), existence is checked against the store's key list, and removal
 * invalidates either the exact key or every key containing a given text.
 */
using Akavache;
using Core.DAL.Interfaces;
using Core.Enums;
using MvvmCross;
using MvvmCross.Logging;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reactive.Linq;
using System.Threading;

namespace Core.DAL.Implementations
{
    /// <summary>
    ///     Utilizes the akavache library to cache the data locally.
    ///     https://github.com/akavache/Akavache
    /// </summary>
    public class AkavacheCache<T> : ICache<T>, IDisposable
    {
        // log
        private readonly IMvxLog _log;

        // Storage
        private IBlobCache _storage;

        private readonly ReaderWriterLockSlim _readWriteLock;

        public AkavacheCache(BlobCacheType type, string key)
        {
            try
            {
                // The application name is global to Akavache and is changed only when it is
                // non-null and different, after which the caches are initialised again; any
                // exception here is swallowed so construction goes on.
                if (BlobCache.ApplicationName != null && BlobCache.ApplicationName != "Crossword")
                {
                    BlobCache.ApplicationName = "Crossword";
                    BlobCache.EnsureInitialized();
                }
            }
            catch (Exception)
            {
            }
            
            // Resolving the log requires IMvxLog to be registered with the MvvmCross container
            // before any cache is constructed.
            _log = Mvx.Resolve<IMvxLog>();
            // A BlobCacheType outside the three listed falls back to the in-memory store, whose
            // contents do not survive a restart.
            switch (type)
            {
                case BlobCacheType.LocalMachine:
                    _storage = BlobCache.LocalMachine;
                    break;
                case BlobCacheType.Secure:
                    _storage = BlobCache.Secure;
                    break;
                case BlobCacheType.UserAccount:
                    _storage = BlobCache.UserAccount;
                    break;
                default:
                    _storage = BlobCache.InMemory;
                    break;
            }
            Key = key;
        }

        public void Dispose()
        {
        }

        /// <summary>
        ///     Cache data set key. Set in constructor
        /// </summary>
        public string Key { get; set; }

        /// <summary>
        ///     Get data from storage
        /// </summary>
        public IObservable<T> GetCachedItem(bool test=false)
        {

            if (_storage == null)
                return null;
            
                var result =  _storage.GetObject<T>(Key);  
                // Any error from the read, including the one Akavache raises for a missing key,
                // becomes a single default(T), so callers cannot tell a missing entry from a
                // stored default.
                return result.Catch(Observable.Return<T>(default(T)));
        }

        /// <summary>
        ///     Return true if we have cached data
        /// </summary>
        public IObservable<bool> HasCached()
        {
            // Emits true only when Key is found as an exact match among all keys in the store.
            return _storage.GetAllKeys()
                .SelectMany(keys => Observable.Return(keys.Contains(Key)));
        }

        /// <summary>
        ///     Save data
        /// </summary>
        /// <param name="updatedData">Data to save</param>
        public IObservable<System.Reactive.Unit> Put(T updatedData)
        {
            return _storage.InsertObject(Key, updatedData);
        }
        /// <summary>
        ///     Remove cache
        /// </summary>
        public IObservable<System.Reactive.Unit> RemoveCache()
        {
            return HasCached().SelectMany(exist =>
            {
                // When the key is absent the call completes with Unit and Invalidate is not
                // called.
                if (!exist)
                {
                    return Observable.Return(System.Reactive.Unit.Default);
                }

                return _storage.Invalidate(Key);
            });
        }

        /// <summary>
        ///     Remove cache if contains part of key
        /// </summary>
        public IObservable<System.Reactive.Unit> RemoveCacheIfContainsKey(string key)
        {
            return _storage.GetAllKeys()
                .SelectMany(keys =>
                {
                    var result = new List<string>();
                    foreach (var it in keys)
                    {
                        // Matching is a case-sensitive substring test, so 'pkg' matches both
                        // 'pkg_1' and 'old_pkg'; an empty argument matches every key and clears
                        // the whole store.
                        if (it.Contains(key))
                            result.Add(it);
                    }

                    // With no matches the batch Invalidate is skipped and a single Unit is
                    // returned.
                    if (result.Count == 0)
                    {
                        return Observable.Return(System.Reactive.Unit.Default);
                    }

                    return _storage.Invalidate(result);
                });
        }
    }
}
