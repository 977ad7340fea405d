/*
 * Defines the V12 exchange shapes: response pages of contexts, context items and icons sharing one
 * envelope with paging info, plus an error body. Each result type converts to its data-layer
 * counterpart through a To method that copies fields one to one. The metadata types have no fields
 * and convert to fresh empty instances. Context and context item types also support overwriting
 * their values in place and field-by-field equality.
 */
using System;
using System.Collections.Generic;
using BelneLia.InContextGuidance.ContentFetchingService.Data;

namespace BelneLia.InContextGuidance.ContentFetchingService.WebExchange.V12
{
    /// <summary>
    /// One context as exchanged; ToContextData, CopyValuesFrom and Equals all cover the same four
    /// string properties.
    /// </summary>
    public class ExchangeContext
    {
        public string Id { get; set; }
        public string Title { get; set; }
        public string Description { get; set; }
        public string SearchString { get; set; }

        public ContextData ToContextData()
        {
            return new ContextData
            {
                Id = Id,
                Title = Title,
                Description = Description,
                SearchString = SearchString
            };
        }

        /// <summary>
        /// Overwrites all four properties from another and throws on null; afterwards this instance
        /// equals another under Equals.
        /// </summary>
        public void CopyValuesFrom(ExchangeContext another)
        {
            if (another == null)
            {
                throw new ArgumentNullException(nameof(another));
            }

            Id = another.Id;
            Title = another.Title;
            Description = another.Description;
            SearchString = another.SearchString;
        }

        /// <summary>
        /// True only when obj is an ExchangeContext, or a subclass, whose four strings match by
        /// ordinal value; null or any other type gives false.
        /// </summary>
        public override bool Equals(object obj)
        {
            var another = obj as ExchangeContext;
            if (another == null)
            {
                return false;
            }

            return
                Id == another.Id
                && Title == another.Title
                && Description == another.Description
                && SearchString == another.SearchString
                ;
        }
        public override int GetHashCode() { return base.GetHashCode(); }
    }

    public class ExchangeContextMetadata
    {
        public ContextDataMetadata ToContextDataMetadata()
        {
            return new ContextDataMetadata();
        }

        /// <summary>
        /// With no fields to compare, any non-null ExchangeContextMetadata counts as equal; null or
        /// another type returns false.
        /// </summary>
        public override bool Equals(object obj)
        {
            var another = obj as ExchangeContextMetadata;
            if (another != null)
            {
                return true;
            }

            return false;
        }

        public override int GetHashCode() { return base.GetHashCode(); }

        /// <summary>
        /// Null-tolerant comparison: the same reference, including both null, gives true, and
        /// exactly one null gives false. Otherwise it defers to Equals, so two non-null instances
        /// are always equal. For example, (null, null) is true and (x, null) is false.
        /// </summary>
        public static bool EqualsWith(ExchangeContextMetadata first, ExchangeContextMetadata second)
        {
            if (ReferenceEquals(first, second))
            {
                return true;
            }

            if (first is null || second is null)
            {
                return false;
            }

            return first.Equals(second);
        }
    }
    
    /// <summary>
    /// ContextId ties the item to a context, but only CopyValuesFrom carries it over;
    /// ToContextDataItem and Equals ignore it.
    /// </summary>
    public class ExchangeContextItem
    {
        public string ContextId { get; set; }
        public string Id { get; set; }
        public string Title { get; set; }
        public string Description { get; set; }
        public string ContentType { get; set; }
        public string DatePublished { get; set; }
        public string Url { get; set; }
        public bool IsPrimary { get; set; }

        public ContextDataItem ToContextDataItem()
        {
            return new ContextDataItem
            {
                Id = Id,
                Title = Title,
                Description = Description,
                ContentType = ContentType,
                DatePublished = DatePublished,
                Url = Url,
                IsPrimary = IsPrimary
            };
        }

        public void CopyValuesFrom(ExchangeContextItem another)
        {
            if (another == null)
            {
                throw new ArgumentNullException(nameof(another));
            }

            ContextId = another.ContextId;
            Id = another.Id;
            Title = another.Title;
            Description = another.Description;
            ContentType = another.ContentType;
            DatePublished = another.DatePublished;
            Url = another.Url;
            IsPrimary = another.IsPrimary;
        }

