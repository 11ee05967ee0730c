using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Threading.Tasks;
using Core.Models;
using Glad.Api.Models;
using Newtonsoft.Json;
using Refit;

namespace Core.Data
{
    /// <summary>
    /// The web API's calls, as Refit makes them.
    /// </summary>
    public interface IGladApi
    {
        [Get("/api/mystay")]
        Task<MyStay> MyStay([AliasAs("area")] string area);

        [Get("/api/areas")]
        Task<List<LocalArea>> GetAreas();

        [Post("/token")]
        Task<AuthResponse> Authenticate([Body(BodySerializationMethod.UrlEncoded)] AuthRequest request);

        [Post("/api/invitedguests")]
        Task<InvitedGuestResponse> SubmitInvitedGuest([Body] InvitedGuestRequest request);

        [Delete("/{**url}")]
        Task Delete(string url);

        [Get("/{**path}")]
        Task<string> GetView(string path);
    }

    /// <summary>
    /// Calls the web API at Config.BaseApiUrl, or at the address that the environment setting
    /// GLAD_API_URL names, sending the current identity's token.
    /// </summary>
    public class ApiServiceClient
    {
        readonly IGladApi api;

        public ApiServiceClient()
        {
            var baseAddress = Environment.GetEnvironmentVariable("GLAD_API_URL");
            if (string.IsNullOrEmpty(baseAddress))
                baseAddress = App.Instance.Config.BaseApiUrl;
            var http = new HttpClient { BaseAddress = new Uri(baseAddress) };
            var identity = IdentityContext.Current;
            if (identity != null && identity.IsAuthenticated)
                http.DefaultRequestHeaders.Authorization = new AuthenticationHeaderValue("Bearer", identity.Token);
            api = RestService.For<IGladApi>(http, new RefitSettings(new NewtonsoftJsonContentSerializer()));
        }

        /// <summary>
        /// The stay of the signed-in reservation; in explore mode, the explore stay of the given
        /// area, or of the first area when none is given.
        /// </summary>
        public Task<MyStay> MyStay(string area = null)
        {
            return api.MyStay(area);
        }

        public Task<List<LocalArea>> GetAreas()
        {
            return api.GetAreas();
        }

        /// <summary>
        /// Signs in with the reservation's email and check-in date; the current identity keeps the
        /// token that comes back.
        /// </summary>
        public async Task<AuthResponse> Authenticate(AuthRequest request)
        {
            var response = await api.Authenticate(request);
            IdentityContext.Current.Token = response.AccessToken;
            return response;
        }

        public Task<InvitedGuestResponse> SubmitInvitedGuest(InvitedGuestRequest request)
        {
            return api.SubmitInvitedGuest(request);
        }

        public Task Delete(string url)
        {
            return api.Delete(url.TrimStart('/'));
        }

        /// <summary>
        /// Loads the view descriptor at the given path.
        /// </summary>
        public async Task<T> GetView<T>(string path) where T : ViewDescriptor
        {
            return JsonConvert.DeserializeObject<T>(await api.GetView(path.TrimStart('/')));
        }
    }
}
