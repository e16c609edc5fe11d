/*
 * Checks a server for a newer build of the running app, downloads the update files in base64
 * chunks into the public Downloads folder, and hands downloaded APKs to a shell helper to install.
 * CheckForUpdate compares the server's major, minor and build numbers with the executing
 * assembly's version and wraps a newer one in an UpdateModel. Update then runs GetUpdate, which
 * downloads each listed file and records its local path in that model, and calls InstallUpdate
 * only if every download succeeded. The software name sent to the server depends on the RS30
 * barcode reader version reported by Globals. Each download stores the file's MD5 in
 * ApplicationController.LastMd5, so after several files it holds the hash of the last one.
 */
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Util;
using Android.Views;
using Android.Widget;
using Java.Util.Zip;
using Logistik.Helpers;
using Logistik.Models;
using Logistik.WS;
using System;
using System.IO;
using System.Reflection;
using System.Security.Cryptography;
using System.Threading;
using System.Threading.Tasks;

namespace Logistik.Controllers
{
    public class UpdateController : Activity
    {
        /// <summary>
        /// Bytes per chunk that the download loop and GetChunks assume for each request; a
        /// 150000-byte file therefore takes three chunks.
        /// </summary>
        const int CHUNKSIZE = 65536;
        /// <summary>
        /// Compares one part at a time. A higher major returns true and a lower major returns
        /// false; if they are equal, minor is compared the same way, then build, where an equal or
        /// lower build returns false. The revision number is never compared. Example: server 2.1.0
        /// against current 2.0.9 returns true at the minor step.
        /// </summary>
        static bool ContainsUpdate(MainService.GetUpdateInformationResponse update)
        {
            if (update == null)
                throw new ArgumentNullException(nameof(update));
            MainService.ServerVersion serverVersion = update.Version;
            Version CurrentVersion = System.Reflection.Assembly.GetExecutingAssembly().GetName().Version;
            if (serverVersion.Major > CurrentVersion.Major)
            {
                //If upgrade of major number is detected, always upgrade
                return true;
            }
            else if (serverVersion.Major < CurrentVersion.Major)
            {
                //do nothing if major number is downgraded
                return false;
            }
            if (serverVersion.Minor > CurrentVersion.Minor)
            {
                //If an upgrade of minor number is detected, always upgrade
                return true;
            }
            else if (serverVersion.Minor < CurrentVersion.Minor)
            {
                //do nothing if minor number is downgraded
                return false;
            }
            if (serverVersion.Build > CurrentVersion.Build)
            {
                //If an upgrade of build number is detected, always upgrade
                return true;
            }
            else
                return false;
        }

        /// <summary>
        /// Same comparison as the overload above, for the TUpdateInformation shape whose version
        /// fields are lower-case.
        /// </summary>
        private static bool ContainsUpdate(TUpdateInformation update)
        {
            if (update == null)
                throw new ArgumentNullException(nameof(update));
            TVersion serverVersion = update.version;
            Version CurrentVersion = System.Reflection.Assembly.GetExecutingAssembly().GetName().Version;
            if (serverVersion.major > CurrentVersion.Major)
            {
                //If upgrade of major number is detected, always upgrade
                return true;
            }
            else if (serverVersion.major < CurrentVersion.Major)
            {
                //do nothing if major number is downgraded
                return false;
            }
            if (serverVersion.minor > CurrentVersion.Minor)
            {
                //If an upgrade of minor number is detected, always upgrade
                return true;
            }
            else if (serverVersion.minor < CurrentVersion.Minor)
            {
                //do nothing if minor number is downgraded
                return false;
            }
            if (serverVersion.build > CurrentVersion.Build)
            {
                //If an upgrade of build number is detected, always upgrade
                return true;
            }
            else
                return false;
        }

