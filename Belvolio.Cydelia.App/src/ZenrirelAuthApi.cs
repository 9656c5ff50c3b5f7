using SimpleAuth;

namespace Belvolio.Cydelia.App
{
    /// <summary>
    /// The app's OAuth client: signs in through the authenticator's browser page and exchanges the
    /// code at the identity server's token route.
    /// </summary>
    public class ZenrirelAuthApi : OAuthApi
    {
        public ZenrirelAuthApi(string identifier, OAuthAuthenticator authenticator) : base(identifier, authenticator)
        {
        }
    }
}
