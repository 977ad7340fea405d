/*
 * Keeps a per-instance access level for each feature of a feature list that is loaded once from
 * XML and shared by every instance. The levels can be reached three ways: by feature name, by
 * position in the XML's order, and as one boolean property per feature for property grids through
 * ICustomTypeDescriptor. The static Initialize(XmlDocument) must run before any instance is built,
 * because the instance constructors size and fill their array from FeatureList. Names are found by
 * binary search over FeatureList sorted by name, and AccessValues is kept parallel to that sorted
 * order. Runtime serialization writes and reads the levels as name/value pairs.
 */
using System;
using Xceed.Zip;
using Xceed.FileSystem;
using System.ComponentModel;
using System.Xml;
using System.Xml.Serialization;
using System.Drawing;
using System.Drawing.Design;
using System.Windows.Forms;
using System.Runtime.Serialization;
using System.Reflection;
using System.Collections;
using System.Collections.Generic;
using log4net;

namespace BelneLia.ASWXL
{
    [Serializable, Persistable(Flags = PersistType.DeclaredOnly)]
    public class BaseAccessFeatureMap : ISerializable, ICustomTypeDescriptor, ICollection, IEnumerable
    {
        protected static readonly ILog log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        /// <summary>
        /// Feature definitions, sorted by Name once Initialize(XmlDocument) has run; shared by all
        /// instances and subclasses, and every binary search below depends on this order.
        /// </summary>
        protected static AccessFeature[] FeatureList = null;
        /// <summary>
        /// Maps a feature's position in the XML document order to its slot in the sorted
        /// FeatureList, so the int indexer and GetFeature(int) work in document order.
        /// </summary>
        protected static int[] FeatureListIndicies = null;
        /// <summary>
        /// One bool descriptor per feature, built before the sort so property grids list features
        /// in document order.
        /// </summary>
        protected static PropertyDescriptorCollection Properties = null;
        protected static AttributeCollection Attributes = null;
        protected static IComparer FeatureComparer = null;

        /// <summary>
        /// Access level of each feature, parallel to the sorted FeatureList: AccessValues[i]
        /// belongs to FeatureList[i].
        /// </summary>
        [Persistable]
        protected GroupAccess[] AccessValues;

        protected BaseAccessFeatureMap()
        {
            // Starts every feature at its default GroupAccess from the shared feature list.
            Initialize();
        }

        /// <summary>
        /// Restores a serialized map: every feature first gets its default, then each stored
        /// name/value pair overrides its feature; names not in the current list are dropped by
        /// SetFeatureAccess, and features missing from the data keep their defaults.
        /// </summary>
        protected BaseAccessFeatureMap(SerializationInfo info, StreamingContext context)
        {
            Initialize();
            SerializationInfoEnumerator e = info.GetEnumerator();
            while (e.MoveNext())
            {
                SetFeatureAccess(e.Name, (GroupAccess)e.Value);
            }
        }

        /// <summary>
        /// Allocates one slot per loaded feature and copies each feature's default; if the static
        /// Initialize has not run yet, FeatureList is null and this throws NullReferenceException.
        /// </summary>
        private void Initialize()
        {
            AccessValues = new GroupAccess[FeatureList.Length];
            for (int i = 0; i < FeatureList.Length; i++)
            {
                AccessFeature feature = FeatureList[i];
                AccessValues[i] = feature.GroupAccess;
            }
        }
        
        public GroupAccess this[String feature]
        {
            get
            {
                return GetFeatureAccess(feature);
            }
            set
            {
                SetFeatureAccess(feature, value);
            }
        }

        /// <summary>
        /// The index is the feature's position in XML document order, translated through
        /// FeatureListIndicies to its slot in the sorted arrays.
        /// </summary>
        public GroupAccess this[int index]
        {
            get
            {
                return AccessValues[FeatureListIndicies[index]];
            }
            set
            {
                AccessValues[FeatureListIndicies[index]] = value;
            }
        }

