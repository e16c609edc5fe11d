/*
 * Converts update information from two service response shapes into one UpdateInformation holding
 * the application name, a file list and a four-part Version. UpdateModel pairs that information
 * with a list of downloaded file names that starts empty.
 */
using Logistik.WS;

using MainSvc;

using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;

namespace Logistik.Models
{
    public class UpdateModel
    {
        private UpdateInformation updateinfo;
        private List<string> filesdownloaded;

        /// <summary>
        /// Each constructor accepts one response shape and builds the same UpdateInformation from
        /// it.
        /// </summary>
        public UpdateModel(TUpdateInformation update)
        {
            updateinfo = new UpdateInformation(update);
            // The Files property returns this same list, so entries added through it stay with the
            // model.
            filesdownloaded = new List<string>();
        }
        public UpdateModel(GetUpdateInformationResponse update)
        {
            updateinfo = new UpdateInformation(update);
            filesdownloaded = new List<string>();
        }

        public UpdateInformation UpdateInfo { get { return updateinfo; } }

        public List<string> Files { get { return filesdownloaded; } }
    }

    public class UpdateInformation
    {
        public UpdateInformation(GetUpdateInformationResponse update)
        {
            this.Application = update.Application;
            // Builds new UpdateFile objects, so the list is detached from the response; a null
            // file collection throws.
            this.Files = update.Files.Select(q => new UpdateFile()
            {
                Description = q.Description,
                Filename = q.Filename,
                Size = q.Size
            }).ToList();
            this.Version = new Version(update.Version.Major, update.Version.Minor, update.Version.Build, 0);
        }
        public UpdateInformation(TUpdateInformation update)
        {
            this.Application = update.application;
            this.Files = update.files.Select(q => new UpdateFile()
            {
                Description = q.description,
                Filename = q.filename,
                Size = q.size
            }).ToList();
            // This shape carries its own revision, which is used as given.
            this.Version = new Version(update.version.major, update.version.minor, update.version.build, update.version.revision);

        }

        public string Application { get; }
        internal List<UpdateFile> Files { get; }
        public Version Version { get; }
    }

    class UpdateFile
    {
        public string Description { get; internal set; }
        public string Filename { get; internal set; }
        public long Size { get; internal set; }
    }
}
