using System;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Threading.Tasks;
using Rallatro.Api;

namespace ImportStatReport
{
    internal static class RallatroServer
    {
        /// <summary>
        /// Either a token or a login must be given. A given token is used as is, and the login and
        /// password are then never sent. The server type is checked before logging in, so
        /// credentials go only to a server that reports itself as RallatroServer.
        /// </summary>
        public static async Task<HttpClient> GetConnectionAsync(string serverAddress, string? login, string? password, string? token)
        {
            // входная валидация данных
            if (string.IsNullOrEmpty(token) && string.IsNullOrEmpty(login))
            {
                throw new InvalidOperationException("Необходимо указать логин/пароль или токен для доступа к серверу.");
            }

            // создаём httpClient
            var httpClient = new HttpClient
            {
                BaseAddress = new Uri(serverAddress)
            };

            // проверяем, что сервер по указанному адресу является сервером OBTEMEX УЧЁТ
            await ValidateServer(httpClient);
            // получаем или используем токен
            token ??= await GetToken(httpClient, login, password);
            // устанавливаем в клиент Bearer-токен
            httpClient.DefaultRequestHeaders.Authorization = new AuthenticationHeaderValue("Bearer", token);
            // проверяем токен и выводим информацию о том, под кем мы вошли
            var loginClient = new LoginClient(httpClient);
            // This call is the only check of a token passed on the command line; an invalid token
            // fails here, before any file is read.
            var current = await loginClient.GetCurrentLoginV1Async();
            Console.WriteLine($"Авторизован на {serverAddress} как {current.Account.DisplayName}.");

            return httpClient;
        }

        // NB: выполнение данного метода тянет за собой установку соединения с сервером
        private static async Task ValidateServer(HttpClient client)
        {
            var infoClient = new ServerInfoClient(client);
            var version = await infoClient.GetVersionAsync();
            // The type string must match exactly; any other server aborts the run before
            // authentication.
            if (version.Type != "RallatroServer")
            {
                throw new InvalidOperationException("Указанный сервер не является сервером OBTEMEX УЧЁТ.");
            }
        }

        /// <summary>
        /// Выполняет авторизацию в сервере и возвращает токен доступа.
        /// </summary>
        private static async Task<string> GetToken(HttpClient httpClient, string? login, string? password)
        {
            var loginClient = new LoginClient(httpClient);
            // The Application value is sent with the login as the name of this tool.
            var response = await loginClient.LoginPlainAsync(new AuthenticatePlainRequestParameters
            {
                Application = "Импорт StatReport",
                Login = login,
                Password = password
            });
            return response.Token;
        }
    }
}
