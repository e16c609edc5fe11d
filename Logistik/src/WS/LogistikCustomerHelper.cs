/*
 * Looks up one customer by number on the active Logistik server. The request carries the server's
 * access key, the current user's ID and the customer number. It is serialized with Microsoft-style
 * dates, posted to the GetCustomer URL, and the reply text is parsed into a GetCustomerResponse.
 */
using System.Threading.Tasks;
using Logistik.Controllers;
using Logistik.Helpers;
using LogistikService;
using Newtonsoft.Json;

namespace Logistik.WS
{
    class LogistikCustomerHelper
    {
        internal static async Task<GetCustomerResponse> GetCustomerAsync(string custNr)
        {
            var server = SQLiteController.GetActiveServer(ServerStaticPrefix.Logistik);
            GetCustomerRequest request = new GetCustomerRequest();
            request.AccessKey = server.AccessKey;
            request.UserId = ApplicationController.GetCurrentUsersID();
            // The customer number is passed on as given, with no check for null or empty.
            request.CustomerNo = custNr;
            var settings = new JsonSerializerSettings { DateFormatHandling = DateFormatHandling.MicrosoftDateFormat };
            string json = JsonConvert.SerializeObject(request, settings);
            return JsonConvert.DeserializeObject<GetCustomerResponse>((await ServiceHelper.PostRequestAsync(ServiceHelper.GetMethodUrl(LogistikMethods.GetCustomer, server.ServersFullAddress), json)).ToString());
        }
    }
}
