/*
 * Fetches the list of profit centres from the active Logistik server. A request holding the
 * server's access key and the current user id is serialized to JSON and posted to the
 * GetProfitCentres method URL. The reply text is then deserialized into GetProfitCentresResponse.
 */
using System;
using System.Threading.Tasks;
using LogistikService;
using Newtonsoft.Json;
using Logistik;
using static Logistik.Helpers.ServiceHelper;
using Logistik.Helpers;

namespace Logistik.Controllers
{
    public class ProfitCentreHelper
    {
        internal static async Task<GetProfitCentresResponse> GetProfitCentres()
        {
            var server = SQLiteController.GetActiveServer(ServerStaticPrefix.Logistik);
            var request = new GetDispatchersRequest
            {
                AccessKey = server.AccessKey,
                UserId = ApplicationController.GetCurrentUsersID()
            };

            // Any DateTime values are serialized in the Microsoft \/Date(ticks)\/ form.
            var jsonSerializerSettings = new JsonSerializerSettings { DateFormatHandling = DateFormatHandling.MicrosoftDateFormat };
            var json = JsonConvert.SerializeObject(request, jsonSerializerSettings);
            return JsonConvert.DeserializeObject<GetProfitCentresResponse>((await PostRequestAsync(GetMethodUrl(LogistikMethods.GetProfitCentres, server.ServersFullAddress), json)).ToString());
        }
    }
}
