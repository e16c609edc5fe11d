/*
 * Fetches the account list from the active Logistik server. It builds a request with the server's
 * access key and the current user's id, serializes it to JSON, posts it to the GetAccounts method
 * URL and parses the reply text into GetAccountsResponse.
 */
using LogistikService;
using Logistik.Controllers;
using Logistik.Helpers;
using Logistik.Models;

using Newtonsoft.Json;

using System;
using System.Threading.Tasks;

namespace Logistik.WS
{
    public class AccountPlanHelper
    {
        internal static async Task<GetAccountsResponse> GetAccounts()
        {
            // A null server result would throw at the AccessKey read.
            SettingsServerModel server = SQLiteController.GetActiveServer(ServerStaticPrefix.Logistik);
            GetAccountsRequest req = new GetAccountsRequest();
            req.AccessKey = server.AccessKey;
            req.UserId = ApplicationController.GetCurrentUsersID();

            // Dates are written in ISO 8601 form.
            var jsonSettings = new JsonSerializerSettings { DateFormatHandling = DateFormatHandling.IsoDateFormat };
            var content = JsonConvert.SerializeObject(req, jsonSettings);
            return JsonConvert.DeserializeObject<GetAccountsResponse>((await ServiceHelper.PostRequestAsync(ServiceHelper.GetMethodUrl(LogistikMethods.GetAccounts, server.ServersFullAddress), content)).ToString());
        }
    }
}
