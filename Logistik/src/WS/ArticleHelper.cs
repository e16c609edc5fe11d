using LogistikService;
using Logistik.Controllers;
using Logistik.Helpers;
using Logistik.Models;

using Newtonsoft.Json;

using System.Threading.Tasks;

namespace Logistik.WS
{
    /// <summary>
    /// Article calls to the active Logistik server: search, the offline article list, and stock
    /// place and barcode changes. Each call stamps the server's access key and the current user on
    /// the request and posts it as JSON.
    /// </summary>
    public class ArticleHelper
    {
        internal static async Task<SearchArticleResponse> SearchArticle(string searchValue, TLogArtikelsokFalt searchField)
        {
            SettingsServerModel server = SQLiteController.GetActiveServer(ServerStaticPrefix.Logistik);
            SearchArticleRequest req = new SearchArticleRequest();
            req.AccessKey = server.AccessKey;
            req.UserId = ApplicationController.GetCurrentUsersID();
            req.SearchValue = searchValue;
            // The search field travels as its number.
            req.SearchField = (int)searchField;

            var content = JsonConvert.SerializeObject(req);
            return JsonConvert.DeserializeObject<SearchArticleResponse>((await ServiceHelper.PostRequestAsync(ServiceHelper.GetMethodUrl(LogistikMethods.SearchArticle, server.ServersFullAddress), content)).ToString());
        }

        /// <summary>
        /// The caller sets Quantity and StartFromArticle (the paging position); only the access key
        /// and user id are added here.
        /// </summary>
        internal static async Task<GetOfflineArticlesResponse> GetOfflineArticles(GetOfflineArticlesRequest req)
        {
            SettingsServerModel server = SQLiteController.GetActiveServer(ServerStaticPrefix.Logistik);
            req.AccessKey = server.AccessKey;
            req.UserId = ApplicationController.GetCurrentUsersID();

            var content = JsonConvert.SerializeObject(req);
            return JsonConvert.DeserializeObject<GetOfflineArticlesResponse>((await ServiceHelper.PostRequestAsync(ServiceHelper.GetMethodUrl(LogistikMethods.GetOfflineArticles, server.ServersFullAddress), content)).ToString());
        }

        internal static async Task<SetArticleBarcodeResponse> SetArticleBarcode(SetArticleBarcodeRequest req)
        {
            SettingsServerModel server = SQLiteController.GetActiveServer(ServerStaticPrefix.Logistik);
            req.AccessKey = server.AccessKey;
            req.UserId = ApplicationController.GetCurrentUsersID();

            var content = JsonConvert.SerializeObject(req);
            return JsonConvert.DeserializeObject<SetArticleBarcodeResponse>((await ServiceHelper.PostRequestAsync(ServiceHelper.GetMethodUrl(LogistikMethods.SetArticleBarcode, server.ServersFullAddress), content)).ToString());
        }

        /// <summary>
        /// Sets both the stock place and the barcode of the article in one call.
        /// </summary>
        internal static async Task<SetArticleStockplaceResponse> SetArticleStockplace(SetArticleStockplaceRequest req)
        {
            SettingsServerModel server = SQLiteController.GetActiveServer(ServerStaticPrefix.Logistik);
            req.AccessKey = server.AccessKey;
            req.UserId = ApplicationController.GetCurrentUsersID();

            var content = JsonConvert.SerializeObject(req);
            return JsonConvert.DeserializeObject<SetArticleStockplaceResponse>((await ServiceHelper.PostRequestAsync(ServiceHelper.GetMethodUrl(LogistikMethods.SetArticleStockplace, server.ServersFullAddress), content)).ToString());
        }
    }
}
