/*
 * Internal contract for objects that fill themselves from an XmlReader.
 */
using System.Xml;

namespace BelneLia.ASWXL
{
    internal interface ILoadFromXmlReader
    {
        void LoadFromXmlReader(XmlReader reader);
    }
}
