/*
 * Fetches settings and package types from the active Logistik server. Each method reads the active
 * server record through SQLiteController and builds a request carrying that server's access key
 * and the current user's ID. It serializes the request to JSON, posts it to the method URL built
 * from the server's full address, and deserializes the reply into the matching response type. The
 * settings call comes in an awaitable and a blocking form that follow the same steps.
 */
using LogistikService;
using Logistik.Controllers;
using Logistik.Helpers;
using Logistik.Models;
using System.Threading.Tasks;

namespace Logistik.WS
{
	public class SettingsHelper
	{
		public static async Task<GetSettingsResponse> GetLogistikSettings()
		{
			var activeServer = SQLiteController.GetActiveServer(ServerStaticPrefix.Logistik);

			var request = new GetSettingsRequest();
			request.AccessKey = activeServer.AccessKey;
			request.UserId = ApplicationController.GetCurrentUsersID();

			// Dates are written in the Microsoft "\/Date(...)\/" form rather than ISO 8601, so the
			// service receives them in that format.
			var jsonSettings = new Newtonsoft.Json.JsonSerializerSettings() { DateFormatHandling = Newtonsoft.Json.DateFormatHandling.MicrosoftDateFormat };
			string postRequestParam = Newtonsoft.Json.JsonConvert.SerializeObject(request, jsonSettings);

			var result = await ServiceHelper.PostRequestAsync(ServiceHelper.GetMethodUrl(LogistikMethods.GetSettings, activeServer.ServersFullAddress), postRequestParam);
			// The post result is turned into a string with ToString before Newtonsoft parses it as
			// a GetSettingsResponse.
			return Newtonsoft.Json.JsonConvert.DeserializeObject<GetSettingsResponse>(result.ToString());
		}

		public static GetSettingsResponse GetLogistikSettingsSync()
		{
			var activeServer = SQLiteController.GetActiveServer(ServerStaticPrefix.Logistik);

			var request = new GetSettingsRequest();
			request.AccessKey = activeServer.AccessKey;
			request.UserId = ApplicationController.GetCurrentUsersID();

			var jsonSettings = new Newtonsoft.Json.JsonSerializerSettings() { DateFormatHandling = Newtonsoft.Json.DateFormatHandling.MicrosoftDateFormat };
			string postRequestParam = Newtonsoft.Json.JsonConvert.SerializeObject(request, jsonSettings);

			// This call blocks the calling thread until the reply arrives, unlike the awaited post
			// in GetLogistikSettings.
			var result = ServiceHelper.PostRequestSync(ServiceHelper.GetMethodUrl(LogistikMethods.GetSettings, activeServer.ServersFullAddress), postRequestParam);
			return Newtonsoft.Json.JsonConvert.DeserializeObject<GetSettingsResponse>(result.ToString());
		}


        /// <summary>
        /// Follows the same flow as the settings calls but sends a GetPackageTypesRequest to the
        /// GetPackageTypes method URL.
        /// </summary>
        internal static async Task<LogistikService.GetPackageTypesResponse> GetPackageTypes()
        {
			var activeServer = SQLiteController.GetActiveServer(ServerStaticPrefix.Logistik);

			var request = new GetPackageTypesRequest();
			request.AccessKey = activeServer.AccessKey;
			request.UserId = ApplicationController.GetCurrentUsersID();

			var jsonSettings = new Newtonsoft.Json.JsonSerializerSettings() { DateFormatHandling = Newtonsoft.Json.DateFormatHandling.MicrosoftDateFormat };
			string postRequestParam = Newtonsoft.Json.JsonConvert.SerializeObject(request, jsonSettings);

			var result = await ServiceHelper.PostRequestAsync(ServiceHelper.GetMethodUrl(LogistikMethods.GetPackageTypes, activeServer.ServersFullAddress), postRequestParam);
			return Newtonsoft.Json.JsonConvert.DeserializeObject<GetPackageTypesResponse>(result.ToString());
		}
    }
}
