/*
 * Defines the XML shape of a datasheet message: an XMLMessage root holds ExportDocuments, which
 * holds one Datasheet. The Datasheet carries flat lists of fields, units, revisions, annotations
 * and sketches, each item naming its page through a PageId attribute. After deserializing,
 * InitialDatasheetPage copies those items into per-page lists on each OpenPage, so page-level code
 * can read one page's content without filtering. Every attribute value, numbers and dates
 * included, is kept as a string, so any conversion happens outside these classes.
 */
using System.Collections.Generic;
using System.Xml.Serialization;

namespace Bravilio.ixreRio.Service.ABE.ShowDatasheet
{
    /// <summary>
    /// The root element name must be XMLMessage for XmlSerializer to accept a document as this
    /// type.
    /// </summary>
    [XmlRootAttribute("XMLMessage")]
    public class XMLMessage
    {
        /// <summary>
        /// Maps the ExportDocuments child element, whose Datasheet child holds the actual content.
        /// </summary>
        [XmlElement("ExportDocuments")]
        public ExportDocuments document { get; set; }


        /// <summary>
        /// XmlSerializer needs a public parameterless constructor to create the object while
        /// reading.
        /// </summary>
        public XMLMessage() { }
    }

    [XmlRootAttribute("ExportDocuments")]
    public class ExportDocuments
    {
        /// <summary>
        /// Only one Datasheet element is bound; if several appear, only one ends up in this
        /// property.
        /// </summary>
        [XmlElement("Datasheet")]
        public ShowDatasheet datasheet { get; set; }


        public ExportDocuments() { }


    }

    /// <summary>
    /// DatasheetDocument Edit entity
    /// </summary>
    [XmlRootAttribute("Datasheet")]
    public class ShowDatasheet
    {
        /// <summary>
        /// Database Document ID
        /// </summary>
        [XmlAttribute("DocumentId")]
        public string DocumentId { get; set; }

        /// <summary>
        /// Database Target Document ID
        /// </summary>
        [XmlAttribute("TargetId")]
        public string TargetId { get; set; }

        /// <summary>
        /// Database Document Status
        /// </summary>
        [XmlAttribute("Status")]
        public string Status { get; set; }

        /// <summary>
        /// Document Title
        /// </summary>
        [XmlAttribute("Title")]
        public string Title { get; set; }

        /// <summary>
        /// Document Watermark
        /// </summary>
        [XmlAttribute("Watermark")]
        public string Watermark { get; set; }

        /// <summary>
        /// Open Page Name
        /// </summary>
        [XmlAttribute("Name")]
        public string Name { get; set; }

        /// <summary>
        /// the datasheet pages
        /// </summary>
        [XmlElement("Page")]
        public List<OpenPage> Pages { get; set; }

        /// <summary>
        /// the datasheet string fields
        /// </summary>
        [XmlElement("ShowStringField")]
        public List<ShowStringField> ShowStringField { get; set; }

        /// <summary>
        /// the datasheet date fields
        /// </summary>
        [XmlElement("ShowDateField")]
        public List<ShowDateField> ShowDateField { get; set; }

        /// <summary>
        /// the datasheet integer fields
        /// </summary>
        [XmlElement("ShowIntegerField")]
        public List<ShowIntegerField> ShowIntegerField { get; set; }

        /// <summary>
        /// the datasheet real fields
        /// </summary>
        [XmlElement("ShowRealField")]
        public List<ShowRealField> ShowRealField { get; set; }

        /// <summary>
        /// the datasheet radio fields
        /// </summary>
        [XmlElement("ShowRadioField")]
        public List<ShowRadioField> ShowRadioField { get; set; }

        /// <summary>
        /// the datasheet check fields
        /// </summary>
        [XmlElement("ShowCheckField")]
        public List<ShowCheckField> ShowCheckField { get; set; }

        /// <summary>
        /// the datasheet bool fields
        /// </summary>
        [XmlElement("ShowBoolField")]
        public List<ShowBoolField> ShowBoolField { get; set; }

        /// <summary>
        /// the datasheet units
        /// </summary>
        [XmlElement("ShowUnit")]
        public List<ShowUnit> ShowUnit { get; set; }

        /// <summary>
        /// the datasheet revisions
        /// </summary>
        [XmlElement("ShowRevision")]
        public List<ShowRevision> ShowRevision { get; set; }

        /// <summary>
        /// the datasheet annotation fields
        /// </summary>
        [XmlElement("ShowAnnotationField")]
        public List<ShowAnnotationField> ShowAnnotationField { get; set; }

