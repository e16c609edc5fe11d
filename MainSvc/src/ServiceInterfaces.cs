/*
 * Defines the WCF contract of an update service: a client calls GetUpdateInformation to get an
 * application's version and its file list, then GetUpdateFile for each file, and can call
 * GetServerVersion on its own. The request and response classes are serialized by
 * DataContractSerializer, so only members marked DataMember are sent.
 */
using System;
using System.Runtime.Serialization;
using System.ServiceModel;

namespace MainSvc
{
    [DataContract]
    public class GetUpdateFileRequest
    {
        [DataMember]
        public string Application { get; set; }
        [DataMember]
        public string Filename { get; set; }

        [DataMember]
        public int Sequence { get; set; }
    }

    [DataContract]
    public class ServerVersion
    {
        /// <summary>
        /// Leaves all four version parts at zero until they are set.
        /// </summary>
        public ServerVersion()
        {
        }

        /// <summary>
        /// Copies the four parts of a System.Version; a Version built from two parts, such as 1.2,
        /// has Build and Revision of -1, and those values are copied unchanged.
        /// </summary>
        public ServerVersion(Version v)
        {
            Build = v.Build;
            Major = v.Major;
            Minor = v.Minor;
            Revision = v.Revision;
        }

        [DataMember]
        public int Major { get; set; }

        [DataMember]
        public int Minor { get; set; }

        [DataMember]
        public int Revision { get; set; }

        [DataMember]
        public int Build { get; set; }
    }

    [DataContract]
    public class GetUpdateFileResponse
    {
        [DataMember]
        public int FileSize { get; set; }

        [DataMember]
        public string BS64Data { get; set; }
    }

    [DataContract]
    public class GetUpdateInformationResponse
    {
        [DataMember]
        public string Application { get; set; }

        [DataMember]
        public ServerVersion Version { get; set; }

        [DataMember]
        public GetUpdateInformationResponseItem[] Files { get; set; }
    }

    [DataContract]
    public class GetUpdateInformationRequest
    {
        [DataMember]
        public string Application { get; set; }
    }

    [DataContract]
    public class GetUpdateInformationResponseItem
    {
        [DataMember]
        public string Filename { get; set; }

        [DataMember]
        public string Description { get; set; }

        [DataMember]
        public long Size { get; set; }
    }

    [ServiceContract]
    public interface IMainSvc
    {
        [OperationContract]
        GetUpdateFileResponse GetUpdateFile(GetUpdateFileRequest req);

        [OperationContract]
        GetUpdateInformationResponse GetUpdateInformation(GetUpdateInformationRequest req);

        /// <summary>
        /// Unlike the other two operations, this one takes no request object.
        /// </summary>
        [OperationContract]
        ServerVersion GetServerVersion();
    }
}
