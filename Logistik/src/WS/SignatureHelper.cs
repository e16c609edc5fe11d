using LogistikService;
using Logistik.Controllers;
using Logistik.Helpers;
using Logistik.Models;

using Newtonsoft.Json;

using System.Threading.Tasks;

namespace Logistik.WS
{
    /// <summary>
    /// Uploads the customer's signature for a delivered order to the active Logistik server.
    /// </summary>
    public class SignatureHelper
    {
        /// <summary>
        /// The image bytes travel as base64 in the Signature member.
        /// </summary>
        internal static async Task<StoreSignatureResponse> StoreOrderSignature(long orderNo, byte[] image)
        {
            SettingsServerModel server = SQLiteController.GetActiveServer(ServerStaticPrefix.Logistik);
            StoreSignatureRequest req = new StoreSignatureRequest();
            req.AccessKey = server.AccessKey;
            req.UserId = ApplicationController.GetCurrentUsersID();
            req.OrderNo = orderNo;
            req.Signature = image;

            var content = JsonConvert.SerializeObject(req);
            return JsonConvert.DeserializeObject<StoreSignatureResponse>((await ServiceHelper.PostRequestAsync(ServiceHelper.GetMethodUrl(LogistikMethods.StoreSignature, server.ServersFullAddress), content)).ToString());
        }
    }
}