        /// <summary>
        /// the datasheet sketch fields
        /// </summary>
        [XmlElement("ShowSketchField")]
        public List<ShowSketchField> ShowSketchField { get; set; }

        /// <summary>
        /// Rebuilds every page's lists from the flat lists on each call, so it must run after
        /// deserializing and again after the flat lists change. Items whose PageId matches no page
        /// land on none of them.
        /// </summary>
        public void InitialDatasheetPage()
        {
            foreach (OpenPage page in Pages)
            {
                // FindAll returns a new list holding the same field objects, so editing a field
                // through a page changes the item in the flat list too, while adding to or
                // removing from a page list does not.
                page.StringFields = ShowStringField.FindAll(f => f.PageId == page.PageId);
                page.DateFields = ShowDateField.FindAll(f => f.PageId == page.PageId);
                page.IntegerFields = ShowIntegerField.FindAll(f => f.PageId == page.PageId);
                page.RealFields = ShowRealField.FindAll(f => f.PageId == page.PageId);
                page.RadioFields = ShowRadioField.FindAll(f => f.PageId == page.PageId);
                page.CheckFields = ShowCheckField.FindAll(f => f.PageId == page.PageId);
                page.BoolFields = ShowBoolField.FindAll(f => f.PageId == page.PageId);
                page.Units = ShowUnit.FindAll(f => f.PageId == page.PageId);
                page.Revisions = ShowRevision.FindAll(f => f.PageId == page.PageId);
                page.AnnotationFields = ShowAnnotationField.FindAll(f => f.PageId == page.PageId);
                page.SketchFields = ShowSketchField.FindAll(f => f.PageId == page.PageId);
            }
        }
    }

    /// <summary>
    /// Page identity is the PageId string, which the items in the flat lists reference.
    /// </summary>
    [XmlRootAttribute("Page")]
    public class OpenPage
    {
        [XmlAttribute("PageId")]
        public string PageId { get; set; }

        [XmlAttribute("Name")]
        public string Name { get; set; }

        /// <summary>
        /// The datasheet TemplatePage ID
        /// </summary>
        [XmlAttribute("TemplatePageId")]
        public string TemplatePageId { get; set; }

        /// <summary>
        /// the datasheet TemplatePage is belong to
        /// </summary>
        [XmlAttribute("TemplateId")]
        public string TemplateId { get; set; }

        /// <summary>
        /// Backing stores for the per-page lists; they stay null until InitialDatasheetPage fills
        /// them.
        /// </summary>
        private List<ShowStringField> _showStringFields;
        private List<ShowDateField> _showDateFields;
        private List<ShowIntegerField> _showIntegerFields;
        private List<ShowRealField> _showRealFields;
        private List<ShowRadioField> _showRadioFields;
        private List<ShowCheckField> _showCheckFields;
        private List<ShowBoolField> _showBoolFields;
        private List<ShowUnit> _showUnits;
        private List<ShowRevision> _showRevisions;
        private List<ShowAnnotationField> _showAnnotationFields;
        private List<ShowSketchField> _showSketchFields;

        /// <summary>
        /// These public read/write lists carry no XML attribute, so XmlSerializer treats them as
        /// child elements named after the property.
        /// </summary>
        public List<ShowStringField> StringFields
        {
            get { return _showStringFields; }
            set { _showStringFields = value; }
        }

        public List<ShowDateField> DateFields
        {
            get { return _showDateFields; }
            set { _showDateFields = value; }
        }

        public List<ShowIntegerField> IntegerFields
        {
            get { return _showIntegerFields; }
            set { _showIntegerFields = value; }
        }

        public List<ShowRealField> RealFields
        {
            get { return _showRealFields; }
            set { _showRealFields = value; }
        }

        public List<ShowRadioField> RadioFields
        {
            get { return _showRadioFields; }
            set { _showRadioFields = value; }
        }

        public List<ShowCheckField> CheckFields
        {
            get { return _showCheckFields; }
            set { _showCheckFields = value; }
        }

        public List<ShowBoolField> BoolFields
        {
            get { return _showBoolFields; }
            set { _showBoolFields = value; }
        }

        public List<ShowUnit> Units
        {
            get { return _showUnits; }
            set { _showUnits = value; }
        }

        public List<ShowRevision> Revisions
        {
            get { return _showRevisions; }
            set { _showRevisions = value; }
        }

        public List<ShowAnnotationField> AnnotationFields
        {
            get { return _showAnnotationFields; }
            set { _showAnnotationFields = value; }
        }

        public List<ShowSketchField> SketchFields
        {
            get { return _showSketchFields; }
            set { _showSketchFields = value; }
        }
    }

