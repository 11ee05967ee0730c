// Stand-in for Akavache (not served here): an in-memory key/value cache with the members that
// Core calls. Values are kept as JSON, as Akavache stores them, so a read gives a fresh copy.
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Reactive;
using System.Reactive.Linq;
using Newtonsoft.Json;

namespace Akavache
{
    public static class BlobCache
    {
        public static IBlobCache LocalMachine { get; } = new InMemoryBlobCache();
    }

    public interface IBlobCache
    {
        IObservable<T> GetObject<T>(string key);

        IObservable<Unit> InsertObject<T>(string key, T value);

        IObservable<Unit> InvalidateAll();
    }

    public class InMemoryBlobCache : IBlobCache
    {
        readonly ConcurrentDictionary<string, string> store = new ConcurrentDictionary<string, string>();

        public IObservable<T> GetObject<T>(string key)
        {
            string json;
            if (!store.TryGetValue(key, out json))
                return Observable.Throw<T>(new KeyNotFoundException(key));
            return Observable.Return(JsonConvert.DeserializeObject<T>(json));
        }

        public IObservable<Unit> InsertObject<T>(string key, T value)
        {
            store[key] = JsonConvert.SerializeObject(value);
            return Observable.Return(Unit.Default);
        }

        public IObservable<Unit> InvalidateAll()
        {
            store.Clear();
            return Observable.Return(Unit.Default);
        }
    }
}
