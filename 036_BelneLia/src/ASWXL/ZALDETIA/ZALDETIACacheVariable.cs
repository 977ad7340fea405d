/*
 * Wraps one simulation node as a variable. Its attributes are read either from a per-variable
 * dictionary of custom properties or from the node, and its property descriptors come from a
 * shared PropertyDescriptorCache. Construction and deserialization both attach the cache and
 * refresh it for the node, then check the node's attributes to decide whether it offers a value
 * option list, a unit option list, or both. Reads check the custom dictionary first and fall back
 * to the node; writes either update the dictionary and raise a change, or go to the simulation. A
 * node can also arrive later through ResetNode or the Path setter, and the tree subclass builds
 * child variables from the node's children on demand.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Runtime.Serialization;
using System.Security;
using System.Runtime.InteropServices;

using BelneLia.ASWXL.Collections;
using BelneLia.ASWXL.Data;
using BelneLia.CydaRa;

namespace BelneLia.ASWXL.ZALDETIA
{
    // cache variable is the concrete factory of ZALDETIA layer

    [Serializable]
    [Persistable(Flags = PersistType.DeclaredOnly)]
    public class ZALDETIACacheVariable : ZALDETIAVariableBase, IVariable, ISerializable, IColumnProvider,
                                    IPostSerializationCallback, System.IDisposable, System.IServiceProvider
    {
        /// <summary>
        /// Not persisted: the constructor supplies it, and after deserialization it is taken from
        /// the simulation's PropCache.
        /// </summary>
        protected PropertyDescriptorCache _cache;
        [Persistable]
        protected StringDictionary _customProps;
        
        // nodal information
        [Persistable]
        protected string _asnpath = String.Empty;
        /// <summary>
        /// Persisted, and every later recomputation only ORs flags in, so a flag restored from
        /// storage is never cleared by this class.
        /// </summary>
        [Persistable]
        // store static info about which special lists the node has
        protected SpecialLists _specialLists = SpecialLists.None;
        /// <summary>
        /// May be null; a variable without a node reads null for node attributes and reports
        /// IsBound as false.
        /// </summary>
        protected CxsNode _node = null;
        /// <summary>
        /// Copied from the node only at construction, so with no node the variable counts as a
        /// childless leaf.
        /// </summary>
        protected bool haschildren = false;
        protected bool isleaf = true;

        /// <summary>
        /// Delegates to Initialize. A null node gives an empty path and no special lists, and the
        /// cache is still updated, with a null node.
        /// </summary>
        public ZALDETIACacheVariable(ZALDETIASimulation sim, PropertyDescriptorCache cache, CxsNode node)
            : base(sim)
        {
            Initialize(cache, node);
        }

        /// <summary>
        /// Fills the custom dictionary with defaults taken from the node: Name only when missing or
        /// empty, display_name always, lower_limit and upper_limit only when absent, and ReadOnly
        /// as false when absent.
        /// </summary>
        void Initialize(PropertyDescriptorCache cache, CxsNode node)
        {
            _cache = cache;
            _node = node;

            // node can be null
            if (node != null)
            {
                _asnpath = node.Path;
                isleaf = node.IsLeaf;
                haschildren = node.HasChildren;
            }

            // custom property initialization
            _customProps = ZALDETIAVariablePropertyDescriptorHelper.GetCustomProperties(this);

                // Only this call passes the static _ignorelist; ResetNode, UpdateCache and the
                // deserializing constructor use the two-argument overload.
                _cache.UpdateCache(ZALDETIASimulation.ApplicationTag, _node, _ignorelist);

                // check if our custom properties exist
                string curname = null;
                // curname stays null unless a Name entry exists, so the node name fills in only a
                // missing or empty Name.
                if (_customProps.ContainsKey("Name"))
                {
                    curname = _customProps["Name"].ToString();
                }

                if (_node != null)
                {
                    if (_node.IsValidAttribute("option_list"))
                    {
                        _specialLists |= SpecialLists.Value;
                    }
                    if (_node.IsValidAttribute("uom_options"))
                    {
                        _specialLists |= SpecialLists.Units;
                    }

                    if (String.IsNullOrEmpty( curname))
                    {
                        _customProps["Name"] = _node.Name;
                    }
                    // Overwritten with the node name even when the custom properties already held
                    // a display_name.
                    _customProps["display_name"] = _node.Name;

                    if (! _customProps.ContainsKey("lower_limit") )
                    {
                        // Once a node exists the key is always added, holding null when the node
                        // lacks the attribute, so later ContainsKey checks treat the limit as
                        // present.
                        _customProps["lower_limit"] = (_node.IsValidAttribute("lower_limit"))?GetAttributeValue("lower_limit"):null;
                    }
                    if (! _customProps.ContainsKey("upper_limit") )
                    {
                        _customProps["upper_limit"] = (_node.IsValidAttribute("upper_limit")) ? GetAttributeValue("upper_limit") : null;
                    }

                    // add readonly as a custom property
                    if (! _customProps.ContainsKey("ReadOnly"))
                    {
                        // After deserialization, OnPostSerialization uses the node's ReadOnly
                        // value instead of this default.
                        _customProps["ReadOnly"] = false;
                    }
                }
                
        }

        // assign node later, like when bound to IObject. Normally, te cache
        // variable is created without a valid node
        internal void ResetNode(CxsNode node)
        {
            // The cache is refreshed only when moving from no node, or an unbound node, to a
            // non-null node. Replacing one bound node with another does not refresh it.
            bool resetcache = false;
            if (_node == null || !_node.IsBound)
            {
                resetcache = true;
            }
            _node = node;

            if (resetcache && (_node != null))
            {
                _cache.UpdateCache(this.ZALDETIASimulation.ApplicationTag, _node);
            }
        }

        /// <summary>
        /// Does nothing unless a node is present and reports itself bound.
        /// </summary>
        internal void UpdateCache()
        {
            if (IsBound)
            {
                _cache.UpdateCache(this.ZALDETIASimulation.ApplicationTag, _node);
            }
        }

        #region ISerializable impl

        // -------------------------------------------------------------
        // ISerializable implementation
        // -------------------------------------------------------------

        protected ZALDETIACacheVariable(SerializationInfo info, StreamingContext context)
        {
            // Restores persisted state, then repeats the live setup: it attaches the cache,
            // recomputes the special list flags and assigns an id. It does not refill the name or
            // limit defaults and does not pass the ignore list.
            PersistAssist.Deserialize(this, info, context);
            _cache = ZALDETIASimulation.PropCache;
            if (_node != null)
            {
                _cache.UpdateCache(ZALDETIASimulation.ApplicationTag, _node);
            }

            // A zero id counts as unassigned, so a restored object without an id gets a fresh one
            // from the owner.
            if (_uid == 0)
            {
                _uid = _owner.NextUniqueID();
            }
            // _vartable will be populated later on a per-need basis
            if (_node != null)
            {
                if (_node.IsValidAttribute("option_list"))
                {
                    _specialLists |= SpecialLists.Value;
                }
                if (_node.IsValidAttribute("uom_options"))
                {
                    _specialLists |= SpecialLists.Units;
                }

            }
        }
        #endregion


        #region Destruction

        /// <summary>
        /// Finalization and Dispose both call Disconnect(true); in the tree subclass this also
        /// drops the node reference.
        /// </summary>
        ~ZALDETIACacheVariable()
        {
            Disconnect(true);
        }
        #endregion

        #region Public Interface
       

        /// <summary>
        /// Requires both a node and that node being bound; UpdateCache depends on this, and
        /// ResetNode makes the same test inline.
        /// </summary>
        public bool IsBound
        {
            get
            {
                return ((_node != null) && (_node.IsBound));
            }
        }

        /// <summary>
        /// The setter only swaps the reference. Unlike ResetNode, it does not refresh the cache or
        /// touch the path, leaf, children or special list fields.
        /// </summary>
        public CxsNode Node
        {
            get
            {
                return _node;
            }
            set
            {
                _node = value;
            }
        }

        // for IServiceProvider implementation
        // return the cxsnode or asw object
        public object GetService(Type serviceType)
        {
            // Answers only a request for CxsNode, returning the current node, which may be null;
            // any other service type gives null.
            object rval = null;
            if (serviceType == typeof(CxsNode))
            {
                rval = _node;
            }
            return rval;
        }
        #endregion

        #region IVariable Members

        // note: for Bravilio Plus, rank is 0 for random variables,
        // otherwise it is 1 for flowsheet variables
        public override int Rank
        {
            // A node-less variable keeps isleaf true and so reports rank 0.
            get
            {
                return isleaf ? 0 : 1;
            }
        }
        public override bool HasChildren
        {
            get
            {
                return haschildren;
            }
        }

        public override bool HasAttributeValue(string attr)
        {
            // Asks the shared cache, not the node or the custom dictionary.
            return (_cache.HasAttribute(attr));
        }

        /// <summary>
        /// Static, so every instance shares it; Initialize is the only caller that hands it to the
        /// cache.
        /// </summary>
        static string[] _ignorelist = new string[]
        {
                // note: the following are case sensitive
                "can_enter",
                "has_children",
                "isleaf",
                "option_list",
                "path",
                "type"
        };
        
        public override object GetAttributeValue(string attr)
        {
            object result = null;
            // A custom property overrides a node attribute of the same key, so a custom Name or
            // limit wins over the node's value.
            if (_customProps.ContainsKey(attr))
            {
                result = _customProps[attr];
            }
            else 
            {
                result = GetCacheAttribute(attr);
            }

            // When the key is path (matched ignoring case), a non-empty string result has each run
            // of periods collapsed to one. Anything else, whether null, empty or not a string, is
            // replaced by the stored _asnpath. For example, a node path "a..b" comes back as
            // "a.b".
            if (String.Compare(attr, "path", StringComparison.OrdinalIgnoreCase) == 0)
            {
                //make sure GetAttributeValue("path") doesn't return an empty string
                //or a path with a ".."
                if ((result != null) && (result is string) && (!String.IsNullOrEmpty((string)result)))
                {
                    string resultString = RemoveDoublePeriodFromPath((string)result);
                    if (String.Compare(resultString, (string)result) != 0)
                    {
                        result = resultString;
                    }
                }
                else
                {
                    result = _asnpath;
                }
            }
            
            return result;
        }

        private string RemoveDoublePeriodFromPath(string origPath)
        {
            if (String.IsNullOrEmpty(origPath))
            {
                return origPath;
            }
            string resultPath = origPath;
            // Keeps a character unless it and the one before it are both periods. For "a...b",
            // indexes 2 and 3 are dropped, giving "a.b".
            if (origPath.Contains(".."))
            {
                System.Text.StringBuilder t_sb = new System.Text.StringBuilder();
                for (int i = 0; i < origPath.Length; i++)
                {
                    if ((i == 0) || (origPath.Substring(i - 1, 2) != ".."))
                    {
                        t_sb.Append(origPath.Substring(i, 1));
                    }
                }
                resultPath = t_sb.ToString();
            }
            return resultPath;
        }

        public override bool SetAttributeValue(string attr, object value)
        {
            // A custom key is handled locally. When the stored object is not the same reference as
            // the new one, the value is stored, OnChanged fires with the raw key and the method
            // returns true; otherwise it returns false. Other keys go through SetCacheAttribute.
            if (_customProps.ContainsKey(attr))
            {
                object oldval = _customProps[attr];
                if (oldval != value)
                {
                    _customProps[attr] = value;
                    OnChanged(attr);
                    return true;
                }
                else
                {
                    return false;
                }
            }
            else
            {
                return SetCacheAttribute(attr, value);
            }
        }

        public override object GetCacheAttribute(string attr)
        {
            // With no node, every node attribute reads as null.
            if (_node == null)
            {
                return null;
            }

            object value = _node.GetAttribute(attr);
            // Add "0.0" to the output for any value of 8
            if (attr.Equals("value"))
            {
                value = ModelVariableController.CheckForSpecial8(this, value, System.Globalization.NumberFormatInfo.InvariantInfo.NumberDecimalSeparator, System.Globalization.NumberFormatInfo.CurrentInfo.NumberDecimalSeparator);
            }
            return value;
        }
        public override bool SetCacheAttribute(string attr, object value)
        {
            // The simulation performs the write. A change event follows only on success and only
            // when handlers are attached, and it is named by the cache's property name rather than
            // the attribute name.
            bool result = ZALDETIASimulation.SetVariableCacheAttribute(this, attr, value);

            if (result && HasChangedEventHandlers)
            {
                // convert to a valid property name
                string propName = _cache.LookupPropertyName(attr);
                OnChanged(propName);
            }
            return result;
        }

        /// <summary>
        /// These logging helpers forward to the simulation's own level check and logging.
        /// </summary>
        protected bool CanLogMessage(log4net.Core.Level errorLevel)
        {
            return ZALDETIASimulation.CanLogMessage(errorLevel);
        }

        protected void LogMessage(string msg, log4net.Core.Level errorLevel)
        {
            ZALDETIASimulation.LogMessage(msg, errorLevel);
        }

        protected void LogException(string msg, Exception e)
        {
            ZALDETIASimulation.LogException(msg, e);
        }

        /// <summary>
        /// Returns the current node; the tree subclass uses it as the parent when it lists
        /// children.
        /// </summary>
        internal override CxsNode GetThis()
        {
            return _node;
        }
        #endregion

        #region Internal Interface

        protected override PropertyDescriptorCollection Properties
        {
            // Descriptors come from the shared cache, so every variable sharing a cache exposes
            // the same property set.
            get { return _cache.Properties; }
        }

        protected override void PopulateChildren()
        {
            // This class never lists children: each call replaces the table with an empty
            // collection.
            _vartable = new VariableCollection();
        }
        #endregion
        #region Object Layer Interface

        [Flags]
        protected enum SpecialLists : uint
        {
            /// <summary>
            /// Flags are combined with |=, so a node with both lists holds 0x03.
            /// </summary>
            None = 0x0, Value = 0x01, Units = 0x02
            // Add more as necessary. Must be powers of two 2^0, 2^1, 2^2, etc.
        };

        /// <summary>
        /// Recomputes the option list flags from the node. It only adds flags and does nothing when
        /// there is no node.
        /// </summary>
        internal override void Connect()
        {
            if (_node != null)
            {
                if (_node.IsValidAttribute("option_list"))
                {
                    _specialLists |= SpecialLists.Value;
                }
                if (_node.IsValidAttribute("uom_options"))
                {
                    _specialLists |= SpecialLists.Units;
                }
            }
        }

        internal override void Disconnect(bool disposing)
        {
            base.Disconnect(disposing);
        }
        #endregion

        #region IDisposable/Live Server Beta 2 support

        public void Dispose()
        {
            Disconnect(true);
        }
        #endregion

        #region ISerializable Members

        void ISerializable.GetObjectData(SerializationInfo info, StreamingContext context)
        {
            // Writes fields through the same PersistAssist helper that the protected constructor
            // reads them with.
            PersistAssist.Serialize(this, info, context);
        }
        #endregion

        #region IPostSerializationCallback impl
        bool IPostSerializationCallback.NeedCallback
        {
            get
            {
                // A callback is wanted when there are no custom properties, or when none of
                // lower_limit, upper_limit and ReadOnly is present. Any one of the three is enough
                // to skip it.
                if (_customProps == null || _customProps.Count == 0)
                {
                    return true;
                }
                if (! _customProps.ContainsKey("lower_limit") && ! _customProps.ContainsKey("upper_limit") && ! _customProps.ContainsKey("ReadOnly"))
                {
                    return true;
                }

                return false;
            }
        }


        void IPostSerializationCallback.OnPostSerialization()
        {
            // Fills only missing keys from the node's typed limits and read-only flag, so values
            // restored from the stream are kept. A limit with no value on the node stays absent,
            // and nothing happens without a node.
            if (_node != null )
            {
                if (! _customProps.ContainsKey("lower_limit") )
                {
                    if (_node.LowerLimit.HasValue)
                    {
                        _customProps["lower_limit"] = _node.LowerLimit.Value;
                    }
                }
                if (! _customProps.ContainsKey("upper_limit") )
                {
                    if (_node.UpperLimit.HasValue)
                    {
                        _customProps["upper_limit"] = _node.UpperLimit.Value;
                    }
                }
                if (! _customProps.ContainsKey("ReadOnly"))
                {
                    _customProps["ReadOnly"] = _node.ReadOnly;
                }
            }
        }
        #endregion

        #region IVariable Members

        public IPropertyColumn[] GetColumns()
        {
            // Columns come from the shared cache, not from this instance.
            return _cache.Columns;
        }

        object IVariable.GetPropertyValue(string property)
        {
            // The name must match a descriptor in the shared cache, compared ignoring case,
            // because the found descriptor is used directly.
            PropertyDescriptor pdcselect = _cache.Properties.Find(property, true);
            return pdcselect.GetValue(this);
        }

        void IVariable.SetPropertyValue(string property, object value)
        {
            PropertyDescriptor pdcselect = _cache.Properties.Find(property, true);
            pdcselect.SetValue(this, value);
        }

        bool IVariable.HasPropertyOptionList(string property)
        {
            bool hasoption = false;
            // Only the exact names "Units" and "Value" can report an option list, and only when
            // the matching flag was set from the node.
            if (_specialLists != SpecialLists.None)
            {
                if (property == "Units")
                {
                    if ((_specialLists & SpecialLists.Units) == SpecialLists.Units)
                    {
                        hasoption = true;
                    }
                }
                else if (property == "Value")
                {
                    if ((_specialLists & SpecialLists.Value) == SpecialLists.Value)
                    {
                        hasoption = true;
                    }
                }
            }

            return hasoption;
        }

        string IVariable.GetPropertyOptionList(string property)
        {
            // Returns the raw uom_options or option_list text, read through GetAttributeValue so a
            // custom property of that name would win. An unset flag, another property name or a
            // null attribute gives an empty string.
            if (property == "Units")
            {
                if ((_specialLists & SpecialLists.Units) == SpecialLists.Units)
                {
                    object val = GetAttributeValue("uom_options");
                    if (val == null)
                    {
                        return string.Empty;
                    }
                    return val.ToString();
                }
            }
            else if (property == "Value")
            {
                if ((_specialLists & SpecialLists.Value) == SpecialLists.Value)
                {
                    object val = GetAttributeValue("option_list");
                    if (val == null)
                    {
                        return string.Empty;
                    }
                    return val.ToString();
                }
            }

            return string.Empty;

        }

        string IVariable.Path
        {
            get
            {
                return _asnpath;
            }
            set
            {
                // Assigning an equal path does nothing. A new path is stored even if it cannot be
                // resolved. The node is looked up only when the simulation has a connected case
                // and VerifyPaths reports Success; otherwise ResetNode receives null, which drops
                // the node without a cache refresh. The leaf, children and special list fields are
                // not recomputed.
                if (_asnpath != value)
                {
                    _asnpath = value;

                    // get corresponding node here
                    CxsNode newnode = null;
                    ZALDETIASimulation zaldetia = Simulation as ZALDETIASimulation;
                    if (zaldetia != null)
                    {
                        CxsCase cxscase = zaldetia.CxsCase;
                        if (cxscase != null && cxscase.IsConnected)
                        {
                            CxsVerificationResult[] rval = cxscase.VerifyPaths(new string[] { value });
                            if (rval != null && rval.Length > 0 && rval[0] == CxsVerificationResult.Success)
                            {
                                newnode = cxscase.ResolveNode(value);
                            }
                            else
                            {
                                newnode = null;
                            }
                        }
                    }

                    ResetNode(newnode);
                }
            }
        }

        #endregion

        #region Internal Helper Methods
        internal static BelneLia.ASWXL.ZALDETIA.OptionListItem[] GetOptions(string list)
        {
            // Carriage return and line feed are split separately, so text with CR LF line ends
            // gives an item with an empty name between each pair of lines. Each line holds
            // tab-separated name, description and group, and missing trailing fields stay empty:
            // "On<TAB>Enabled" gives name On, description Enabled and no group.
            string[] optionarr = list.Split(new Char[] { '\r', '\n' });
            OptionListItem[] optionprops = new OptionListItem[optionarr.Length];

            for (int i = 0; i < optionarr.Length; i++)
            {
                string name = string.Empty;
                string desc = string.Empty;
                string grp = string.Empty;
                string[] props = optionarr[i].Split(new Char[] { '\t' });
                if (props.Length > 0)
                {
                    name = props[0];
                    if (props.Length > 1)
                    {
                        desc = props[1];
                        if (props.Length > 2)
                        {
                            grp = props[2];
                        }
                    }

                }
                optionprops[i] = new OptionListItem(name, desc, grp);
            }

            return optionprops;
        }
        #endregion

    }

    // special cache variable that populates children from the active handle at that time
    internal class ZALDETIATreeCacheVariable : ZALDETIACacheVariable
    {
        /// <summary>
        /// Set once by the constructor; children built by PopulateChildren receive the node they
        /// were listed under.
        /// </summary>
        CxsNode _parent = null;
        public ZALDETIATreeCacheVariable(ZALDETIASimulation sim, PropertyDescriptorCache cache, CxsNode parent, CxsNode node)
            : base(sim, cache, node)
        {
            _parent = parent;
        }

        protected override void PopulateChildren()
        {
            // When children were already built and their count still equals the node's child
            // count, the existing variables are kept and only the node's child data is refreshed.
            // Otherwise the table is rebuilt from a fresh child listing.
            bool populateChildren = true;
            if (_vartable != null && HasChildren)
            {
                // check if we need to go deeper
                CxsNode thisnode = GetThis();
                if (thisnode != null)
                {
                    if (_vartable.Count == thisnode.ChildNodes.Count)
                    {
                        populateChildren = false;
                    }
                }
            }

            if (! populateChildren)
            {
                // This is reached only after GetThis returned non-null, so _node is set here.
                _node.ChildNodes.RefreshNodeData(null);
                return;
            }
            
            // The table is replaced before HasChildren is checked, so a node without children ends
            // up with an empty collection.
            _vartable = new VariableCollection();
            if (HasChildren)
            {
                try
                {
                    CxsNode curnode = GetThis();
                    // check if the node qualifies
                    if (curnode != null)
                    {
                        // check for refresh
                        curnode.RefreshChildNodes();

                        foreach (CxsNode child in curnode.ChildNodes)
                        {
                            // Each child shares this simulation and cache and is itself a tree
                            // variable, so its own children are built the same way when asked for.
                            _vartable.Add(new ZALDETIATreeCacheVariable(ZALDETIASimulation, _cache, curnode, child));
                        }
                    }
                }
                catch (COMException)
                {
                    // A COM failure ends population silently and keeps any children added before
                    // it. Other exceptions do the same after logging at Error level.
                    return;
                }
                catch (Exception ex)
                {
                    if (CanLogMessage(log4net.Core.Level.Error))
                    {
                        LogException(string.Format("Exception while populating children for {0}.", Path), ex);
                    }
                    return;
                }
            }
        }

        internal override void Disconnect(bool disposing)
        {
            // The node is cleared before the base disconnect, so IsBound is false afterwards.
            _node = null;
            base.Disconnect(disposing);
        }
    }
}
