// Stand-in for Akavache's cache interfaces (not the real library): only what the app calls.
using System;
using System.Collections.Generic;
using System.Reactive;

namespace Akavache
{
    public interface IBlobCache
    {
        IObservable<Unit> Insert(string key, byte[] data);

        // A missing key ends in OnError(KeyNotFoundException).
        IObservable<byte[]> Get(string key);

        IObservable<IEnumerable<string>> GetAllKeys();

        IObservable<Unit> Invalidate(string key);
    }

    public interface ISecureBlobCache : IBlobCache
    {
    }
}