        /// <summary>
        /// Returns an UpdateModel only when the server reports a newer version. No update, a null
        /// reply (which makes ContainsUpdate throw) or any request error all yield null, and errors
        /// are logged.
        /// </summary>
        public static async Task<UpdateModel> CheckForUpdate()
        {
            try
            {
                var u = await UpdateHelper.GetUpdateInfo(Logistik.Controllers.UpdateController.GetSoftwareName());
                if (ContainsUpdate(u))
                {
                    return new UpdateModel(u);
                }
            }
            catch (Exception ex)
            {
                Android.Util.Log.Error("Checking for update error", ex.Message);
            }
            return null;
            
        }

        /// <summary>
        /// Returns false without installing if any download fails; otherwise it runs InstallUpdate
        /// and returns true.
        /// </summary>
        public static async Task<bool> Update(UpdateModel data,Context c)
        {
            try
            {
                await GetUpdate(data);
            }
            catch (System.Exception)
            {
                return false;
            }
            InstallUpdate(data, c);
            
            return true;
        }

        async static Task GetUpdate(UpdateModel data)
        {
            try
            {
                if (data == null)
                    throw new ArgumentNullException("data", "No update model");
                if (data.UpdateInfo == null)
                    throw new ArgumentNullException("data", "Improper update data, updateinfo is null");
                // An update with no files returns without adding to data.Files, so Update still
                // calls InstallUpdate, which then has nothing of this update to install.
                if (data.UpdateInfo.Files.Count == 0)
                {
                    Log.Info("Update status", "Uppdatering fanns, men innehöll inga filer");
                    return;
                }
                //Next we discover all the folders and the files in each folder
                var downloadFolder = global::Android.OS.Environment.GetExternalStoragePublicDirectory(global::Android.OS.Environment.DirectoryDownloads).AbsolutePath;
                foreach (var file in data.UpdateInfo.Files)
                {
                    var localfilename = file.Filename;
                    // GetPathInFolder resolves the name under Downloads and throws for names such
                    // as ../x that would land outside it.
                    localfilename = GetPathInFolder(downloadFolder, localfilename);
                    if (File.Exists(localfilename))
                    {
                        File.Delete(localfilename);
                    }
                    await DownloadFile(file, localfilename);
                    Thread.Sleep(500);
                    // A path is added only after its download finished, and InstallUpdate later
                    // walks this list.
                    data.Files.Add(localfilename);
                }
            }
            catch (System.Exception ex)
            {
                Log.Error("GetUpdate", ex.Message);
                // Rethrowing makes Update report false.
                throw;
            }
        }

        /// <summary>
        /// Fetches one update file chunk by chunk, appends each decoded base64 block to the local
        /// file, and then hashes the finished file.
        /// </summary>
        async static Task DownloadFile(UpdateFile f, string localfilename)
        {
            
            var folder = global::Android.OS.Environment.GetExternalStoragePublicDirectory(global::Android.OS.Environment.DirectoryDownloads).AbsolutePath;

            // localfilename is already absolute, so Path.Combine inside GetPathInFolder returns it
            // unchanged and the call only checks that it lies under Downloads.
            var fullPath = GetPathInFolder(folder, localfilename);
            if (File.Exists(fullPath))
            {
                File.Delete(fullPath);
            }
            // CreateNew throws if the file exists again by the time it is opened.
            using (FileStream fstr = new FileStream(fullPath, FileMode.CreateNew))
            {
                try
                {
                    var chunks = GetChunks(f);
                    var software = Logistik.Controllers.UpdateController.GetSoftwareName();
                    try
                    {
                        // Loops while chunkno * CHUNKSIZE < Size: a Size of 150000 requests chunks
                        // 0, 1 and 2, and a Size of 0 requests none and leaves an empty file.
                        for (int chunkno = 0; chunkno * CHUNKSIZE < f.Size; chunkno++)
                        {
                            try
                            {
                                var chunk = await UpdateHelper.GetUpdateFile(software, f.Filename, chunkno);
                                byte[] byteArray = Convert.FromBase64String(chunk.BS64Data);
                                fstr.Write(byteArray, 0, byteArray.Length);
                            }
                            catch (System.Exception ex)
                            {
                                Log.Error("GetUpdateFile::Chunk", ex.Message);
                                // A failed chunk ends the whole file download; the partly written
                                // file stays on disk, and the exception reaches GetUpdate.
                                throw new System.Exception("Misslyckades att hämta del av fil:" + ex.Message);
                            }
                        }
                    }
                    finally
                    {
                        Log.Info("DownloadingFiles", "Download finished");
                    }
                }
                finally
                {
                    fstr.Flush();
                }
            }

            //When download is completed, we'll calculate MD5 checksum on the file and save it in ApplicationController.
            using (MD5 md5 = System.Security.Cryptography.MD5.Create())
            {
                using (var stream = System.IO.File.OpenRead(fullPath))
                {
                    // Formats the hash as lower-case hex without separators, so bytes 0A-1B become
                    // 0a1b.
                    ApplicationController.LastMd5 = BitConverter.ToString(md5.ComputeHash(stream)).Replace("-", "").ToLowerInvariant();
                }
            }
        }


