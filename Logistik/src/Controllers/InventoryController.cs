/*
 * Sends an inventory quantity for one article to the active Logistik server and returns the parsed
 * reply. The request carries the server's access key and the current user's id, and is posted as
 * JSON to the InventoryArticle method URL.
 */
using System;
using System.Threading.Tasks;
using LogistikService;
using Newtonsoft.Json;

namespace Logistik.Controllers
{
    class InventoryController
    {
        internal static async Task<InventoryArticleResponse> InventoryArticle(string prodNo, double quantity)
        {
            var server = SQLiteController.GetActiveServer(Logistik.Helpers.ServerStaticPrefix.Logistik);
            var request = new InventoryArticleRequest
            {
                ArticleNo = prodNo,
                AccessKey = server.AccessKey,
                Quantity = quantity,
                UserId = ApplicationController.GetCurrentUsersID()
            };
            var json = JsonConvert.SerializeObject(request);
            // The posted reply is turned into text with ToString and then deserialized, so the
            // service must answer with JSON matching InventoryArticleResponse.
            return JsonConvert.DeserializeObject<InventoryArticleResponse>((await Logistik.Helpers.ServiceHelper.PostRequestAsync(Logistik.Helpers.ServiceHelper.GetMethodUrl(Logistik.Helpers.ERPMethods.InventoryArticle, server.ServersFullAddress), json)).ToString());
        }
    }
}
