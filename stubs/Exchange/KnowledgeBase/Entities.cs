// Stand-in for the knowledge base service's data contracts (BelneLia.Exchange.KnowledgeBase.Entities).
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace BelneLia.Exchange.KnowledgeBase.Entities
{
    [DataContract]
    public enum LongDescriptionFormat
    {
        [EnumMember] RichTextFormat
    }

    [DataContract]
    public class Product
    {
        [DataMember] public string ProductId { get; set; }
        [DataMember] public string Name { get; set; }
    }

    [DataContract]
    public class ProductVersion
    {
        [DataMember] public string ProductId { get; set; }
        [DataMember] public string Version { get; set; }
    }

    [DataContract]
    public class KBItem
    {
        [DataMember] public string SolutionID { get; set; }
        [DataMember] public string ProductId { get; set; }
        [DataMember] public string Title { get; set; }
        [DataMember] public string LongDescription { get; set; }
        [DataMember] public DateTime Created { get; set; }
        [DataMember] public DateTime Updated { get; set; }
        [DataMember] public List<ProductVersion> SupportedVersions { get; set; } = new List<ProductVersion>();
    }

    [DataContract]
    public class AttachmentItem
    {
        [DataMember] public string AttachID { get; set; }
        [DataMember] public string SolutionID { get; set; }
        [DataMember] public string FileName { get; set; }
        [DataMember] public byte[] Content { get; set; }
    }

    [DataContract]
    public class User
    {
        [DataMember] public string WebLogin { get; set; }
        [DataMember] public bool IsLoggedIn { get; set; }
        [DataMember] public string ReasonCode4FailedLogin { get; set; }
    }

    [DataContract]
    public class RemoteFileInfo
    {
        [DataMember] public string SolutionID { get; set; }
        [DataMember] public string FileName { get; set; }
        [DataMember] public string InternetURL { get; set; }
        [DataMember] public string FileServerPath { get; set; }
        [DataMember] public long TotalFileSize { get; set; }
    }

    [DataContract]
    public class RemoteFileRequest
    {
        [DataMember] public string SolutionID { get; set; }
        [DataMember] public long OffSet { get; set; }
        [DataMember] public string FileServerPath { get; set; }
    }

    [DataContract]
    public class RemoteFileResponse : IDisposable
    {
        [DataMember] public string FileName { get; set; }
        [DataMember] public string FileServerPath { get; set; }
        [DataMember] public long OffSet { get; set; }
        [DataMember] public byte[] Content { get; set; }

        public void Dispose()
        {
            Content = null;
        }
    }
}