        public AccessFeature GetFeature(int index)
        {
            return FeatureList[FeatureListIndicies[index]];
        }
        /// <summary>
        /// Returns null when no feature has this name.
        /// </summary>
        public AccessFeature GetFeature(string feature)
        {
            int index = Array.BinarySearch(FeatureList, feature, FeatureComparer);
            if (index >= 0)
            {
                return FeatureList[index];
            }
            return null;
        }
        /// <summary>
        /// An unknown name reads as GroupAccess.None rather than failing.
        /// </summary>
        public GroupAccess GetFeatureAccess(string feature)
        {
            int index = Array.BinarySearch(FeatureList, feature, FeatureComparer);
            if (index >= 0)
            {
                return AccessValues[index];
            }

            return GroupAccess.None;
        }
        /// <summary>
        /// An unknown name is ignored, so the call changes nothing.
        /// </summary>
        public void SetFeatureAccess(string feature, GroupAccess access)
        {
            int index = Array.BinarySearch(FeatureList, feature, FeatureComparer);
            if (index >= 0)
            {
                AccessValues[index] = access;
            }
        }

        /// <summary>
        /// Loads the shared feature list and builds the lookup tables; it replaces the static data
        /// for every instance, so it must be called before any map is constructed.
        /// </summary>
        protected static void Initialize(XmlDocument xmlControls)
        {
            XmlSerializer ser = new XmlSerializer(typeof(AccessFeatureList));
            object result = ser.Deserialize(new XmlNodeReader(xmlControls));
            AccessFeatureList features = result as AccessFeatureList;

            // If the XML does not deserialize to an AccessFeatureList, features is null and this
            // line throws.
            FeatureList = (AccessFeature[])features.Features.ToArray(typeof(AccessFeature));
            FeatureListIndicies = new int[FeatureList.Length];

            // Starts as the identity permutation and is sorted as the items array paired with
            // FeatureList, so afterwards indicies[sorted slot] holds that feature's original
            // position.
            int[] indicies = new int[FeatureList.Length];
            FeaturePropertyDescriptor[] support = new FeaturePropertyDescriptor[FeatureList.Length];
            for (int i = 0; i < FeatureList.Length; i++)
            {
                support[i] = new FeaturePropertyDescriptor(FeatureList[i]);
                indicies[i] = i;
            }

            Properties = new PropertyDescriptorCollection(support);

            // Names are compared through this comparer, both when sorting here and in every later
            // binary search.
            FeatureComparer = new FieldComparer(typeof(AccessFeature), "Name", false);

            Array.Sort(FeatureList, indicies, FeatureComparer);

            // Inverts the permutation. Example: XML order C, A, B sorts to A, B, C with indicies
            // 1, 2, 0, so FeatureListIndicies becomes 2, 0, 1 and this[0] reaches C in slot 2.
            for (int i = 0; i < FeatureList.Length; i++)
            {
                FeatureListIndicies[indicies[i]] = i;
            }

            // An empty collection, which GetAttributes hands back for every instance.
            Attributes = new AttributeCollection(new Attribute[0]);
        }

        TypeConverter ICustomTypeDescriptor.GetConverter()
        {
            return null;
        }

        EventDescriptorCollection ICustomTypeDescriptor.GetEvents(Attribute[] attributes)
        {
            return null;
        }

        EventDescriptorCollection ICustomTypeDescriptor.GetEvents()
        {
            return null;
        }

        string ICustomTypeDescriptor.GetComponentName()
        {
            return null;
        }

        object ICustomTypeDescriptor.GetPropertyOwner(PropertyDescriptor pd)
        {
            // Returning the map itself gives the descriptors the component their GetValue and
            // SetValue expect.
            return this;
        }

        AttributeCollection ICustomTypeDescriptor.GetAttributes()
        {
            return Attributes;
        }

        /// <summary>
        /// The attribute filter is not applied; every feature descriptor is returned.
        /// </summary>
        PropertyDescriptorCollection ICustomTypeDescriptor.GetProperties(Attribute[] attributes)
        {
            return Properties;
        }

        PropertyDescriptorCollection ICustomTypeDescriptor.GetProperties()
        {
            return Properties;
        }

        object ICustomTypeDescriptor.GetEditor(Type editorBaseType)
        {
            return null;
        }

        PropertyDescriptor ICustomTypeDescriptor.GetDefaultProperty()
        {
            return null;
        }

        EventDescriptor ICustomTypeDescriptor.GetDefaultEvent()
        {
            return null;
        }

        string ICustomTypeDescriptor.GetClassName()
        {
            return GetType().Name;
        }

