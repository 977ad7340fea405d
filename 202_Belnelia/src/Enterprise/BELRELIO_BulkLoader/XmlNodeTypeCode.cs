/*
 * Integer codes for XML node kinds. Codes 0 to 11 and XmlDeclaration (17) equal
 * System.Xml.XmlNodeType's values; Notation, both whitespace kinds, EndElement and EndEntity do
 * not.
 */
using System;

namespace Belnelia.Enterprise.BELRELIO_BulkLoader
{
    public enum XmlNodeTypeCode
    {
        Attribute = 2,
        CDATA = 4,
        Comment = 8,
        Document = 9,
        DocumentFragment = 11,
        DocumentType = 10,
        Element = 1,
        EndElement = 16,
        EndEntity = 18,
        Entity = 6,
        EntityReference = 5,
        None = 0,
        Notation = 27,
        ProcessingInstruction = 7,
        SignificantWhitespace = 13,
        Text = 3,
        Whitespace = 14,
        XmlDeclaration = 17
    }
}
