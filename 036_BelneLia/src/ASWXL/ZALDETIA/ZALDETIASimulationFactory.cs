/*
 * Builds once, in the static constructor, the attribute set reported for ZALDETIASimulation: the
 * attributes declared on that type followed by one ZALDETIAFileTypeSupportAttribute per configured
 * entry in the embedded configuration XML. GetAttributes filters that set by type, and the two
 * static lookups map a file-type attribute or a file extension to an application tag. All of them
 * read the static _customAttrs, which is assigned only in the static constructor.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Configuration;
using System.IO;
using System.Xml;

namespace BelneLia.ASWXL.ZALDETIA
{
    /// <summary>
    /// Supplies ZALDETIASimulation's attributes plus file-type support attributes read from embedded
    /// configuration.
    /// </summary>
    public class ZALDETIASimulationFactory : ISimulationFactory
    {
        #region Variables

        private static AttributeCollection _customAttrs;
        #endregion

        #region Load ZALDETIA config file

        /// <summary>
        /// Parses the configuration text held in a string resource; a malformed document makes Load
        /// throw, which the static constructor catches.
        /// </summary>
        public static ConfigXmlDocument LoadZaldetiaConfig()
        {
            //Load Simulation attributes from config file
            ConfigXmlDocument config = new ConfigXmlDocument();
            config.Load(new StringReader(BelneLia.ASWXL.Properties.Resources.ASWXL_ZALDETIA_Config));
            return config;
        }
        #endregion

        static ZALDETIASimulationFactory()
        {
            AttributeCollection simAttrs = TypeDescriptor.GetAttributes(typeof(ZALDETIASimulation));

            ArrayList attrs = new ArrayList(simAttrs);

            // Any failure while loading or walking the configuration is swallowed, leaving the
            // declared attributes plus whatever elements were added before the failure.
            try
            {
                ConfigXmlDocument config = LoadZaldetiaConfig();

                //Add products
                foreach (XmlElement element in config.SelectNodes("/configuration/BelneLia_ASWXL_ZALDETIA/SimulationAttributes/ZALDETIAFileTypeSupportAttribute"))
                {
                    string app = GetAttrOrElementText(element, "app");
                    string extensions = GetAttrOrElementText(element, "extensions");
                    string description = GetAttrOrElementText(element, "description");

                    if (description == "All_Supported_Files")
                    {
                        description = Global.GetString(description, Global.TgtResStr.misc, "ZALDETIASimulationFactory");
                    }

                    // A missing or non-numeric order makes Convert.ToInt32 throw, so the entry
                    // keeps int.MaxValue; for example "" gives int.MaxValue and "3" gives 3.
                    string strOrder = GetAttrOrElementText(element, "order");
                    int order = int.MaxValue;
                    try { order = Convert.ToInt32(strOrder); }
                    catch { }

                    // If the attribute constructor throws, only this element is skipped.
                    try { attrs.Add(new ZALDETIAFileTypeSupportAttribute(app, extensions, description, order)); }
                    catch { }
                }
            }
            catch { }

            _customAttrs = new AttributeCollection((Attribute[])attrs.ToArray(typeof(Attribute)));
        }

        /// <summary>
        /// Matches the exact type or any subclass of it, so asking for FileTypeSupportAttribute
        /// also returns ZALDETIAFileTypeSupportAttribute entries.
        /// </summary>
        public Attribute[] GetAttributes(Type type)
        {
            // Passing typeof(Attribute) returns the whole set, since every entry derives from it;
            // a type with no matches yields an empty array.
            ArrayList attrs = new ArrayList();

            foreach (Attribute attr in _customAttrs)
            {
                if (attr.GetType().Equals(type) || attr.GetType().IsSubclassOf(type))
                    attrs.Add(attr);
            }

            return (Attribute[])attrs.ToArray(typeof(Attribute));
        }

        public Type GetSimulationType()
        {
            return typeof(ZALDETIASimulation);
        }

        /// <summary>
        /// Only the ZALDETIA-specific attribute carries an application tag; a plain
        /// FileTypeSupportAttribute or null gives an empty string.
        /// </summary>
        public static String GetApplicationTagFromAttribute(FileTypeSupportAttribute attr)
        {
            ZALDETIAFileTypeSupportAttribute asiattr = attr as ZALDETIAFileTypeSupportAttribute;
            if (asiattr != null)
                return asiattr.Application;
            //else
            return String.Empty;
        }

        /// <summary>
        /// Returns the first non-empty application tag, in collection order, whose extensions
        /// contain the given one compared case-insensitively; no match gives an empty string.
        /// </summary>
        public static String GetApplicationTagFromExtension(string extension)
        {
            foreach (Attribute attr in _customAttrs)
            {
                ZALDETIAFileTypeSupportAttribute asiattr = attr as ZALDETIAFileTypeSupportAttribute;
                if (asiattr != null && asiattr.Application.Length > 0)
                {
                    foreach (String e in asiattr.Extensions)
                    {
                        if (String.Compare(e, extension, true) == 0)
                            return asiattr.Application;
                    }
                }
            }
            //else
            return String.Empty;
        }

        /// <summary>
        /// Tries the XML attribute first, then the inner text of a child element of the same name,
        /// so app="X" and &lt;app&gt;X&lt;/app&gt; read alike; GetAttribute gives an empty string
        /// for a missing attribute, and the result is never null.
        /// </summary>
        private static string GetAttrOrElementText(XmlElement parentElement, string elementName)
        {
            string retVal = parentElement.GetAttribute(elementName);
            if ((retVal == null) || (retVal.Length == 0))
            {
                XmlElement element = (parentElement.SelectSingleNode(elementName) as XmlElement);
                if (element != null)
                {
                    retVal = element.InnerText;
                }
            }

            if (retVal == null)
            {
                retVal = String.Empty;
            }

            return retVal;
        }
    }
}
