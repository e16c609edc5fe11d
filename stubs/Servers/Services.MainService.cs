// Stands in for the DPServices server: MainService, answered by the MainSvc class.
using MainSvcTypes = MainSvc;

namespace Servers
{
    public static partial class Services
    {
        static void RegisterMainService(ServerHost host)
        {
            var svc = host.MainSvc;
            host.Get("MainService", "GetServerVersion", () => svc.GetServerVersion());
            host.Post<MainSvcTypes.GetUpdateInformationRequest, MainSvcTypes.GetUpdateInformationResponse>("MainService", "GetUpdateInformation", svc.GetUpdateInformation);
            host.Post<MainSvcTypes.GetUpdateFileRequest, MainSvcTypes.GetUpdateFileResponse>("MainService", "GetUpdateFile", svc.GetUpdateFile);
        }
    }
}
