/*
 * Fetches the available ways of delivery from the active Logistik server. It fills a request with
 * the server's access key and current user id, serializes it to JSON with ISO dates, posts it to
 * the GetWaysOfDelivery URL and parses the reply text.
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
    public class WayOfDeliveryHelper
    {
        internal static async Task<GetWaysOfDeliveryResponse> GetWaysOfDeliveries()
        {
            // A null server result would throw at the AccessKey read.
            SettingsServerModel server = SQLiteController.GetActiveServer(ServerStaticPrefix.Logistik);
            GetWaysOfDeliveryRequest req = new GetWaysOfDeliveryRequest();
            req.AccessKey = server.AccessKey;
            req.UserId = ApplicationController.GetCurrentUsersID();

            var jsonSettings = new JsonSerializerSettings { DateFormatHandling = DateFormatHandling.IsoDateFormat };
            var content = JsonConvert.SerializeObject(req, jsonSettings);
            // The awaited reply is turned into a string before being parsed into
            // GetWaysOfDeliveryResponse.
            return JsonConvert.DeserializeObject<GetWaysOfDeliveryResponse>((await ServiceHelper.PostRequestAsync(ServiceHelper.GetMethodUrl(LogistikMethods.GetWaysOfDelivery, server.ServersFullAddress), content)).ToString());
        }
    }
}
