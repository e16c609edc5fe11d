/*
 * Both calls read the active PrintService server from SQLite, put its access key into the request,
 * serialize it with default Json.NET settings and post it to the method URL built from that
 * server's address.
 */
using PrintService;
using Logistik.Controllers;
using Logistik.Helpers;
using Logistik.Models;

using Newtonsoft.Json;

using System.Collections.Generic;
using System.Threading.Tasks;

namespace Logistik.WS
{
    /// <summary>
    /// Article labels through the PrintService of the active server.
    /// </summary>
    public class PrintHelper
    {
        /// <summary>
        /// A reply without a template list gives an empty list.
        /// </summary>
        internal static async Task<List<Template>> GetTemplates()
        {
            SettingsServerModel server = SQLiteController.GetActiveServer(ServerStaticPrefix.PrintService);
            GetTemplatesRequest req = new GetTemplatesRequest();
            // The template request carries only the key; no filter is set.
            req.AccessKey = server.AccessKey;

            var content = JsonConvert.SerializeObject(req);
            var x = JsonConvert.DeserializeObject<GetTemplatesResponse>((await ServiceHelper.PostRequestAsync(ServiceHelper.GetMethodUrl(PrintServiceMethods.GetTemplates, server.ServersFullAddress), content)).ToString());

            // x is null when the reply deserializes to nothing. That case and a missing Templates
            // list both yield a new empty list, so callers can enumerate without a null check.
            return x?.Templates ?? new List<Template>();
        }

        internal static async Task<PrintResponse> PrintArticleLabel(PrintArticleRequest req)
        {
            SettingsServerModel server = SQLiteController.GetActiveServer(ServerStaticPrefix.PrintService);
            // Overwrites any key the caller set on req. The reply is returned without a State
            // check.
            req.AccessKey = server.AccessKey;

            var content = JsonConvert.SerializeObject(req);
            return JsonConvert.DeserializeObject<PrintResponse>((await ServiceHelper.PostRequestAsync(ServiceHelper.GetMethodUrl(PrintServiceMethods.PrintArticle, server.ServersFullAddress), content)).ToString());
        }
    }
}
