// Stand-in for Akavache's extension methods (not the real library): objects stored as Newtonsoft JSON.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reactive;
using System.Reactive.Linq;
using System.Text;
using Newtonsoft.Json;

namespace Akavache
{
    public static class JsonSerializationMixin
    {
        public static IObservable<T> GetObject<T>(this IBlobCache blobCache, string key)
            => blobCache.Get(key).Select(data => JsonConvert.DeserializeObject<T>(Encoding.UTF8.GetString(data)));

        public static IObservable<Unit> InsertObject<T>(this IBlobCache blobCache, string key, T value)
            => blobCache.Insert(key, Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(value)));
    }

    public static class BulkOperationsMixin
    {
        // Each key is removed at once; the result gives one Unit when all are done.
        public static IObservable<Unit> Invalidate(this IBlobCache blobCache, IEnumerable<string> keys)
            => keys.Select(blobCache.Invalidate).ToList().Merge().LastOrDefaultAsync();
    }
}
