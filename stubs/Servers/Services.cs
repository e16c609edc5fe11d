// Stands in for the DPServices server: the table of every service method it serves.
namespace Servers
{
    public static partial class Services
    {
        public static void Register(ServerHost host)
        {
            RegisterMainService(host);
            RegisterLogistik(host);
            RegisterOO4(host);
            RegisterAuth(host);
        }
    }
}
