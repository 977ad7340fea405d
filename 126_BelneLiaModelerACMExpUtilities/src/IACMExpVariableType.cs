/*
 * Defines a variable type with a Uses base and per-property defaults. The Set methods take one
 * integer, boolean, real or string value. The Add methods for integer and string sets take one
 * element per call, so a set default is built up over several calls. AddVarNode writes the type as
 * XML under a parent node.
 */
using System;
using System.Xml;
using System.Runtime.InteropServices;

namespace BelneLia.Modeler.ACMExpUtilities
{
    [Guid("D474F054-DEA1-4729-81BD-76579A7ABB66"), ComVisible(true)]
    public interface IACMExpVariableType
    {
        string Name { get; set; }

        string Uses { get; set; }

        string Description { get; set; }

        void SetUses(string usesname);

        void SetPropertyDefaultInteger(string propertyName, int newval);

        void SetPropertyDefaultBoolean(string propertyName, bool newval);

        void SetPropertyDefaultReal(string propertyName, double newval);

        void SetPropertyDefaultString(string propertyName, string newval);

        void AddPropertyDefaultIntSet(string propertyName, int newval);

        void AddPropertyDefaultStringSet(string propertyName, string newval);

        void AddVarNode(XmlDocument document, XmlNode parent);

        /// <summary>
        /// An int here, whereas the port and property interfaces declare BaseType as a string.
        /// </summary>
        int BaseType { get; set; }
    }

}
