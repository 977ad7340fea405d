/*
 * Describes one model property: its base type, spec and description. CreateDefault returns an
 * expression writer for its default, AddDim adds a dimension expression, MapExternal pairs a
 * variable with a source, and Write emits XML under a parent node.
 */
using System;
using System.Xml;
using System.Runtime.InteropServices;

namespace BelneLia.Modeler.ACMExpUtilities
{
    [Guid("CDFD3674-96B4-4813-938A-EFD9233A5551"), ComVisible(true)]
    public interface IACMExpModelProperty
    {
        string Name { get; set; }

        string BaseType { get; set; }

        SpecType spec { get; set; }

        string Description { get; set; }

        IACMExpExpressionWriter CreateDefault();

        string Default { get; set; }

        string Of { get; set; }

        void AddDim(ACMExpExpressionWriter dim);

        void Write(XmlDocument document, XmlNode parent);

        void MapExternal(string variable, string source);
    }
}