    /// <summary>
    /// Common attributes shared by most datasheet field kinds; every attribute is a string, so an
    /// absent attribute stays null.
    /// </summary>
    public class Field
    {
        [XmlAttribute("FieldId")]
        public string FieldId { get; set; }

        [XmlAttribute("Alignment")]
        public string Alignment { get; set; }

        [XmlAttribute("VerticalAlignment")]
        public string VerticalAlignment { get; set; }

        [XmlAttribute("State")]
        public string State { get; set; }

        [XmlAttribute("Value")]
        public string Value { get; set; }

        [XmlAttribute("Substitution")]
        public string Substitution { get; set; }

        [XmlAttribute("Prefix")]
        public string Prefix { get; set; }

        [XmlAttribute("Postfix")]
        public string Postfix { get; set; }

        [XmlAttribute("Format")]
        public string Format { get; set; }

        /// <summary>
        /// Index is stored as text and nothing here converts it to a number.
        /// </summary>
        [XmlAttribute("Index")]
        public string Index { get; set; }

        /// <summary>
        /// The page this field is belong to.
        /// </summary>
        [XmlAttribute("PageId")]
        public string PageId { get; set; }
    }


    /// <summary>
    /// The subclasses add no members; the kind of field is carried only by the element name given
    /// on the matching list in ShowDatasheet.
    /// </summary>
    [XmlRootAttribute("ShowStringField")]
    public class ShowStringField : Field
    {
    }

    [XmlRootAttribute("ShowDateField")]
    public class ShowDateField : Field
    {
    }

    [XmlRootAttribute("ShowIntegerField")]
    public class ShowIntegerField : Field
    {
    }

    [XmlRootAttribute("ShowRealField")]
    public class ShowRealField : Field
    {
    }

    [XmlRootAttribute("ShowRadioField")]
    public class ShowRadioField : Field
    {
    }

    [XmlRootAttribute("ShowCheckField")]
    public class ShowCheckField : Field
    {
    }

    [XmlRootAttribute("ShowBoolField")]
    public class ShowBoolField : Field
    {
    }

    /// <summary>
    /// Not derived from Field, so it has its own UnitId and PageId and none of the field attributes
    /// such as State or Format.
    /// </summary>
    [XmlRootAttribute("ShowUnit")]
    public class ShowUnit
    {
        [XmlAttribute("UnitId")]
        public string UnitId { get; set; }

        [XmlAttribute("Alignment")]
        public string Alignment { get; set; }

        [XmlAttribute("VerticalAlignment")]
        public string VerticalAlignment { get; set; }

        [XmlAttribute("Value")]
        public string Value { get; set; }

        /// <summary>
        /// The page this field is belong to.
        /// </summary>
        [XmlAttribute("PageId")]
        public string PageId { get; set; }
    }

    /// <summary>
    /// Also separate from Field, keeping only an identifier, alignment, value, index and page
    /// reference.
    /// </summary>
    [XmlRootAttribute("ShowRevision")]
    public class ShowRevision
    {
        [XmlAttribute("RevisionId")]
        public string RevisionId { get; set; }

        [XmlAttribute("Alignment")]
        public string Alignment { get; set; }

        [XmlAttribute("VerticalAlignment")]
        public string VerticalAlignment { get; set; }

        [XmlAttribute("Value")]
        public string Value { get; set; }

        [XmlAttribute("Index")]
        public string Index { get; set; }

        /// <summary>
        /// The page this field is belong to.
        /// </summary>
        [XmlAttribute("PageId")]
        public string PageId { get; set; }
    }

    /// <summary>
    /// Adds X, Y and Markup as string attributes on top of the common field attributes.
    /// </summary>
    [XmlRootAttribute("ShowAnnotationField")]
    public class ShowAnnotationField : Field
    {
        [XmlAttribute("X")]
        public string X { get; set; }

        [XmlAttribute("Y")]
        public string Y { get; set; }

        [XmlAttribute("Markup")]
        public string Markup { get; set; }
    }

    /// <summary>
    /// Adds four string attributes, TLX, TLY, BRX and BRY, to the common field attributes; no
    /// parsing happens here.
    /// </summary>
    [XmlRootAttribute("ShowSketchField")]
    public class ShowSketchField : Field
    {
        [XmlAttribute("TLX")]
        public string TLX { get; set; }

        [XmlAttribute("TLY")]
        public string TLY { get; set; }

        [XmlAttribute("BRX")]
        public string BRX { get; set; }

        [XmlAttribute("BRY")]
        public string BRY { get; set; }
    }
}
