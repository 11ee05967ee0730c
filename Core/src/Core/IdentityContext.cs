/*
 * Holds the signed-in user's session: a token and an explore flag kept in a secure store under the
 * configured API key, plus in-memory caches of the stay and areas fetched from the API. Create
 * builds a context, applies any values it is given and publishes it as Current. Clear wipes both
 * stored keys and the Akavache local-machine cache, then replaces Current with a fresh context
 * marked not exploring. Token and IsExplore load from the store on first read and write through on
 * every set. GetMyStay and GetMyAreas call the API only when nothing is cached or a refresh is
 * requested.
 */
using System;
using System.Threading.Tasks;
using Core.Services;
using Xamarin.Forms;
using Core.Data;
using Glad.Api.Models;
using Splat;

namespace Core
{
    public class IdentityContext
    {
        private ISecureStore secureStore;
        private ICacheService cacheService;
        string serviceId;
        const string TokenKey = "token";
        const string IsExploreKey = "isexplore";

        /// <summary>
        /// Resolves the store, the API key and the cache service immediately, so
        /// App.Instance.Config must already be set before any context is built.
        /// </summary>
        public IdentityContext()
        {
            secureStore = DependencyService.Get<ISecureStore>();
            serviceId = App.Instance.Config.ApiKey;
            cacheService = Locator.Current.GetService<ICacheService>();
        }

        /// <summary>
        /// Only supplied values are applied, and they go through the property setters, so each one
        /// is also saved to the secure store; values not passed are loaded lazily from the store
        /// instead.
        /// </summary>
        public static IdentityContext Create(string token = null, bool? isExplore = null)
        {
            var ctx = new IdentityContext();
            if (isExplore != null) ctx.IsExplore = isExplore.Value;
            if (token.HasValue()) ctx.Token = token;
            // Every call replaces the shared Current, including the call made from Clear.
            Current = ctx;
            return ctx;
        }

        public static IdentityContext Current { get; set; }

        void ClearCache()
        {
            secureStore.Delete(TokenKey, serviceId);
            secureStore.Delete(IsExploreKey, serviceId);
            Akavache.BlobCache.LocalMachine.InvalidateAll();
        }

        /// <summary>
        /// The stored keys are deleted before Create runs, so the false explore flag that Create
        /// saves is kept; reversing the order would delete it again.
        /// </summary>
        public void Clear()
        {
            ClearCache();
            Create(null, false);
        }

        bool? _isExplore;
        public bool IsExplore {
            get {
                // Loads from the store once; after that the cached value stands until the setter
                // replaces it.
                if (!_isExplore.HasValue) {
                    _isExplore = secureStore.Get<bool>(IsExploreKey, serviceId);
                }

                return _isExplore.Value;
            }
            set {
                secureStore.Save(IsExploreKey, value, serviceId);
                _isExplore = value;
            }
        }


        public bool IsAuthenticated {
            // Reading Token here may trigger the first lookup in the secure store.
            get { return Token.HasValue(); }
        }

        string _token;

        public string Token {
            get {
                // Null means not loaded yet, so if the store also returns null the lookup is
                // repeated on every read.
                if (_token == null) {
                    _token = secureStore.Get<string>(TokenKey, serviceId);
                }

                return _token;
            }
            set {
                secureStore.Save(TokenKey, value, serviceId);
                _token = value;
            }
        }

        MyStay _myStay;

        public async Task<MyStay> GetMyStay(bool refresh = false)
        {
            // A refresh or an empty cache makes a new API request, and its result replaces the
            // cached stay.
            if (refresh || _myStay == null) {
                var client = new ApiServiceClient();
                _myStay = await client.MyStay();
                SetMyStay(_myStay);
            }
            return _myStay;
        }

        public void SetMyStay(MyStay myStay)
        {
            _myStay = myStay;
        }

        MyAreas _myAreas;
        public void SetMyAreas(MyAreas myAreas)
        {
            _myAreas = myAreas;
        }

        public async Task<MyAreas> GetMyAreas(bool refresh = false)
        {
            if (refresh || _myAreas == null)
            {
                var client = new ApiServiceClient();
                var areas = await client.GetAreas();
                // The fetched area list is wrapped in a new MyAreas object on every fetch.
                _myAreas = new MyAreas();
                _myAreas.Areas = areas;

                SetMyAreas(_myAreas);
            }
            return _myAreas;
        }

        /// <summary>
        /// Kept under a fixed key in the cache service, apart from the values stored per API key in
        /// the secure store.
        /// </summary>
        public async Task<bool> GetHasViewedWalkthrough()
        {
            return await cacheService.GetAsync<bool>("HasViewedWalkthrough");
        }

        public async Task SetHasViewedWalkthrough(bool hasViewed)
        {
            await cacheService.AddAsync("HasViewedWalkthrough", hasViewed);
        }
    }
}
