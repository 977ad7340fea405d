/*
 * Base class that gives every derived XML message a TargetId attribute.
 */
using System.Xml.Serialization;

namespace BelneLia.ABE.SafetyPlugin
{
    public abstract class XmlMessage
    {
        [XmlAttribute]
        public string TargetId { get; set;  }
    }
}
