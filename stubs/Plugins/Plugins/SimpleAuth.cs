// Stand-in of the SimpleAuth OAuth client (not served by the registry): a working authorization-code
// client. The host shows the sign-in page at GetInitialUrl(); its redirect comes back through
// CheckUrl, and the code is exchanged at the token URL (refresh grant when a refresh token is held).
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Threading.Tasks;
using Newtonsoft.Json.Linq;

namespace SimpleAuth
{
    public class Account
    {
        public string Identifier { get; set; }
    }

    public class OAuthAccount : Account
    {
        public string Token { get; set; }
        public string RefreshToken { get; set; }
        public string TokenType { get; set; }
        public long ExpiresIn { get; set; }
    }

    public class WebAuthenticator
    {
        TaskCompletionSource<string> mCodeTcs = new TaskCompletionSource<string>();

        public WebAuthenticator(string authUrl, string redirectUrl, string clientId)
        {
            AuthUrl = authUrl;
            RedirectUrl = redirectUrl;
            ClientId = clientId;
        }

        public string AuthUrl { get; }
        public string RedirectUrl { get; }
        public string ClientId { get; }
        public string State { get; private set; } = Guid.NewGuid().ToString("N");

        public Task<Uri> GetInitialUrl() => Task.FromResult(new Uri(
            $"{AuthUrl}?client_id={Uri.EscapeDataString(ClientId)}&response_type=code&redirect_uri={Uri.EscapeDataString(RedirectUrl)}&state={State}"));

        /// <summary>Takes the redirect of the sign-in page; true when it carried a code or an error.</summary>
        public bool CheckUrl(Uri url, Cookie[] cookies)
        {
            if (url == null || !url.ToString().StartsWith(RedirectUrl, StringComparison.OrdinalIgnoreCase))
                return false;
            var query = url.Query.TrimStart('?').Split(new[] { '&' }, StringSplitOptions.RemoveEmptyEntries)
                .Select(p => p.Split(new[] { '=' }, 2))
                .ToDictionary(p => p[0], p => p.Length > 1 ? Uri.UnescapeDataString(p[1]) : "");
            if (query.TryGetValue("error", out var error))
                return mCodeTcs.TrySetException(new Exception(error));
            return query.TryGetValue("code", out var code) && mCodeTcs.TrySetResult(code);
        }

        internal Task<string> GetAuthCode() => mCodeTcs.Task;

        internal void Reset()
        {
            mCodeTcs.TrySetCanceled();
            mCodeTcs = new TaskCompletionSource<string>();
            State = Guid.NewGuid().ToString("N");
        }
    }

    public class OAuthAuthenticator : WebAuthenticator
    {
        public OAuthAuthenticator(string authUrl, string tokenUrl, string redirectUrl, string clientId, string clientSecret)
            : base(authUrl, redirectUrl, clientId)
        {
            TokenUrl = tokenUrl;
            ClientSecret = clientSecret;
        }

        public string TokenUrl { get; }
        public string ClientSecret { get; }
    }

    public class OAuthApi
    {
        static readonly HttpClient sHttp = new HttpClient();
        readonly OAuthAuthenticator mAuthenticator;
        OAuthAccount mAccount;

        public OAuthApi(string identifier, OAuthAuthenticator authenticator)
        {
            Identifier = identifier;
            mAuthenticator = authenticator;
        }

        public string Identifier { get; }
        public Action<WebAuthenticator> CurrentShowAuthenticator { get; set; }
        public bool HasAuthenticated => !string.IsNullOrEmpty(mAccount?.Token);

        /// <summary>
        /// With a refresh token held, each call asks for a new token even when the current one has
        /// not expired, unlike SimpleAuth, which returns a still valid account as it is.
        /// </summary>
        public async Task<Account> Authenticate()
        {
            if (!string.IsNullOrEmpty(mAccount?.RefreshToken))
            {
                try
                {
                    return mAccount = await RequestToken(("grant_type", "refresh_token"), ("refresh_token", mAccount.RefreshToken));
                }
                catch (Exception)
                {
                    ResetData();
                }
            }
            mAccount = null;
            var codeTask = mAuthenticator.GetAuthCode();
            CurrentShowAuthenticator?.Invoke(mAuthenticator);
            string code;
            try { code = await codeTask; }
            finally { mAuthenticator.Reset(); }
            return mAccount = await RequestToken(("grant_type", "authorization_code"), ("code", code), ("redirect_uri", mAuthenticator.RedirectUrl));
        }

        public void ResetData()
        {
            mAccount = null;
            mAuthenticator.Reset();
        }

        async Task<OAuthAccount> RequestToken(params (string Key, string Value)[] fields)
        {
            var form = fields.Select(f => new KeyValuePair<string, string>(f.Key, f.Value)).ToList();
            form.Add(new KeyValuePair<string, string>("client_id", mAuthenticator.ClientId));
            if (!string.IsNullOrEmpty(mAuthenticator.ClientSecret))
                form.Add(new KeyValuePair<string, string>("client_secret", mAuthenticator.ClientSecret));
            using (var response = await sHttp.PostAsync(mAuthenticator.TokenUrl, new FormUrlEncodedContent(form)))
            {
                var json = JObject.Parse(await response.Content.ReadAsStringAsync());
                if (!response.IsSuccessStatusCode)
                    throw new Exception((string)json["error_description"] ?? (string)json["error"]);
                return new OAuthAccount
                {
                    Identifier = Identifier,
                    Token = (string)json["access_token"],
                    RefreshToken = (string)json["refresh_token"],
                    TokenType = (string)json["token_type"],
                    ExpiresIn = (long?)json["expires_in"] ?? 0,
                };
            }
        }
    }
}
