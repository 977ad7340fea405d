/*
 * Plain data shapes for one guidance context and its content items, with empty metadata classes as
 * placeholders. Only CopyValuesFrom has behavior: it overwrites an existing context's fields from
 * another context.
 */
using System.Collections.Generic;

namespace BelneLia.InContextGuidance.ContentFetchingService.Data
{
    public class ContextData
    {
        public string Id { get; set; }

        public string Title { get; set; }

        public string Description { get; set; }

        public string SearchString { get; set; }

        public ContextDataMetadata Metadata { get; set; }

        public IEnumerable<ContextDataItem> Items { get; set; }


        /// <summary>
        /// Copies every property except Id, so an entry keeps its identity while taking new
        /// content. Metadata and Items are reference assignments, so both objects then share the
        /// same metadata object and item sequence. A null argument throws NullReferenceException.
        /// </summary>
        public void CopyValuesFrom(ContextData another)
        {
            Title = another.Title;
            Description = another.Description;
            SearchString = another.SearchString;
            Metadata = another.Metadata;
            Items = another.Items;
        }
    }

    public class ContextDataMetadata
    { }

    public class ContextDataItem
    {
        public string Id { get; set; }

        public string Title { get; set; }

        public string Description { get; set; }

        public string ContentType { get; set; }

        public string DatePublished { get; set; }

        public string Url { get; set; }

        public bool IsPrimary { get; set; }

        public ContextDataItemMetadata Metadata { get; set; }
    }

    public class ContextDataItemMetadata
    { }
}
