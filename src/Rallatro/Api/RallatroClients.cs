// Written by hand in the form of the generated files beside it: the clients that ImportStatReport
// calls, each sending one request over the HttpClient it is given (its BaseAddress the server, its
// Authorization header the Bearer token).

namespace Rallatro.Api
{
    using System = global::System;

    /// <summary>
    /// Sends a request with a JSON body, reads the JSON answer and throws RallatroException when the
    /// answer is not a success.
    /// </summary>
    public abstract class RallatroClientBase
    {
        /// <summary>
        /// The client never disposes this HttpClient; whoever passes it in owns it. Its BaseAddress
        /// resolves the relative urls below.
        /// </summary>
        private readonly System.Net.Http.HttpClient _httpClient;

        protected RallatroClientBase(System.Net.Http.HttpClient httpClient)
        {
            _httpClient = httpClient;
        }

        /// <summary>
        /// Builds the request, sends it and reads the whole answer as text before checking the
        /// status, so a failure can carry the body in the exception.
        /// </summary>
        protected async System.Threading.Tasks.Task<T> SendAsync<T>(System.Net.Http.HttpMethod method, string url, object body = null)
        {
            using var request = new System.Net.Http.HttpRequestMessage(method, url);
            // A null body sends no content, as the GET calls need.
            if (body != null)
            {
                // Default JsonConvert settings, so the JsonProperty attributes decide the names
                // and leave null members out.
                request.Content = new System.Net.Http.StringContent(Newtonsoft.Json.JsonConvert.SerializeObject(body), System.Text.Encoding.UTF8, "application/json");
            }
            using var response = await _httpClient.SendAsync(request).ConfigureAwait(false);
            var responseText = await response.Content.ReadAsStringAsync().ConfigureAwait(false);
            if (!response.IsSuccessStatusCode)
            {
                // Copies the response headers into a dictionary because the response is disposed
                // when this method returns. Content headers are not included.
                var headers = System.Linq.Enumerable.ToDictionary(response.Headers, h => h.Key, h => h.Value);
                // The status code and raw body travel with the exception. For example, a 401
                // answer throws with 401 and the server's text.
                throw new RallatroException("The HTTP status code of the response was not expected (" + (int)response.StatusCode + ").", (int)response.StatusCode, responseText, headers, null);
            }
            // Only success answers reach this deserialization.
            return Newtonsoft.Json.JsonConvert.DeserializeObject<T>(responseText);
        }
    }

    public class ServerInfoClient : RallatroClientBase
    {
        public ServerInfoClient(System.Net.Http.HttpClient httpClient) : base(httpClient)
        {
        }

        public System.Threading.Tasks.Task<ServerInfo> GetVersionAsync()
        {
            return SendAsync<ServerInfo>(System.Net.Http.HttpMethod.Get, "api/server/version");
        }
    }

    public class LoginClient : RallatroClientBase
    {
        public LoginClient(System.Net.Http.HttpClient httpClient) : base(httpClient)
        {
        }

        /// <summary>
        /// Returns the token that the caller sets as the Bearer header of the HttpClient used for
        /// every later client.
        /// </summary>
        public System.Threading.Tasks.Task<AuthenticateResponseParameters> LoginPlainAsync(AuthenticatePlainRequestParameters parameters)
        {
            return SendAsync<AuthenticateResponseParameters>(System.Net.Http.HttpMethod.Post, "api/login/plain", parameters);
        }

        public System.Threading.Tasks.Task<GetCurrentLoginResponseParameters> GetCurrentLoginV1Async()
        {
            return SendAsync<GetCurrentLoginResponseParameters>(System.Net.Http.HttpMethod.Get, "api/v1/login/current");
        }
    }

    public class MeasurePointsClient : RallatroClientBase
    {
        public MeasurePointsClient(System.Net.Http.HttpClient httpClient) : base(httpClient)
        {
        }

        public System.Threading.Tasks.Task<GetMeasurePointsResponseParameters> GetMeasurePointsAsync(bool withEquipment, bool withNodes, bool withAccounts, MeasurePointType type)
        {
            // Booleans interpolate as True or False and the enum as its member name, so the query
            // holds no characters that need escaping.
            return SendAsync<GetMeasurePointsResponseParameters>(System.Net.Http.HttpMethod.Get, $"api/measurepoints?withEquipment={withEquipment}&withNodes={withNodes}&withAccounts={withAccounts}&type={type}");
        }
    }

    public class EquipmentClient : RallatroClientBase
    {
        public EquipmentClient(System.Net.Http.HttpClient httpClient) : base(httpClient)
        {
        }

        public System.Threading.Tasks.Task<GetEquipmentResponseParameters> GetEquipmentAsync(int equipmentId, bool withChannelBind, bool withSettings)
        {
            return SendAsync<GetEquipmentResponseParameters>(System.Net.Http.HttpMethod.Get, $"api/equipment/{equipmentId}?withChannelBind={withChannelBind}&withSettings={withSettings}");
        }
    }

    public class MeasurePointDataClient : RallatroClientBase
    {
        public MeasurePointDataClient(System.Net.Http.HttpClient httpClient) : base(httpClient)
        {
        }

        public System.Threading.Tasks.Task SaveDataAsync(int measurePointId, bool overwriteExisting, ElectricDataKind kind, SaveDataRequestParams parameters)
        {
            // T is object, so any JSON answer is accepted and discarded. The caller awaits only
            // completion or a RallatroException.
            return SendAsync<object>(System.Net.Http.HttpMethod.Post, $"api/measurepoints/{measurePointId}/data?overwriteExisting={overwriteExisting}&kind={kind}", parameters);
        }
    }
}
