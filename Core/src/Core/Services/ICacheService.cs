/*
 * Wraps Akavache's local machine cache behind a small async interface, which App registers with
 * Splat's locator.
 */
using System.Collections.Generic;
using System.Reactive.Linq;
using System.Threading.Tasks;
using Akavache;

namespace Core.Services
{
    public interface ICacheService
    {
        Task<T> GetAsync<T>(string key);

        Task AddAsync<T>(string key, T value);
    }

    /// <summary>
    /// Keeps values in Akavache's local machine cache; a missing key reads as default(T).
    /// </summary>
    public class CacheService : ICacheService
    {
        public async Task<T> GetAsync<T>(string key)
        {
            try
            {
                return await BlobCache.LocalMachine.GetObject<T>(key);
            }
            catch (KeyNotFoundException)
            {
                return default(T);
            }
        }

        public async Task AddAsync<T>(string key, T value)
        {
            await BlobCache.LocalMachine.InsertObject(key, value);
        }
    }
}
