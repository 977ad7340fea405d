using System;
using System.Collections.Generic;
using System.Xml;

namespace BelneLia.Modeler.ACMExpUtilities
{
    /// <summary>External/User defined kernel deck</summary>
    public interface IACMProcWriter
    {
        /// <summary>Name of procedure</summary>
        string Name { get; set; }

        /// <summary>User defined/external procedure entry point name</summary>
        string Proc { get; set; }

        /// <summary>This is the dynamic library (DLL) providing this procedure</summary>
        string Dll { get; set; }

        /// <summary>This is the language used to define this procedure</summary>
        string Language { get; set; }

        /// <summary>Run in derivative calculation mode</summary>
        bool Derivs { get; set; }

        /// <summary>Run in properties calculation mode</summary>
        bool Properties { get; set; }

        /// <summary>Run in both derivative and properties calculation mode</summary>
        bool AlwaysCall { get; set; }

        /// <summary>Engineering Release Compatibility Version</summary>
        int Compat { get; set; }

        /// <summary>Inputs on the call</summary>
        List<Tuple<int, int, bool>> Input { get; set; }

        /// <summary>Outputs on the call</summary>
        List<Tuple<int, int, bool>> Output { get; set; }

        /// <summary>Add an input to the call</summary>
        /// <param name="type">Type of Input</param>
        /// <param name="dim">Dimension</param>
        /// <param name="var">real, or variable input</param>
        void AddInput(int type, int dim, bool var);

        /// <summary>Add an output to the call</summary>
        /// <param name="type">Type of Output</param>
        /// <param name="dim">Dimension</param>
        /// <param name="var">real, or variable output</param>
        void AddOutput(int type, int dim, bool var);

        /// <summary>Write the procedure into an XML document</summary>
        /// <param name="document">The XML document to write into</param>
        /// <param name="parent">node to add info to</param>
        void Write(XmlDocument document, XmlNode parent);

        /// <summary>precall</summary>
        bool Precall { get; set; }

        /// <summary>Postcall</summary>
        bool Postcall { get; set; }
    }
}
