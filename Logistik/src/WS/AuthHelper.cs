using AuthService;
using Logistik.Controllers;
using Logistik.Helpers;
using Logistik.Models;

using Newtonsoft.Json;

using System.Threading.Tasks;

namespace Logistik.WS
{
    /// <summary>
    /// Sign-in and sign-out against the AuthService of the active server.
    /// </summary>
    public class AuthHelper
    {
        /// <summary>
        /// State &gt;= 0 means signed in; -200 means the handheld is not registered; any other
        /// negative State means a wrong user or password.
        /// </summary>
        internal static async Task<AuthorizeResponse> Login(AuthorizeRequest req)
        {
            SettingsServerModel server = SQLiteController.GetActiveServer(ServerStaticPrefix.AuthService);

            var content = JsonConvert.SerializeObject(req);
            var x = JsonConvert.DeserializeObject<AuthorizeResponse>((await ServiceHelper.PostRequestAsync(ServiceHelper.GetMethodUrl(AuthMethods.Authorize, server.ServersFullAddress), content)).ToString());

            return x;
        }

        internal static async Task<LogoutResponse> LogOut(LogoutRequest req)
        {
            SettingsServerModel server = SQLiteController.GetActiveServer(ServerStaticPrefix.AuthService);

            var content = JsonConvert.SerializeObject(req);
            var x = JsonConvert.DeserializeObject<LogoutResponse>((await ServiceHelper.PostRequestAsync(ServiceHelper.GetMethodUrl(AuthMethods.LogOut, server.ServersFullAddress), content)).ToString());

            return x;
        }
    }
}
