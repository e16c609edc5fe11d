/*
 * Server connection settings kept in SQLite, with two factories that build them from Android
 * shared preferences. Each factory reads a stored full server URL. When the URL is present, an
 * OrderHelper method builds the model from it, and the factory then sets the access key on the
 * result.
 */
using Logistik.Helpers;
using SQLite;

namespace Logistik.Models
{
    public class SettingsServerModel
    {
        [AutoIncrement, PrimaryKey, NotNull]
        public int Id { get; set; }

        public string OurServer { get; set; }

        public string Protocol { get; set; }

        public string ServerAddress { get; set; }

        public string AccessKey { get; set; } = string.Empty;

        public string ServersFullAddress { get; set; }

        public string Port { get; set; }

        public string Port1 { get; set; }

        public string Suffix { get; set; }

        public string Name { get; set; }

        public string AddressToShow { get; set; }

        public bool ActiveOne { get; set; }

        public string ServerVersion { get; set; }

        public bool NewAddress { get; set; }
        public SettingsServerModel()
        {
            OurServer = string.Empty;
            Protocol = string.Empty;
            ServerAddress = string.Empty;
            ServersFullAddress = string.Empty;
            Port = string.Empty;
            Port1 = string.Empty;
            Suffix = string.Empty;
            Name = string.Empty;
            AddressToShow = string.Empty;
            ActiveOne = false;
            AccessKey = string.Empty;
            ServerVersion = string.Empty;
            NewAddress = false;
        }

        /// <summary>
        /// The helper's object replaces the fresh one entirely, so ServerVersion and AccessKey are
        /// read afterwards and land on whichever object is returned. With no stored URL, the
        /// constructor defaults stay and only those two values are filled in.
        /// </summary>
        public static SettingsServerModel CreateFromPrefs(Android.Content.ISharedPreferences prefs)
        {
            SettingsServerModel item = new SettingsServerModel();

            item.ServersFullAddress = prefs.GetString(Defs.PREF_GALBEMEX_SERVICE_HOST_004, string.Empty);

            if (!string.IsNullOrEmpty(item.ServersFullAddress))
            {
                item = OrderHelper.SetOO4ServerModelFromURL(item.ServersFullAddress);
            }

            item.ServerVersion = prefs.GetString(Defs.SharedPrefs.OO4ServerVersion, string.Empty);
            item.AccessKey = prefs.GetString("AccessKey", string.Empty);

            return item;
        }

        /// <summary>
        /// Follows the same flow as CreateFromPrefs but uses a different preference key and URL
        /// helper. ServerVersion is not read here, so it stays as the chosen object left it.
        /// </summary>
        internal static SettingsServerModel CreateFromPrefsLogistik(Android.Content.ISharedPreferences prefs)
        {
            SettingsServerModel item = new SettingsServerModel();

            item.ServersFullAddress = prefs.GetString("Galbemex Service Host", string.Empty);

            if (!string.IsNullOrEmpty(item.ServersFullAddress))
            {
                item = OrderHelper.SetLogistikServerModelFromURL(item.ServersFullAddress);
            }
 
            item.AccessKey = prefs.GetString("AccessKey", string.Empty);

            return item;
        }
    }
}
