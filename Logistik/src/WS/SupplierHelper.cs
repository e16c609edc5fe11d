/*
 * Fills a SearchSupplierRequest with the active Logistik server's access key, the current user's
 * id and the caller's search value and field. It posts the request as JSON and returns the
 * deserialized reply unchecked.
 */
using LogistikService;
using Logistik.Controllers;
using Logistik.Helpers;
using Logistik.Models;

using Newtonsoft.Json;

using System.Threading.Tasks;

namespace Logistik.WS
{
    /// <summary>
    /// Supplier search on the active Logistik server.
    /// </summary>
    public class SupplierHelper
    {
        /// <summary>
        /// searchField is a TLevSokFalt number: 0 searches the supplier number, 1 the name.
        /// </summary>
        internal static async Task<SearchSupplierResponse> SearchSupplier(string searchValue, int searchField)
        {
            SettingsServerModel server = SQLiteController.GetActiveServer(ServerStaticPrefix.Logistik);
            SearchSupplierRequest req = new SearchSupplierRequest();
            req.AccessKey = server.AccessKey;
            req.UserId = ApplicationController.GetCurrentUsersID();
            req.SearchValue = searchValue;
            // searchField is passed on unchanged; this method does not reject values other than
            // the two documented ones.
            req.SearchField = searchField;

            var content = JsonConvert.SerializeObject(req);
            return JsonConvert.DeserializeObject<SearchSupplierResponse>((await ServiceHelper.PostRequestAsync(ServiceHelper.GetMethodUrl(LogistikMethods.SearchSupplier, server.ServersFullAddress), content)).ToString());
        }
    }
}
