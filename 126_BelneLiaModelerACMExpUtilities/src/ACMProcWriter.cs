using System;
using System.Collections.Generic;
using System.Globalization;
using System.Xml;

namespace BelneLia.Modeler.ACMExpUtilities
{
    /// <summary> Writes an external/user defined procedure of a model. </summary>
    internal class ACMProcWriter : IACMProcWriter
    {
        /// <summary> Constructor. </summary>
        /// <param name="name">       Name of the procedure. </param>
        /// <param name="proc">       Entry point name. </param>
        /// <param name="dll">        DLL providing the procedure. </param>
        /// <param name="language">   Language of the procedure. </param>
        /// <param name="derivs">     Run in derivative calculation mode. </param>
        /// <param name="properties"> Run in properties calculation mode. </param>
        /// <param name="alwayscall"> Run in both modes. </param>
        /// <param name="compat">     Compatibility version. </param>
        /// <param name="source">     Source of the procedure. </param>
        public ACMProcWriter(string name, string proc, string dll, string language, bool derivs, bool properties, bool alwayscall, int compat, string source)
        {
            Name = name;
            Proc = proc;
            Dll = dll;
            Language = language;
            Derivs = derivs;
            Properties = properties;
            AlwaysCall = alwayscall;
            Compat = compat;
            Source = source;
            Input = new List<Tuple<int, int, bool>>();
            Output = new List<Tuple<int, int, bool>>();
        }

        public string Name { get; set; }
        public string Proc { get; set; }
        public string Dll { get; set; }
        public string Language { get; set; }
        public bool Derivs { get; set; }
        public bool Properties { get; set; }
        public bool AlwaysCall { get; set; }
        public int Compat { get; set; }
        public bool Precall { get; set; }
        public bool Postcall { get; set; }

        /// <summary> Gets or sets the source of the procedure. </summary>
        public string Source { get; set; }

        public List<Tuple<int, int, bool>> Input { get; set; }
        public List<Tuple<int, int, bool>> Output { get; set; }

        public void AddInput(int type, int dim, bool var)
        {
            Input.Add(Tuple.Create(type, dim, var));
        }

        public void AddOutput(int type, int dim, bool var)
        {
            Output.Add(Tuple.Create(type, dim, var));
        }

        /// <summary>
        /// Writes a procedure element: the settings as attributes (flags only when set, empty
        /// texts left out), then one input and one output element per argument, in order.
        /// </summary>
        public void Write(XmlDocument document, XmlNode parent)
        {
            XmlNode node = document.CreateElement("procedure");
            SetAttribute(document, node, "name", Name);
            SetAttribute(document, node, "proc", Proc);
            SetAttribute(document, node, "dll", Dll);
            SetAttribute(document, node, "language", Language);
            SetAttribute(document, node, "compat", Compat.ToString(CultureInfo.InvariantCulture));
            SetAttribute(document, node, "derivs", Derivs ? Derivs.ToString() : null);
            SetAttribute(document, node, "properties", Properties ? Properties.ToString() : null);
            SetAttribute(document, node, "alwayscall", AlwaysCall ? AlwaysCall.ToString() : null);
            SetAttribute(document, node, "precall", Precall ? Precall.ToString() : null);
            SetAttribute(document, node, "postcall", Postcall ? Postcall.ToString() : null);
            SetAttribute(document, node, "source", Source);
            WriteArgs(document, node, "input", Input);
            WriteArgs(document, node, "output", Output);
            if (parent != null)
            {
                parent.AppendChild(node);
            }
        }

        private static void WriteArgs(XmlDocument document, XmlNode node, string elementName, List<Tuple<int, int, bool>> args)
        {
            foreach (Tuple<int, int, bool> arg in args)
            {
                XmlNode child = document.CreateElement(elementName);
                SetAttribute(document, child, "type", arg.Item1.ToString(CultureInfo.InvariantCulture));
                SetAttribute(document, child, "dim", arg.Item2.ToString(CultureInfo.InvariantCulture));
                SetAttribute(document, child, "var", arg.Item3.ToString());
                node.AppendChild(child);
            }
        }

        private static void SetAttribute(XmlDocument document, XmlNode node, string name, string value)
        {
            if (!String.IsNullOrEmpty(value))
            {
                XmlNode attr = document.CreateAttribute(name);
                attr.Value = value;
                node.Attributes.SetNamedItem(attr);
            }
        }
    }
}
