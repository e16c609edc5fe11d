using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.ServiceModel;

namespace MainSvc
{
    /// <summary>
    /// The update and version service.
    ///
    /// Update files live in a folder whose place is a setting (the constructor argument; the
    /// parameterless constructor reads the environment variable MAINSVC_UPDATES_FOLDER and falls
    /// back to the folder "updates" beside the service). Every application has a subfolder named
    /// as the application (for example "androidclient" or "legacy1"):
    ///
    ///   updates/androidclient/version.txt   one line, the application's version, e.g. "1.2.3" or "1.2.3.4"
    ///   updates/androidclient/Logistik.Logistik-Signed.apk
    ///   updates/androidclient/...           every other file in the subfolder (not in sub-subfolders) is a file of the update
    ///
    /// GetUpdateFile hands a file out in chunks of ChunkSize bytes; chunk Sequence (0, 1, ...) is the
    /// part starting at byte Sequence * ChunkSize, so a client asks for chunk 0, 1, ... while
    /// Sequence * ChunkSize is below the file's size and appends the decoded parts.
    /// </summary>
    public class MainSvc : IMainSvc
    {
        /// <summary>Size of one chunk of GetUpdateFile; the client reassembles chunks of this size.</summary>
        public const int ChunkSize = 65536;

        /// <summary>Name of the file in an application's folder that holds the application's version.</summary>
        public const string VersionFileName = "version.txt";

        public const string UpdatesFolderVariable = "MAINSVC_UPDATES_FOLDER";

        readonly string updatesFolder;

        public MainSvc()
            : this(Environment.GetEnvironmentVariable(UpdatesFolderVariable) is string s && s.Length > 0
                ? s
                : Path.Combine(AppContext.BaseDirectory, "updates"))
        {
        }

        public MainSvc(string updatesFolder)
        {
            if (string.IsNullOrEmpty(updatesFolder))
                throw new ArgumentException("No updates folder", nameof(updatesFolder));
            this.updatesFolder = Path.TrimEndingDirectorySeparator(Path.GetFullPath(updatesFolder));
        }

        public string UpdatesFolder => updatesFolder;

        public ServerVersion GetServerVersion()
        {
            return new ServerVersion(typeof(MainSvc).Assembly.GetName().Version);
        }

        public GetUpdateInformationResponse GetUpdateInformation(GetUpdateInformationRequest req)
        {
            string folder = GetApplicationFolder(req?.Application);
            string versionFile = Path.Combine(folder, VersionFileName);
            if (!File.Exists(versionFile))
                throw new FaultException("No update for application " + req.Application);

            Version version;
            if (!Version.TryParse(File.ReadAllText(versionFile).Trim(), out version))
                throw new FaultException("Invalid version for application " + req.Application);

            var files = new List<GetUpdateInformationResponseItem>();
            foreach (var file in new DirectoryInfo(folder).GetFiles().OrderBy(f => f.Name, StringComparer.Ordinal))
            {
                if (string.Equals(file.Name, VersionFileName, StringComparison.OrdinalIgnoreCase))
                    continue;
                files.Add(new GetUpdateInformationResponseItem
                {
                    Filename = file.Name,
                    Description = file.Name,
                    Size = file.Length
                });
            }

            return new GetUpdateInformationResponse
            {
                Application = req.Application,
                Version = new ServerVersion(version),
                Files = files.ToArray()
            };
        }

        public GetUpdateFileResponse GetUpdateFile(GetUpdateFileRequest req)
        {
            string folder = GetApplicationFolder(req?.Application);
            if (string.IsNullOrEmpty(req.Filename))
                throw new FaultException("No file name");
            if (req.Sequence < 0)
                throw new FaultException("Invalid sequence " + req.Sequence);

            string path = Path.GetFullPath(Path.Combine(folder, req.Filename));
            if (!string.Equals(Path.GetDirectoryName(path), folder, StringComparison.Ordinal))
                throw new FaultException("Invalid file name: " + req.Filename);
            if (!File.Exists(path))
                throw new FaultException("No such file: " + req.Filename);

            using (var stream = new FileStream(path, FileMode.Open, FileAccess.Read, FileShare.Read))
            {
                long offset = (long)req.Sequence * ChunkSize;
                byte[] buffer = new byte[0];
                if (offset < stream.Length)
                {
                    buffer = new byte[Math.Min(ChunkSize, stream.Length - offset)];
                    stream.Seek(offset, SeekOrigin.Begin);
                    int read = 0;
                    while (read < buffer.Length)
                    {
                        int n = stream.Read(buffer, read, buffer.Length - read);
                        if (n == 0)
                            break;
                        read += n;
                    }
                    if (read < buffer.Length)
                        Array.Resize(ref buffer, read);
                }
                return new GetUpdateFileResponse
                {
                    FileSize = (int)stream.Length,
                    BS64Data = Convert.ToBase64String(buffer)
                };
            }
        }

        string GetApplicationFolder(string application)
        {
            if (string.IsNullOrEmpty(application))
                throw new FaultException("No application");
            string folder = Path.GetFullPath(Path.Combine(updatesFolder, application));
            if (!string.Equals(Path.GetDirectoryName(folder), updatesFolder, StringComparison.Ordinal))
                throw new FaultException("Invalid application: " + application);
            if (!Directory.Exists(folder))
                throw new FaultException("No update for application " + application);
            return folder;
        }
    }
}
