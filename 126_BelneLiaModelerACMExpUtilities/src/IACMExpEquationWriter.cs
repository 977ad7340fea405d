/*
 * Holds an equation expression together with its label, and a Write method that adds XML for them
 * beneath a parent node of the given document.
 */
using System;
using System.Xml;
using System.Runtime.InteropServices;

namespace BelneLia.Modeler.ACMExpUtilities
{
    [Guid("E1A7FFCF-2F2E-45FC-B3D1-B48566E4520D"), ComVisible(true)]
    public interface IACMExpEquationWriter
    {
        string Label { get; set; }

        ACMExpExpressionWriter Equation { get; set; }

        void Write(XmlDocument document, XmlNode parent);
    }
}