        public override bool Equals(object obj)
        {
            var another = obj as ExchangeContextItem;
            if (another == null)
            {
                return false;
            }

            // ContextId is not compared, so the same item listed under two different contexts
            // still compares equal.
            return
                Id == another.Id
                && Title == another.Title
                && Description == another.Description
                && ContentType == another.ContentType
                && DatePublished == another.DatePublished
                && Url == another.Url
                && IsPrimary == another.IsPrimary
                ;
        }
        public override int GetHashCode() { return base.GetHashCode(); }
    }

    /// <summary>
    /// Mirrors ExchangeContextMetadata: it has no fields, and equality is true for any two non-null
    /// instances of this type.
    /// </summary>
    public class ExchangeContextItemMetadata
    {
        public ContextDataItemMetadata ToContextDataItemMetadata()
        {
            return new ContextDataItemMetadata();
        }

        public override bool Equals(object obj)
        {
            var another = obj as ExchangeContextItemMetadata;
            if (another != null)
            {
                return true;
            }

            return false;
        }

        public override int GetHashCode() { return base.GetHashCode(); }

        public static bool EqualsWith(ExchangeContextItemMetadata first, ExchangeContextItemMetadata second)
        {
            if (ReferenceEquals(first, second))
            {
                return true;
            }

            if (first is null || second is null)
            {
                return false;
            }

            return first.Equals(second);
        }
    }

    /// <summary>
    /// Icon entry; ToIconData copies all five strings unchanged, with no checking or conversion of
    /// the image or MIME values.
    /// </summary>
    public class ExchangeIcon
    {
        public string ContentType { get; set; }
        public string Image { get; set; }
        public string MimeType { get; set; }
        public string LargeImage { get; set; }
        public string LargeMimeType { get; set; }

        public IconData ToIconData()
        {
            return new IconData
            {
                ContentType = ContentType,
                Image = Image,
                MimeType = MimeType,
                LargeImage = LargeImage,
                LargeMimeType = LargeMimeType
            };
        }
    }
    
    public class ExchangeIconMetadata
    {
        public IconDataMetadata ToIconDataMetadata()
        {
            return new IconDataMetadata();
        }
    }

    /// <summary>
    /// Paging block carried by each response page; its counts and next-page link are kept exactly
    /// as received, with no range checks.
    /// </summary>
    public class ExchangePageInfo
    {
        public int Limit { get; set; }
        public int CurrentPage { get; set; }
        public int ResultsOnPage { get; set; }
        public int TotalPages { get; set; }
        public int TotalResults { get; set; }
        public string NextPageURL { get; set; }
    }
    
    /// <summary>
    /// Envelope shared by the three page types, made up of header strings, PageInfo and a Results
    /// sequence of T. The class constraint limits T to reference types such as ExchangeContext.
    /// </summary>
    public abstract class ExchangeResponsePageBase<T> : IExchangeResponsePage
        where T : class
    {
        public string ApiVersion { get; set; }
        public string Type { get; set; }
        public string Product { get; set; }
        public string Version { get; set; }
        public string Language { get; set; }
        public string Since { get; set; }
        public string FeedbackPrefix { get; set; }
        public ExchangePageInfo PageInfo { get; set; }
        public IEnumerable<T> Results { get; set; }
    }

    /// <summary>
    /// Concrete page types for contexts, context items and icons; they add nothing to the base
    /// envelope.
    /// </summary>
    public class ExchangeContextsResponsePage : ExchangeResponsePageBase<ExchangeContext> { }
    
    public class ExchangeContextItemsResponsePage : ExchangeResponsePageBase<ExchangeContextItem> { }

    public class ExchangeIconsResponsePage : ExchangeResponsePageBase<ExchangeIcon> { }

    /// <summary>
    /// Field-less types that serve as the types of the three AdditionalProp properties below.
    /// </summary>
    public class BadExchangeResponseProp1 { }
    
    public class BadExchangeResponseProp2 { }
    
    public class BadExchangeResponseProp3 { }

    /// <summary>
    /// Error response body: Status is an integer, Type, Title and Instance are strings, and the
    /// three additional properties hold objects with no data.
    /// </summary>
    public class BadExchangeResponse
    {
        public string Type { get; set; }
        public string Title { get; set; }
        public int Status { get; set; }
        public string Instance { get; set; }
        public BadExchangeResponseProp1 AdditionalProp1 { get; set; }
        public BadExchangeResponseProp2 AdditionalProp2 { get; set; }
        public BadExchangeResponseProp3 AdditionalProp3 { get; set; }
    }
}
