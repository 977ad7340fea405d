/*
 * Describes a model port: its name, base and port types, description, a multi-port flag, and
 * minimum and maximum connection counts. The port can be emitted as configuration text, as
 * port-definition text, or as XML under a parent node.
 */
using System;
using System.Xml;
using System.Runtime.InteropServices;

namespace BelneLia.Modeler.ACMExpUtilities
{
    [Guid("DC25B924-5CA7-4D1E-99CF-15EB48C689C6"), ComVisible(true)]
    public interface IACMExpModelPort
    {
        string Name { get; set; }

        string BaseType { get; set; }

        string PortType { get; set; }

        string Description { get; set; }

        bool MultiPort { get; set; }

        int MinimumConnections { get; set; }

        int MaximumConnections { get; set; }

        string WriteCfg();

        string WritePortdef();

        void Write(XmlDocument document, XmlNode parent);
    }
}
