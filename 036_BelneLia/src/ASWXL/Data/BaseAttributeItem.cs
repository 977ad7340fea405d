/*
 * Holds one attribute's mapping settings (offset, heading, attribute, caption, style name and
 * state) and persists them through ISerializable. Field values go through PersistAssist in both
 * directions. The named style travels alongside as a StyleObject entry so it can be rebuilt on
 * load. On load, that style object is applied only when StylePersist does not already know a style
 * by the stored name, so an existing style of that name is kept.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace BelneLia.ASWXL.Data
{
    [Serializable, Persistable(Flags = PersistType.DeclaredOnly)]
    public class BaseAttributeItem : ISerializable
    {
        [Persistable]
        int _offset;
        [Persistable(Default = "", Flags = PersistType.Initializable)]
        string _heading;
        [Persistable(Default = "", Flags = PersistType.Initializable)]
        string _attribute;
        [Persistable(Default = "", Flags = PersistType.Initializable)]
        string _caption;
        [Persistable(Default = "", Flags = PersistType.Initializable)]
        string _style;
        [Persistable(Default = AttributeState.Unknown, Flags = PersistType.Initializable)]
        AttributeState _state = AttributeState.Unknown;

        public BaseAttributeItem()
        {
        }

        /// <summary>
        /// Runs after PersistAssist has restored _style, which is why the style check comes second.
        /// The StyleObject entry is optional, and a null result leaves styles untouched.
        /// </summary>
        private BaseAttributeItem(SerializationInfo info, StreamingContext context)
        {
            PersistAssist.Deserialize(this, info, context);
            if (!StylePersist.HasStyle(_style))
            {
                StylePersist.Style style = PersistAssist.DeserializeValue("StyleObject", info, context) as StylePersist.Style;
                if (style != null)
                {
                    style.CopyTo(StylePersist.CreateXLStyle(_style));
                }
            }
        }

        void ISerializable.GetObjectData(SerializationInfo info, StreamingContext context)
        {
            PersistAssist.Serialize(this, info, context);
            // The style entry is written only when CreateStyle yields an object for _style, which
            // matches the optional read in the deserialization constructor.
            StylePersist.Style style = StylePersist.CreateStyle(_style);
            if (style != null)
            {
                info.AddValue("StyleObject", style);
            }
        }

        public int Offset { get { return _offset; } set { _offset = value; } }
        public string Heading { get { return _heading; } set { _heading = value; } }
        public string Caption { get { return _caption; } set { _caption = value; } }
        public string Attribute { get { return _attribute; } set { _attribute = value; } }
        public AttributeState State { get { return _state; } set { _state = value; } }
        public string Style { get { return _style; } set { _style = value; } }
        /// <summary>
        /// Only Ignored (0) counts here; Unknown (-1), the default state, is not treated as
        /// ignored.
        /// </summary>
        public bool Ignored { get { return _state == AttributeState.Ignored; } }

        public enum AttributeState
        {
            Unknown = -1,
            Ignored = 0,
            Mapped,
            // Names other versions of the add-in use for a mapped attribute.
            Active = Mapped,
            Included = Mapped
        }
    }

}