        /// <summary>
        /// Resolves filename under folder and throws unless the full path starts with folder plus a
        /// trailing separator. This refuses ../other.apk or an absolute path elsewhere. The added
        /// separator keeps a sibling such as Downloads2 from passing the prefix check.
        /// </summary>
        private static string GetPathInFolder(string folder, string filename)
        {
            if (string.IsNullOrEmpty(filename))
                throw new ArgumentException("Invalid update file name", nameof(filename));
            var baseFull = Path.GetFullPath(folder).TrimEnd(Path.DirectorySeparatorChar) + Path.DirectorySeparatorChar;
            var full = Path.GetFullPath(Path.Combine(folder, filename));
            if (!full.StartsWith(baseFull, StringComparison.Ordinal))
                throw new InvalidOperationException("Invalid update file name: " + filename);
            return full;
        }

        static string GetSoftwareName()
        {
			string softwareName = Defs.UpdateSoftwareName;
			// Old RS30 readers get UpdateSoftwareName1; new RS30 readers and any other value get
			// UpdateSoftwareName.
			switch (Globals.Instance.RS30BarcodeReaderVersion)
			{
				case Defs.RS30BarcodeReader.OldRS30:
					softwareName = Defs.UpdateSoftwareName1;
					break;
				case Defs.RS30BarcodeReader.NewRS30:
					softwareName = Defs.UpdateSoftwareName;
					break;
                default:
				    softwareName = Defs.UpdateSoftwareName;
                    break;
			}
            return softwareName;
									 
        }
        
        /// <summary>
        /// Calculate number of chunks in one file under updating
        /// </summary>
        /// <param name="f"></param>
        /// <returns></returns>
        static int GetChunks(UpdateFile f)
        {
            // Integer division plus one for any remainder gives the ceiling: a Size of 131072
            // gives 2, and 131073 gives 3.
            int chunkcnt = (int)(f.Size / CHUNKSIZE);
            if (f.Size % CHUNKSIZE > 0)
            {
                chunkcnt++;

            }
            return chunkcnt;
        }

        /// <summary>
        /// Installs the downloaded APK files of the update
        /// </summary>
        /// <param name="data">The update model holding the downloaded files</param>
        /// <param name="c">The context used to start the installation</param>
		static void InstallUpdate(UpdateModel data,Context c)
        {
            
            // Entries in data.Files are already full paths, so Path.Combine below returns each one
            // unchanged.
            var folder = global::Android.OS.Environment.GetExternalStoragePublicDirectory(global::Android.OS.Environment.DirectoryDownloads).AbsolutePath;

            Log.Info("Update", "Updating application");
            foreach (var s in data.Files)
            {
                // Only existing files whose names end in APK, in any letter case, are passed to
                // ShellHelper, and the calling thread blocks for two seconds before each one.
                if (File.Exists(System.IO.Path.Combine(folder, s)) && s.ToUpper().EndsWith("APK"))
                {
                    //Arbitrary delay of two seconds to allow the system to finish transferring the file
                    Thread.Sleep(2000);
                    var sh = new ShellHelper();
                    sh.ExecuteDownloadedFile(s, c);
                }
            }
        }

        
    }
}
