/*
 * Defines XML-serialisable shapes for lists of mappable objects and of cases. Each list class maps
 * repeated child elements to a List, and each item class reads its values from XML attributes. The
 * string attributes start as empty strings, so a missing attribute leaves an empty string rather
 * than null.
 */
using System.Collections.Generic;
using System.Xml.Serialization;


namespace BelneLia.ABE.SafetyPlugin
{
    public class MappableObject
    {
        [XmlAttribute]
        public int Id
        {
            get
            {
                return this._id;
            }
            set
            {
                this._id = value;
            }
        }

        private int _id;
        [XmlAttribute]
        public string Class { get; set; } = string.Empty;
        [XmlAttribute]
        public string DbName { get; set; } = string.Empty;
        [XmlAttribute]
        public string ClassDisplayName { get; set; } = string.Empty;
        [XmlAttribute]
        public string AbeSpecificType { get; set; } = string.Empty;

        // The name the object is known and mapped by.
        public string Name => DbName;
        /// <summary>
        /// NameForMapping and Name both return DbName, so display and mapping use the same value.
        /// </summary>
        public string NameForMapping => DbName;
    }

    public class MappableObjects
    {
        /// <summary>
        /// Each Object child element becomes one entry. With no such elements, the list stays empty
        /// rather than null.
        /// </summary>
        [XmlElement("Object")]
        public List<MappableObject> Object { get; set; } = new List<MappableObject>();
    }

    public partial class Case
    {
        [XmlAttribute]
        public int ID
        {
            get
            {
                return this._ID;
            }
            set
            {
                this._ID = value;
            }
        }
        private int _ID;
        [XmlAttribute]
        public string CaseName { get; set; } = string.Empty;
    }

    public class ListCases
    {
        [XmlElement("Case")]
        public List<Case> Case { get; set; } = new List<Case>();
    }
}
