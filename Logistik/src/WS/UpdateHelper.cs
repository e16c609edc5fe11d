using Logistik.Controllers;
using Logistik.Helpers;
using Logistik.Models;

using Newtonsoft.Json;

using System.Threading.Tasks;

namespace Logistik.WS
{
    /// <summary>
    /// Update files from the MainService of the active server: the update information of an
    /// application and one base64 chunk of a file at a time. UpdateController asks for the chunks
    /// in order (Sequence 0, 1, ...) and appends them.
    /// </summary>
    public class UpdateHelper
    {
        internal static async Task<MainSvc.GetUpdateInformationResponse> GetUpdateInfo(string application)
        {
            SettingsServerModel server = SQLiteController.GetActiveServer(ServerStaticPrefix.MainService);
            MainSvc.GetUpdateInformationRequest req = new MainSvc.GetUpdateInformationRequest { Application = application };

            var content = JsonConvert.SerializeObject(req);
            return JsonConvert.DeserializeObject<MainSvc.GetUpdateInformationResponse>((await ServiceHelper.PostRequestAsync(ServiceHelper.GetMethodUrl(Helpers.MainSvc.GetUpdateInformation, server.ServersFullAddress), content)).ToString());
        }

        /// <summary>
        /// sequence selects the chunk: chunk n holds the bytes from n * 65536 on.
        /// </summary>
        internal static async Task<MainSvc.GetUpdateFileResponse> GetUpdateFile(string application, string filename, int sequence)
        {
            SettingsServerModel server = SQLiteController.GetActiveServer(ServerStaticPrefix.MainService);
            MainSvc.GetUpdateFileRequest req = new MainSvc.GetUpdateFileRequest
            {
                Application = application,
                Filename = filename,
                Sequence = sequence,
            };

            var content = JsonConvert.SerializeObject(req);
            return JsonConvert.DeserializeObject<MainSvc.GetUpdateFileResponse>((await ServiceHelper.PostRequestAsync(ServiceHelper.GetMethodUrl(Helpers.MainSvc.GetUpdateFile, server.ServersFullAddress), content)).ToString());
        }
    }
}
