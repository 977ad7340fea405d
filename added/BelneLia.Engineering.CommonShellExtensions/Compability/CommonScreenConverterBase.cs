using System;
using System.Linq;
using System.Xml.Linq;

namespace BelneLia.Engineering.CommonShellExtensions.Compability
{
    /// <summary>
    /// Upgrades the saved state of one kind of common shell screen: a screen saved under ScreenFactoryKey
    /// by a document of Version or older has its subject and state converted, and is stored under
    /// NewScreenFactoryKey when one is given, or dropped when the screen is obsolete.
    /// </summary>
    public abstract class CommonScreenConverterBase
    {
        protected CommonScreenConverterBase(string screenFactoryKey, int version, string newScreenFactoryKey)
        {
            ScreenFactoryKey = screenFactoryKey;
            Version = version;
            NewScreenFactoryKey = newScreenFactoryKey;
        }

        public string ScreenFactoryKey { get; private set; }
        public int Version { get; private set; }
        public string NewScreenFactoryKey { get; private set; }

        /// <summary>
        /// An obsolete screen is removed from the layout once converted.
        /// </summary>
        public virtual bool IsScreenObsolete { get { return false; } }

        /// <summary>
        /// Converts one saved screen element (ScreenFactoryKey attribute, ScreenSubject and ScreenState
        /// property elements). Returns false when the screen is not one this converter handles.
        /// </summary>
        public bool Convert(XElement screen, int documentVersion)
        {
            if (screen == null || documentVersion > Version)
            {
                return false;
            }
            XAttribute key = screen.Attribute("ScreenFactoryKey");
            if (key == null || key.Value != ScreenFactoryKey)
            {
                return false;
            }

            ConvertOverride(GetProperty(screen, "ScreenSubject"), GetProperty(screen, "ScreenState"));

            if (IsScreenObsolete)
            {
                if (screen.Parent != null)
                {
                    screen.Remove();
                }
            }
            else if (NewScreenFactoryKey != null)
            {
                key.Value = NewScreenFactoryKey;
            }
            return true;
        }

        protected abstract void ConvertOverride(XElement subject, XElement state);

        static XElement GetProperty(XElement screen, string name)
        {
            XElement property = screen.Elements().FirstOrDefault(e => e.Name.LocalName.EndsWith("." + name, StringComparison.Ordinal));
            return property == null ? null : property.Elements().FirstOrDefault();
        }
    }
}
