/*
 * Defines shapes that JavaScriptSerializer fills from the service's JSON by matching property
 * names; fields absent from the JSON keep their defaults. CfsContextPackage is the root of the
 * GetContext reply, and CfsIconData is the GetIcon reply.
 */
using System;
using System.Collections.Generic;
using System.Web.Script.Serialization;

namespace BelneLia.InContextGuidance.CfsNet.ServiceData
{
    internal class CfsContextData
    {
        public string Id { get; set; }

        public string Title { get; set; }

        public string Description { get; set; }

        public string SearchString { get; set; }

        public CfsContextDataMetadata Metadata { get; set; }

        public IEnumerable<CfsContextDataItem> Items { get; set; }
    }

    /// <summary>
    /// Has no properties, so the contents of the service's metadata object are not kept.
    /// </summary>
    internal class CfsContextDataMetadata
    {

    }

    internal class CfsContextDataItem
    {
        public string Id { get; set; }

        public string Title { get; set; }

        public string Description { get; set; }

        public string ContentType { get; set; }

        public DateTimeOffset DatePublished { get; set; }

        public string URL { get; set; }

        public bool IsPrimary { get; set; }

        public CfsContextDataItemMetadata Metadata { get; set; }
    }

    internal class CfsContextDataItemMetadata
    {

    }

    internal class CfsIconData
    {
        public string ContentType { get; set; }

        /// <summary>
        /// Holds base64 image text, optionally with a data-URI prefix that ImageResources strips
        /// before decoding.
        /// </summary>
        public string Image { get; set; }

        public string MimeType { get; set; }

        public string LargeImage { get; set; }

        public string LargeMimeType { get; set; }

        public CfsIconDataMetadata Metadata { get; set; }
    }

    internal class CfsIconDataMetadata
    {

    }

    internal class CfsContextPackage
    {
        public string FeedbackPrefix { get; set; }

        public CfsContextData Context { get; set; }
    }
}
