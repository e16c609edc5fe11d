/*
 * Fetches the dispatchers for the current user from the active Logistik server. It fills the
 * request with the server's access key and the user ID, serializes it to JSON, posts it to the
 * GetDispatchers URL and parses the reply text into a GetDispatchersResponse.
 */
using Logistik.Controllers;
using Logistik.Helpers;
using LogistikService;
using Newtonsoft.Json;
using System.Threading.Tasks;

namespace Logistik.WS
{
    public class DispatcherHelper 
    {
        internal static async Task<GetDispatchersResponse> GetDispatchers()
        {
            var server = SQLiteController.GetActiveServer(ServerStaticPrefix.Logistik);
            GetDispatchersRequest request = new GetDispatchersRequest();
            request.AccessKey = server.AccessKey;
            request.UserId = ApplicationController.GetCurrentUsersID();
            // Microsoft date format writes DateTime values as \/Date(milliseconds)\/ strings.
            var settings = new JsonSerializerSettings { DateFormatHandling = DateFormatHandling.MicrosoftDateFormat };
            string json = JsonConvert.SerializeObject(request, settings);
            return JsonConvert.DeserializeObject<GetDispatchersResponse>((await ServiceHelper.PostRequestAsync(ServiceHelper.GetMethodUrl(LogistikMethods.GetDispatchers, server.ServersFullAddress), json)).ToString());
        }
    }
}
