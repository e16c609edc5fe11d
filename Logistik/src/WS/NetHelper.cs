using Android.Content;

using Logistik.Controllers;
using Logistik.Helpers;
using Logistik.Models;

using System;
using System.Text;

namespace Logistik.WS
{
    /// <summary>
    /// Text for the "Kommunikationsstatus" dialog that the main menu shows when the settings could
    /// not be loaded from the server.
    /// </summary>
    public class NetHelper
    {
        /// <summary>
        /// Reports the network state, the active server address and whether the settings were
        /// loaded. With testServer the server version is also asked for (a blocking call, keep it
        /// off the UI thread); without it no request is made.
        /// </summary>
        internal static string ConnectionStatus(Context context, bool testServer)
        {
            var sb = new StringBuilder();

            bool networkUp = WifiHelper.VerifyConnectionState(context);
            sb.AppendLine(networkUp ? "Nätverk: anslutet" : "Nätverk: ingen anslutning");

            SettingsServerModel server = ServiceHelper.GetActiveServer();
            if (server == null || string.IsNullOrEmpty(server.ServersFullAddress))
            {
                sb.AppendLine("Server: ingen aktiv serveradress är inställd");
            }
            else
            {
                sb.AppendLine("Server: " + server.ServersFullAddress);
            }

            bool gotSettings = Globals.Instance.ServerGeneralSettings != null && Globals.Instance.ServerGeneralSettings.GotSettings;
            sb.AppendLine(gotSettings ? "Inställningar: hämtade" : "Inställningar: kunde inte hämtas från servern");

            if (testServer && networkUp && server != null && !string.IsNullOrEmpty(server.ServersFullAddress))
            {
                try
                {
                    var version = ServiceHelper.GetServerVersion();
                    sb.AppendLine(version != null
                        ? $"Serverversion: {version.Major}.{version.Minor}.{version.Build}.{version.Revision}"
                        : "Serverversion: inget svar");
                }
                catch (Exception ex)
                {
                    sb.AppendLine("Servern svarar inte: " + ex.Message);
                }
            }

            return sb.ToString();
        }
    }
}