        bool ICollection.IsSynchronized
        {
            get
            {
                return false;
            }
        }

        /// <summary>
        /// Equals the number of features loaded when this instance was constructed.
        /// </summary>
        public int Count
        {
            get
            {
                return AccessValues.Length;
            }
        }

        void ICollection.CopyTo(Array array, int index)
        {
            AccessValues.CopyTo(array, index);
        }

        object ICollection.SyncRoot
        {
            get
            {
                return null;
            }
        }

        /// <summary>
        /// Enumerates access values in sorted-name order, not document order.
        /// </summary>
        IEnumerator IEnumerable.GetEnumerator()
        {
            return AccessValues.GetEnumerator();
        }

        /// <summary>
        /// Writes one entry per feature keyed by its Name, in sorted order, which the serialization
        /// constructor reads back by name.
        /// </summary>
        void ISerializable.GetObjectData(SerializationInfo info, StreamingContext context)
        {
            for (int i = 0; i < AccessValues.Length; i++ )
            {
                info.AddValue(FeatureList[i].Name, AccessValues[i]);
            }
        }

        /// <summary>
        /// Presents one feature as a writable boolean property of a map.
        /// </summary>
        protected class FeaturePropertyDescriptor : PropertyDescriptor
        {
            private AccessFeature pImpl_;

            public FeaturePropertyDescriptor(AccessFeature feature)
                : base(feature.Name, null)
            {
                pImpl_ = feature;
            }

            public override string Category
            {
                get { return pImpl_.Category; }
            }

            public override string Description
            {
                get
                {
                    // Prefer the prompt; fall back to the description when it is empty
                    if (pImpl_.Prompt != null && pImpl_.Prompt.Length > 0)
                        return pImpl_.Prompt;
                    else
                        return pImpl_.Description;
                }
            }
            
            public override bool IsReadOnly
            {
                get { return false; }
            }

            public override object GetValue(object component)
            {
                BaseAccessFeatureMap map = (component as BaseAccessFeatureMap);
                if (map != null)
                {
                    // True when the feature's level has any EndUser bit set.
                    return (map.GetFeatureAccess(pImpl_.Name) & GroupAccess.EndUser) != 0;
                }

                return null;
            }

            public override void SetValue(object component, object value)
            {
                BaseAccessFeatureMap map = (component as BaseAccessFeatureMap);
                if (map != null)
                {
                    // Checked maps to GroupAccess.Normal and unchecked to GroupAccess.None,
                    // replacing whatever level was stored; a value that is not a bool throws
                    // InvalidCastException.
                    map.SetFeatureAccess(pImpl_.Name, ((bool)value) ? GroupAccess.Normal : GroupAccess.None);
                }
            }

            public override string DisplayName
            {
                // The grid labels the row with Description, while the Description property may
                // show the Prompt text instead.
                get { return pImpl_.Description; }
            }

            public override bool CanResetValue(object component)
            {
                return false;
            }

            public override Type ComponentType
            {
                get { return typeof(BaseAccessFeatureMap); }
            }

            public override Type PropertyType
            {
                get { return typeof(bool); }
            }

            public override void ResetValue(object component)
            {
                // We do nothing since the value cannot be reset
            }

            public override bool ShouldSerializeValue(object component)
            {
                //we don't want to serialize anything because
                //value is always determined from the component itself.
                return false; 
            }
        }

        /// <summary>
        /// Draws a property's value as a checkbox in a property grid; with edit style None there is
        /// no dropdown or dialog.
        /// </summary>
        private class CheckBoxEditor : UITypeEditor
        {
            public override bool GetPaintValueSupported(ITypeDescriptorContext context)
            {
                return true;
            }

            public override void PaintValue(PaintValueEventArgs e)
            {
                bool value = (bool)e.Context.PropertyDescriptor.GetValue(e.Context.Instance);
                ControlPaint.DrawCheckBox(
                    e.Graphics, e.Bounds,
                    value ? ButtonState.Checked : ButtonState.Normal);
            }

            public override UITypeEditorEditStyle GetEditStyle(ITypeDescriptorContext context)
            {
                return UITypeEditorEditStyle.None;
            }

            public override object EditValue(ITypeDescriptorContext context, IServiceProvider provider, object value)
            {
                return base.EditValue(context, provider, value);
            }
        }
    }
}
