/*
 * Fetches license features from the active Logistik server by posting a freshly created request,
 * with no fields set, as JSON and parsing the reply.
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
    public class LicenseHelper
    {
        internal static async Task<GetLicenseFeaturesResponse> GetLicenseFeatures()
        {
            // The server supplies only the address here.
            SettingsServerModel server = SQLiteController.GetActiveServer(ServerStaticPrefix.Logistik);
            GetLicenseFeaturesRequest req = new GetLicenseFeaturesRequest();

            var jsonSettings = new JsonSerializerSettings { DateFormatHandling = DateFormatHandling.IsoDateFormat };
            var content = JsonConvert.SerializeObject(req, jsonSettings);
            // The awaited reply is turned into a string before being parsed into
            // GetLicenseFeaturesResponse.
            var x = JsonConvert.DeserializeObject<GetLicenseFeaturesResponse>((await ServiceHelper.PostRequestAsync(ServiceHelper.GetMethodUrl(LogistikMethods.GetLicenseFeatures, server.ServersFullAddress), content)).ToString());

            return x;

        }
    }
}
