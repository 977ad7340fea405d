/*
 * Describes one substitution variable: a name, a node with its prefix, and an optional prompt,
 * along with decorated forms of the name and prompt that are derived when those are set. Fields
 * persist through PersistAssist via ISerializable. As an ICustomTypeDescriptor, most members
 * forward to TypeDescriptor with custom descriptors bypassed. Its property lists wrap each
 * property in PropertyDescriptorInternational, keyed by the runtime type's full name, which is the
 * view a property grid gets of it.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.ComponentModel;
using System;

namespace BelneLia.ASWXL.Data
{
    [Serializable, Persistable(Flags = PersistType.DeclaredOnly)]
    public class SubstitutionVariable : ISerializable, ICustomTypeDescriptor
    {
        #region Private Members
        [Persistable]
        private string _name = string.Empty;
        [Persistable]
        private string _prompt = string.Empty;
        [Persistable]
        private string _node = string.Empty;
        [Persistable]
        private string _prefix = string.Empty;
        [Persistable]
        private string _namewithpercents = string.Empty;
        [Persistable]
        private string _promptwithsymbols = string.Empty;
        #endregion

        #region Constructors
        /// <summary>
        /// Derives NameWithPercents from the name, so Temp gives %Temp%. The prompt stays empty, so
        /// PromptWithSymbols is empty until Prompt is assigned.
        /// </summary>
        public SubstitutionVariable(string name, string node, string prefix)
        {
            _name = name;
            _node = node;
            _prefix = prefix;
            _namewithpercents = "%" + name + "%";
        }

        /// <summary>
        /// Runtime serialization entry point; all state here comes from PersistAssist, not from the
        /// public constructor.
        /// </summary>
        private SubstitutionVariable(SerializationInfo info, StreamingContext context)
        {
            PersistAssist.Deserialize(this, info, context);
        }

        void ISerializable.GetObjectData(SerializationInfo info, StreamingContext context)
        {
            PersistAssist.Serialize(this, info, context);
        }

        #endregion

        #region Public properties

        [Description("Name of the Substitution variable.")]
        [Category("Attributes")]
        public string Name { get { return _name; } }

        [Description("Prompt for the Substitution variable.")]
        [Category("Attributes")]
        public string Prompt
        {
            get
            {
                return _prompt;
            }
            set
            {
                // Null, empty or whitespace values are ignored and leave the old prompt. The
                // equality test uses the untrimmed value while the stored prompt is trimmed. For
                // example, setting "  Area " gives _prompt "Area" and _promptwithsymbols "< Area
                // >", and setting "Area" afterwards changes nothing.
                if (value != null && value.Trim() != string.Empty && _prompt != value)
                {
                    _prompt = value.Trim();
                    _promptwithsymbols = "< " + _prompt + " >";
                }
            }
        }

        [Description("Selected node of the Substitution variable.")]
        [Category("Attributes")]
        public string Node { get { return _node; } }

        [Description("Prefix of the selected node.")]
        [Category("Attributes")]
        public string Prefix { get { return _prefix; } }

        /// <summary>
        /// Hidden from property browsing because it is derived from Name.
        /// </summary>
        [Browsable(false)]
        public string NameWithPercents { get { return _namewithpercents; } }

        [Browsable(false)]
        public string PromptWithSymbols { get { return _promptwithsymbols; } }
        #endregion

        #region ICustomTypeDescriptor Members

        public System.ComponentModel.AttributeCollection GetAttributes()
        {
            // Passing true skips this class's own descriptor methods; without it TypeDescriptor
            // would call back into GetAttributes and recurse. The attributes are then copied into
            // a fresh collection.
            AttributeCollection coll = TypeDescriptor.GetAttributes(this, true);
            List<Attribute> list = new List<Attribute>();
            foreach (Attribute a in coll)
            {
                list.Add(a);
            }
            return new AttributeCollection(list.ToArray());
        }

        public string GetClassName()
        {
            return TypeDescriptor.GetClassName(this, true);
        }

        public string GetComponentName()
        {
            return TypeDescriptor.GetComponentName(this, true);
        }

        public TypeConverter GetConverter()
        {
            return TypeDescriptor.GetConverter(this, true);
        }

        public EventDescriptor GetDefaultEvent()
        {
            return TypeDescriptor.GetDefaultEvent(this, true);
        }

        public PropertyDescriptor GetDefaultProperty()
        {
            return TypeDescriptor.GetDefaultProperty(this, true);
        }

        public object GetEditor(Type editorBaseType)
        {
            return editorBaseType;
        }

        public EventDescriptorCollection GetEvents(Attribute[] attributes)
        {
            return TypeDescriptor.GetEvents(this, attributes, true);
        }

        public EventDescriptorCollection GetEvents()
        {
            return TypeDescriptor.GetEvents(this, true);
        }

        /// <summary>Returns the properties for this instance of a component.</summary>
        /// <returns>
        /// <see cref="T:System.ComponentModel.PropertyDescriptorCollection" /> that represents the properties for this component instance.</returns>
        public virtual PropertyDescriptorCollection GetProperties(Attribute[] attributes)
        {
            // Each property is wrapped with the instance's runtime type name, so a subclass gets
            // its own full name rather than SubstitutionVariable's.
            PropertyDescriptorCollection coll = TypeDescriptor.GetProperties(this, attributes, true);
            List<PropertyDescriptor> list = new List<PropertyDescriptor>();

            foreach (PropertyDescriptor p in coll)
            {
                string fullName = this.GetType().FullName;

                PropertyDescriptorInternational allProperties = new PropertyDescriptorInternational(p, fullName);
                list.Add(allProperties);
            }
            return new PropertyDescriptorCollection(list.ToArray());
        }

        public virtual PropertyDescriptorCollection GetProperties()
        {
            // Same wrapping as the filtered overload, but with no attribute filter applied.
            PropertyDescriptorCollection coll = TypeDescriptor.GetProperties(this, true);
            List<PropertyDescriptor> list = new List<PropertyDescriptor>();

            foreach (PropertyDescriptor p in coll)
            {
                string fullName = this.GetType().FullName;

                PropertyDescriptorInternational allProperties = new PropertyDescriptorInternational(p, fullName);
                list.Add(allProperties);
            }

            return new PropertyDescriptorCollection(list.ToArray());
        }

        public object GetPropertyOwner(PropertyDescriptor pd)
        {
            return this;
        }
        #endregion

    }
}
