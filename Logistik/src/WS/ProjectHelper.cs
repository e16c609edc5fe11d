/*
 * Fetches the project list from the active Logistik server for the current user, optionally
 * limited to active projects, serializing the request with ISO dates and parsing the reply as
 * GetProjectsResponse.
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
    public class ProjectHelper
    {
        /// <summary>
        /// activeOnly defaults to true, so callers get inactive projects only by passing false.
        /// </summary>
        internal static async Task<GetProjectsResponse> GetProjects(bool activeOnly = true)
        {
            SettingsServerModel server = SQLiteController.GetActiveServer(ServerStaticPrefix.Logistik);
            GetProjectsRequest req = new GetProjectsRequest();
            req.AccessKey = server.AccessKey;
            req.UserId = ApplicationController.GetCurrentUsersID();
            // The flag is copied straight into the request, so the server sees exactly what the
            // caller passed, or true when the argument is omitted.
            req.ActiveOnly = activeOnly;

            var jsonSettings = new JsonSerializerSettings { DateFormatHandling = DateFormatHandling.IsoDateFormat };
            var content = JsonConvert.SerializeObject(req, jsonSettings);
            return JsonConvert.DeserializeObject<GetProjectsResponse>((await ServiceHelper.PostRequestAsync(ServiceHelper.GetMethodUrl(LogistikMethods.GetProjects, server.ServersFullAddress), content)).ToString());
        }
    }
}
