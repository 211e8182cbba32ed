// Stand-in for Akavache's storage (not the real library): entries held in memory and, with a folder, one file per key (<escaped key>.json).
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reactive;
using System.Reactive.Linq;

namespace Akavache
{
    /// <summary>
    /// Implements ISecureBlobCache but stores bytes unencrypted, unlike Akavache's Secure cache,
    /// which encrypts its data.
    /// </summary>
    internal class FileBlobCache : ISecureBlobCache
    {
        private readonly string _folder;
        private readonly Dictionary<string, byte[]> _items = new Dictionary<string, byte[]>();

        // folder null: kept in memory only.
        public FileBlobCache(string folder)
        {
            _folder = folder;
            if (folder == null)
                return;
            Directory.CreateDirectory(folder);
            foreach (var file in Directory.GetFiles(folder, "*.json"))
                _items[Uri.UnescapeDataString(Path.GetFileNameWithoutExtension(file))] = File.ReadAllBytes(file);
        }

        private string PathOf(string key) => Path.Combine(_folder, Uri.EscapeDataString(key) + ".json");

        /// <summary>
        /// Takes no expiration, unlike Akavache's Insert, which accepts an optional absolute
        /// expiration; entries here last until invalidated.
        /// </summary>
        public IObservable<Unit> Insert(string key, byte[] data)
        {
            lock (_items)
            {
                try
                {
                    if (_folder != null)
                        File.WriteAllBytes(PathOf(key), data);
                }
                catch (Exception e)
                {
                    return Observable.Throw<Unit>(e);
                }
                _items[key] = data;
            }
            return Observable.Return(Unit.Default);
        }

        public IObservable<byte[]> Get(string key)
        {
            lock (_items)
                return _items.TryGetValue(key, out var data)
                    ? Observable.Return(data)
                    : Observable.Throw<byte[]>(new KeyNotFoundException($"The given key '{key}' was not present in the cache."));
        }

        public IObservable<IEnumerable<string>> GetAllKeys()
        {
            lock (_items)
                return Observable.Return<IEnumerable<string>>(_items.Keys.ToList());
        }

        public IObservable<Unit> Invalidate(string key)
        {
            lock (_items)
            {
                _items.Remove(key);
                if (_folder != null)
                    File.Delete(PathOf(key));
            }
            return Observable.Return(Unit.Default);
        }
    }
}
