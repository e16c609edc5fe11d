/*
 * Holds the app's settings as a plain mutable object and provides static helpers that back up and
 * restore the SQLite database file and the default shared preferences in a backup folder. The
 * constructor seeds all five list properties with empty lists and several service objects with
 * fresh instances, so callers can read them before any settings arrive. Preferences are backed up
 * by flattening each entry to its key, its value as text and its CLR type name, serialized as an
 * XML list. The restore reads that list back and uses the stored type name to choose how to
 * re-type each value.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Serialization;
using System.IO;
using Android.Preferences;
using Android.Content;
using Logistik.Helpers;
using Android.Widget;
using Logistik.Models;

namespace Logistik.Controllers
{
    public class SettingsController
    {
        /// <summary>
        /// GotSettings starts false and AICodes_QuantityValue starts at NONE; AICodes_QuantityValue
        /// has a private setter, and in this class only the constructor assigns it.
        /// </summary>
        public SettingsController()
        {
            ListProjects = new List<TProject>();
            ListProfitCenter = new List<TProfitCentre>();
            ServerSettings = new TServerDefinedSettings();
            GotSettings = false;
            AICodes_QuantityValue = Defs.AiCodesQuantityMode.NONE;
            ServerVersion = new MainService.ServerVersion();
            PackagesGalbemex = new List<TPackageType>();
            licenseResponse = new LogistikService.GetLicenseFeaturesResponse();
            Dispatchers = new List<TDispatcher>();
            WayOfDeliveryItems = new List<TWayOfDeliveryItem>();
            MultipleOrderPicking = false;
        }
        #region Properties

        public bool LogistikAppStatus { get; set; }
        public bool OrderOnlineAppStatus { get; set; }
        public OO4Service.GetRegisterResponseItemWayOfDelivery OORegisterWayOfDelivery { get; set; }

        public List<TProject> ListProjects { get; set; }
        public List<TProfitCentre> ListProfitCenter { get; set; }
        public TServerDefinedSettings ServerSettings { get; set; }
        public bool GotSettings { get; set; }
        public MainService.ServerVersion ServerVersion { get; set; }
        public List<TPackageType> PackagesGalbemex { get; set; }
        public LogistikService.GetLicenseFeaturesResponse licenseResponse { get; set; }
        public bool MultipleOrderPicking { get; set; }
        public bool WifiState { get; set; }
        public List<TDispatcher> Dispatchers { get; set; }
        public List<TWayOfDeliveryItem> WayOfDeliveryItems { get; set; }
        public Defs.AiCodesQuantityMode AICodes_QuantityValue { get; private set; }
        public LogistikService.GetSettingsResponseDelivery DeliveryModuleSettings { get; set; }
        public LogistikService.GetSettingsResponseKolli KolliDefaultSettings { get; set; }
        public LogistikService.GetSettingsResponse LogistikSettings { get; set; }
        public LogistikService.GetSettingsResponseDeliveryNote DeliveryNoteSettings { get; set; }
        #endregion

        #region Methods
        /// <summary>
        /// Copies the backup database onto the live database path, which is taken straight from
        /// SqliteConnectionString and used as a file path. If no live file exists, it is created
        /// from the backup. If one exists and both paths are the same string, nothing is copied;
        /// otherwise the live file is overwritten. A missing backup throws in both branches.
        /// </summary>
        public static void RestoreSqliteDatabaseSettings()
        {
            try
            {
                string destinationFileName = SQLiteController.SqliteConnectionString();
                string sourceFilename = Path.Combine(Defs.AndroidBackupFilesPath, Defs.Logistik_sqlite_db_name);
                if(!File.Exists(destinationFileName))
                {
                    if(!File.Exists(sourceFilename))
                    {
                        throw new System.Exception("Backup database doesn't exist");
                    }
                    File.Copy(sourceFilename, destinationFileName);
                }
                else
                {
                    // Equal paths mean the live database already is the backup file, so the
                    // restore ends here.
                    if (object.Equals(destinationFileName, sourceFilename))
                        return;
                    if (!File.Exists(sourceFilename))
                    {
                        throw new System.Exception("Backup database doesn't exist");
                    }
                    File.Copy(sourceFilename, destinationFileName, true);
                }
            }
            catch (System.Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Copies the live database into the backup folder and creates the folder first if needed.
        /// An existing backup file is never overwritten, so the first backup stays until that file
        /// is removed.
        /// </summary>
        public static void BackUpSqliteDatabaseSettings()
        {
            try
            {
                string souceFileName = SQLiteController.SqliteConnectionString();
                string destinationPath = Defs.AndroidBackupFilesPath;
                string destinationFileName = Path.Combine(destinationPath, Defs.Logistik_sqlite_db_name);
                if (!Directory.Exists(destinationPath))
                {
                    Directory.CreateDirectory(destinationPath);
                }
                if (!File.Exists(destinationFileName))
                {
                    File.Copy(souceFileName, destinationFileName);
                }
            }
            catch(Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Writes every entry of the default shared preferences to LogistikPreferences.xml in the
        /// backup folder. When there are no entries, no file is written, so any earlier backup is
        /// left in place.
        /// </summary>
        public static void BackupPreferences(Context context)
        {
            try
            {
                string destinationFileName = Path.Combine(Defs.AndroidBackupFilesPath, "LogistikPreferences.xml");
                var dic = PreferenceManager.GetDefaultSharedPreferences(context).All;
                if (dic.Any())
                {
                    List<LogistikPreferences> lp = new List<LogistikPreferences>();
                    foreach (var sc in dic)
                    {
                        LogistikPreferences l = new LogistikPreferences();
                        l.Key = sc.Key;
                        l.Value = sc.Value.ToString();
                        // The CLR type name is what RestorePreferences uses to pick a Put call;
                        // only Boolean, String and Int32 entries are written back, and others are
                        // skipped.
                        l.Type = sc.Value.GetType().Name;
                        lp.Add(l);
                    }
                    if (lp.Any())
                    {
                        SerializeToXML(lp, destinationFileName);
                    }
                }
            }
            catch(FileNotFoundException fe)
            {
                throw fe;
            }
            catch(IOException ioe)
            {
                throw ioe;
            }
            catch(Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// The StreamWriter creates the file at path, or overwrites it if it exists.
        /// </summary>
        static void SerializeToXML(List<LogistikPreferences> lp, string path)
        {
            XmlSerializer ser = new XmlSerializer(typeof(List<LogistikPreferences>));
            using (TextWriter tw = new StreamWriter(path))
            {
                ser.Serialize(tw, lp);
            }
        }

        /// <summary>
        /// Reads back a list written by SerializeToXML; a missing or malformed file raises an
        /// exception to the caller.
        /// </summary>
        public static List<LogistikPreferences> DeserializeFromXML(string filename)
        {
            XmlSerializer ser = new XmlSerializer(typeof(List<LogistikPreferences>));
            using (TextReader reader = new StreamReader(filename))
            {
                return (List<LogistikPreferences>)ser.Deserialize(reader);
            }
        }

        /// <summary>
        /// Restores preferences from the XML backup through a single editor. A missing file or an
        /// empty list leaves preferences unchanged. Entries whose stored type name does not parse
        /// as a PreferencesType member are skipped.
        /// </summary>
        internal static void RestorePreferences(Context context)
        {
            try
            {
                string filename = Path.Combine(Defs.AndroidBackupFilesPath, "LogistikPreferences.xml");
                if (!File.Exists(filename))
                    return;
                List<LogistikPreferences> preferences = new List<LogistikPreferences>();
                preferences = DeserializeFromXML(filename);
                if (!preferences.Any())
                    return;
                var editor = PreferenceManager.GetDefaultSharedPreferences(context).Edit();
                Defs.PreferencesType type;
                foreach (var p in preferences)
                {
                    if (!Enum.TryParse(p.Type, out type))
                    {
                        continue;
                    }
                    switch (type)
                    {
                        case Defs.PreferencesType.Boolean:
                            // Convert.ToBoolean parses the True/False text that ToString produced
                            // during backup; the Int32 case below parses its number text the same
                            // way.
                            bool b = Convert.ToBoolean(p.Value);
                            editor.PutBoolean(p.Key, b);
                            break;
                        case Defs.PreferencesType.String:
                            string s = p.Value;
                            editor.PutString(p.Key, s);
                            break;
                        case Defs.PreferencesType.Int32:
                            int i = Convert.ToInt32(p.Value);
                            editor.PutInt(p.Key, i);
                            break;
                        default:
                            continue;
                    }
                }
                // Every value is committed at once after the loop, so an exception during the loop
                // skips the commit and no restored value is stored.
                editor.Commit();
            }
            catch(Exception ex)
            {
                ((Android.App.Activity)context).RunOnUiThread(() =>
                {
                    // Errors are not rethrown: the message is shown as a short toast, posted to
                    // the UI thread through the context cast to an Activity.
                    Toast.MakeText(context, ex.Message, ToastLength.Short).Show();
                    return;
                });
            }
        }
        #endregion
    }
}
