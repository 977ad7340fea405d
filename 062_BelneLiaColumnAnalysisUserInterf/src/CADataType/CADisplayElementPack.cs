/*
 * Describes one entry of the packing display list: the text shown, a description and an integer
 * option value, each serialized under an XML element of the same name.
 */
using System.Xml.Serialization;

namespace BelneLia.ColumnAnalysis.UserInterfaces.CADataType
{
    /// <summary>
    ///  Display panel packing list structure 
    /// </summary>
    [XmlRoot(ElementName = "CADisplayElementPack")]
    public class CADisplayElementPack
    {
        private string mvarDisplayText;
        private string mvarDescText;
        private int mvarOptionValue;

        /// <summary>
        /// XmlSerializer needs a public parameterless constructor to create the object before it
        /// fills the properties from XML.
        /// </summary>
        public CADisplayElementPack()
        {
        }

        /// <summary>
        /// Parameter order is text, description, option value; the two strings can be swapped
        /// without a compile error.
        /// </summary>
        public CADisplayElementPack(string theText, 
                                        string theDesc, 
                                        int theOptionValue)
        {
            mvarDisplayText = theText;
            mvarDescText = theDesc;
            mvarOptionValue = theOptionValue;
        }

        [XmlElement("DisplayText")]
        public string DisplayText
        {
            get { return mvarDisplayText; }
            set { mvarDisplayText = value; }
        }

        [XmlElement("DescText")]
        public string DescText
        {
            get { return mvarDescText; }
            set { mvarDescText = value; }
        }

        [XmlElement("OptionValue")]
        public int OptionValue
        {
            get { return mvarOptionValue; }
            set { mvarOptionValue = value; }
        }
    }
}
