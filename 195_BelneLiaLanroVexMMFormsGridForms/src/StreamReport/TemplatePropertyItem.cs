/*
 * Pairs a stream property with a list of named settings and writes both to and from a Property XML
 * element. SetMetadata and the indexer add a setting or update it in place, finding it by name
 * without regard to case; DisplayName keeps its override as a setting named "DisplayName". Save
 * writes one Column per non-blank setting, and Parse reads those back, first resolving the stream
 * property from the Type and EngineName attributes. HasSameOptions compares two items by engine
 * name and by their settings' name, unit and value.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;
using BelneLia.LanroVex.MMForms.GridForms.Controls;

namespace BelneLia.LanroVex.MMForms.GridForms.StreamReport
{
    public class TemplatePropertyItem : NotifyPropertyChangedBase
    {
        #region Public Properties

        /// <summary>
        /// Never null after construction, because the constructor rejects null.
        /// </summary>
        public IStreamProperty StreamProperty { get; private set; }

        public virtual string EngineName
        {
            get { return StreamProperty.EngineName; }
        }
        #endregion

        #region .ctor

        public TemplatePropertyItem(IStreamProperty sp)
        {
            if (sp == null) throw new ArgumentNullException("sp");

            this.StreamProperty = sp;
            Settings = new List<SettingItem>();
        }

        public virtual string DisplayName
        {
            get
            {
                // A non-empty "DisplayName" setting overrides the stream property's own name, and
                // an empty one falls back to it.
                if (!string.IsNullOrEmpty(this["DisplayName"]))
                    return this["DisplayName"];

                return StreamProperty.DisplayName;
            }
            set
            {
                // Compares against the resolved name, so assigning the name already shown stores
                // nothing.
                if (!string.Equals(DisplayName, value))
                {
                    this["DisplayName"] = value;

                    OnPropertyChanged("DisplayName");
                }
            }
        }
        #endregion

        public bool HasSameOptions(TemplatePropertyItem other)
        {
            if (other == null) return false;
            if (this == other) return true;
            if (!string.Equals(EngineName, other.EngineName, StringComparison.InvariantCultureIgnoreCase)) return false;
            // When Settings is filled only through SetMetadata, names are unique ignoring case.
            // Equal counts plus a match for each setting then pair the two lists one to one, in
            // any order.
            if (Settings.Count != other.Settings.Count) return false;
            foreach (SettingItem ts in Settings)
            {
                if (!other.Settings.Any<SettingItem>((SettingItem os) => os.Equals(ts))) return false;
            }
            return true;
        }

        public IList<SettingItem> Settings { get; protected set; }

        public string this[string index]
        {
            get
            {
                SettingItem metaData = GetMetadata(index);
                // A missing setting reads as null; an existing one gives its raw serialized Value.
                return metaData == null ? null : metaData.Value;
            }
            set { SetMetadata(index, value); }
        }

        public void SetMetadata(string settingName, IEnumerable<string> values, string units = null)
        {
            if (settingName == null) throw new ArgumentNullException("settingName");
            if (values == null) throw new ArgumentNullException("values");

            // Stores the whole list as one serialized string in a single setting.
            SetMetadata(settingName, StringArraySerializer.Serialize(values), units);
        }

        public void SetMetadata(string settingName, string value, string units = null)
        {
            if (settingName == null) throw new ArgumentNullException("settingName");
            // An existing setting keeps the casing of its stored name; the change notice uses the
            // name as passed.
            SettingItem metaData = GetMetadata(settingName);
            if (metaData == null)
            {
                metaData = new SettingItem { Name = settingName };
                Settings.Add(metaData);
            }

            metaData.Value = value;
            // Overwrites the unit even with null, so a call without units clears a unit set
            // earlier.
            metaData.Unit = units;

            OnPropertyChanged(settingName);
        }

        public SettingItem GetMetadata(string settingName)
        {
            // Takes the first match ignoring case, and returns null if there is none.
            return Settings.FirstOrDefault(x => string.Equals(x.Name, settingName, System.StringComparison.OrdinalIgnoreCase));
        }

        public void RemoveMetadata(string settingName)
        {
            var metadata = GetMetadata(settingName);
            if (metadata != null) Settings.Remove(metadata);
        }

        public XElement Save()
        {
            // Returns null when EngineName is empty, so callers must handle a null element.
            if (!string.IsNullOrEmpty(EngineName))
            {

                var substanceElement = new XElement("Property");

                // Writes the enum's name, which CreateStreamProperty reads back with
                // Enum.TryParse.
                substanceElement.SetAttributeValue("Type", StreamProperty.PropertyType.ToString());

                substanceElement.SetAttributeValue("EngineName", EngineName);

                if (!string.IsNullOrWhiteSpace(StreamProperty.UserPropertySetName))
                {
                    substanceElement.SetAttributeValue("UserPropertySetName", StreamProperty.UserPropertySetName);
                }

                foreach (SettingItem sm in Settings)
                {
                    // Don't save metadata that is equal to the defaulted value
                    if (sm.IsValueDefaulted) continue;

                    var columnElement = new XElement("Column");

                    columnElement.SetAttributeValue("Name", sm.Name);

                    columnElement.SetAttributeValue("Value", sm.Value);
                    // The Unit attribute is left out when blank, and Parse turns a missing Unit
                    // into null.
                    if (!string.IsNullOrWhiteSpace(sm.Unit))
                    {
                        columnElement.SetAttributeValue("Unit", sm.Unit);
                    }

                    substanceElement.Add(columnElement);
                }

                return substanceElement;
            }

            return null;
        }

        public static TemplatePropertyItem Parse(XElement element)
        {
            if (element == null) throw new ArgumentNullException("element");

            // The explicit string cast yields null for a missing attribute instead of throwing.
            var substanceFriendlyName = (string)element.Attribute("EngineName");
            var descriptorText = (string)element.Attribute("Type");
            var userPropertySetName = (string)element.Attribute("UserPropertySetName");

            var sp = CreateStreamProperty(substanceFriendlyName, descriptorText, userPropertySetName);

            // sp is null when EngineName is missing or empty, or when a lookup finds no property;
            // the element then yields null.
            if (sp != null)
            {
                var si = new TemplatePropertyItem(sp);

                foreach (XElement columnElement in element.Elements("Column"))
                {
                    var name = columnElement.Attribute("Name");
                    // Columns with no name or no value are skipped, which matches Save leaving out
                    // blank settings.
                    if (name != null && !string.IsNullOrEmpty(name.Value))
                    {
                        var value = columnElement.Attribute("Value");
                        if (value != null && !string.IsNullOrEmpty(value.Value))
                        {
                            var unit = columnElement.Attribute("Unit");
                            string sUnit = (unit == null) ? null : unit.Value;
                            si.SetMetadata(name.Value, value.Value, sUnit);
                        }
                    }
                }

                return si;
            }
            return null;
        }

        private static IStreamProperty CreateStreamProperty(string engineName, string typeText, string userPropertySetName)
        {
            if (!string.IsNullOrEmpty(engineName))
            {
                // With no Type text, descriptor stays PhysicalProperty. Unreadable text makes
                // TryParse set it to the enum's zero value instead, and numeric text is also
                // accepted.
                var descriptor = StreamPropertyType.PhysicalProperty;

                if (!string.IsNullOrEmpty(typeText))
                {
                    Enum.TryParse(typeText, out descriptor);
                }
                // State condition and batch properties come from existing definitions found by
                // engine name; every other type gets a new PhysicalProperty.
                if (descriptor == StreamPropertyType.StateConditionProperty)
                {
                    return BasisStreamProperties.FindQuickAccessProperty(engineName);
                }

                if (descriptor == StreamPropertyType.BatchProperty)
                {
                    return BasisStreamProperties.FindBatchProperty(engineName);
                }

                return new PhysicalProperty(engineName, userPropertySetName, null);
            }

            return null;
        }
    }
}
