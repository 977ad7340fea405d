/*
 * Holds one assignment expression and a Write method that adds XML for it beneath a given parent
 * node of the supplied document.
 */
using System;
using System.Xml;
using System.Runtime.InteropServices;

namespace BelneLia.Modeler.ACMExpUtilities
{
    [Guid("F05B4EB2-DC22-4FE0-A158-0BA9BE718DAA"), ComVisible(true)]
    public interface IACMExpAssignmentWriter
    {
        ACMExpExpressionWriter Assignment { get; set; }

        void Write(XmlDocument document, XmlNode parent);
    }
}
