using System;
using System.Text;
using System.Collections.ObjectModel;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.Drawing.Design;
using System.Runtime.CompilerServices;

using BelneLia.CydaRa.AdapterSdk;

namespace BelneLia.CydaRa
{
    /// <summary>
    /// Represents a single node in the CxsNode public hierarchy.  Provides
    /// a single access point for public data.
    /// </summary>
    /// <remarks>
    /// <para>
    /// Node public is provided from the <see cref="Case">Case</see>, which encapsulates
    /// a continuously reusable connection to the node public.  It is normal to
    /// get a node from the Case (using <see cref="CxsCase.ResolveNode">CxsCase.ResolveNode</see>),
    /// however, it is also possible to create nodes programmatically, using one
    /// of the constructors of this class.
    /// </para>
    /// <para>
    /// Once a node (whether created or gotten from the CxsCase) is associated with
    /// a CxsCase, the node can be modified and updated according to the rules defined
    /// by the node itself and defined by the <see cref="AdapterSdk.CxsCaseAdapterNodeTraits">Adapter</see>.
    /// Node Traits determine which aspects of a node's public are constants, which are
    /// ready-only, which are writeable, and so on.  The Trait rules can be overridden
    /// by the node itself.  Generally, it is better to get nodes from the Case to automatically
    /// apply all the correct Rules.  However, once a node is associated with a case
    /// it is possible to call CxsNode.<see cref="ResetNodeTraits">ResetNodeTraits</see> to
    /// change the Node Traits and therefore apply a different set of rules to the node
    /// when present.
    /// </para>
    /// </remarks>
    [TypeDescriptionProvider(typeof(CxsNodeTypeDescriptionProvider))]
    public class CxsNode : INotifyPropertyChanged
    {
        /// <summary>
        /// Default constructor. Keeped for better .Net interface design.
        /// </summary>
        public CxsNode()
        {
            // The default constructor has no case, so reads that need the server return null and
            // writes are ignored.
            _ValueType = CxsNodeValueType.Unknown;
            _Path = "Top";
            _SortedAttributes = new List<string>();
        }

        /// <summary>
        /// Create a node from the Case and a single node path.
        /// </summary>
        /// <param name="cxsCase">
        /// The <see cref="CxsCase"/> corresponding to this node.  A reference to this
        /// object will be stored in the node to facilitate <see cref="PropertyChanged"/>
        /// adapters, lazy Node Traits evaluation, and data refresh abilities.</param>
        /// <param name="nodePath">
        /// The full path to the node, as it would be exposed by the CXS server.
        /// Typically, this would be a Hexadecimal identifier with many instances of the
        /// "pound" (#) or "dollar" ($) symbol as appropriate in the hierarchy.</param>
        internal CxsNode(CxsCase cxsCase, string nodePath)
        {
            _Case = cxsCase;
            _Path = nodePath;
            _ValueType = CxsNodeValueType.Unknown;
            // Null or empty paths are mapped to "Top" in every constructor, so Path is never null.
            if (string.IsNullOrEmpty(_Path))
            {
                _Path = "Top";
            }

            _SortedAttributes = new List<string>();
        }

        /// <summary>
        /// Create a node from the Case, a single node path, and a units specification.
        /// </summary>
        /// <param name="cxsCase">
        /// The <see cref="CxsCase"/> corresponding to this node.  A reference to this
        /// object will be stored in the node to facilitate <see cref="PropertyChanged"/>
        /// adapters, lazy Node Traits evaluation, and data refresh abilities.</param>
        /// <param name="nodePath">
        /// The full path to the node, as it would be exposed by the CXS server.
        /// Typically, this would be a Hexadecimal identifier with many instances of the
        /// "pound" (#) or "dollar" ($) symbol as appropriate in the hierarchy.</param>
        /// <param name="units">
        /// The units of measure for the node and the name of the Units System to use.
        /// The format is Units:UnitsSystem.  If no UnitsSystem is provided, the default
        /// for the case will be used.  If no Units are provided, the server will use
        /// the default units for the node.
        /// </param>
        internal CxsNode(CxsCase cxsCase, string nodePath, string units)
        {
            _Case = cxsCase;
            _Path = nodePath;
            _UnitsSpec = units;
            _ValueType = CxsNodeValueType.Unknown;
            if (string.IsNullOrEmpty(_Path))
            {
                _Path = "Top";
            }

            _SortedAttributes = new List<string>();
        }

        /// <summary>
        /// Gets the CxsCase from which this object was gotten.
        /// </summary>
        [Browsable(false)]
        public CxsCase Case
        {
            get
            {
                return _Case;
            }
        }

        /// <summary>
        /// Gets whether this node has node traits bound to it.
        /// </summary>
        public bool IsBound
        {
            get
            {
                return _IsBound;
            }
        }

        /// <summary>
        /// Update node public for this node.
        /// </summary>
        public void RefreshData()
        {
            RefreshData(null);
        }

        /// <summary>
        /// Update node public for this node, using the specified options.
        /// </summary>
        /// <param name="refreshOptions">The node refresh options</param>
        public void RefreshData(CxsNodeRefreshOptions refreshOptions)
        {
            if (_Case == null) return;

            // RefreshData needs a case. With no case it silently does nothing, and so do the other
            // case-backed calls.
            _Case.RefreshNodes(new CxsNode[] { this }, refreshOptions);
        }

        /// <summary>
        /// Update the Node Traits for this node.  If invalid Node Traits (i.e Node.AttributeValidity.None)
        /// are applied, the node will become unbound.
        /// </summary>
        /// <param name="nodeTraits">New Node Traits to apply to the existing node</param>
        public void ResetNodeTraits(CxsNodeTraits nodeTraits)
        {
            if (nodeTraits == null)
            {
                InternalSetIsBound(false);
                return;
            }
            else if (nodeTraits.ValidAttributes == null || nodeTraits.ValidAttributes.Count == 0)
            {
                InternalSetIsBound(false);
                return;
            }

            _SortedAttributes = nodeTraits.SortedAttributes;
            if (_SortedAttributes != null && _CachedAttributeData != null)
            {
                List<string> attributesToRemove = new List<string>();
                foreach (string nodeName in _CachedAttributeData.Keys)
                {
                    if (!IsValidAttribute(nodeName))
                    {
                        attributesToRemove.Add(nodeName);
                    }
                }

                foreach (string nodeName in attributesToRemove)
                {
                    _CachedAttributeData.Remove(nodeName);
                }
            }

            if (nodeTraits.ValueType != CxsNodeValueType.Unknown)
            {
                _ValueType = nodeTraits.ValueType;
            }

            InternalSetIsBound(true);
        }

        /// <summary>
        /// Root collection of all valid attributes on this node
        /// </summary>
        [Browsable(false)]
        [CxsAttributeDependency("valid_attributes")]
        public ReadOnlyCollection<string> ValidAttributes
        {
            get
            {
                EnsureNodeTraits();
                return new ReadOnlyCollection<string>(_SortedAttributes);
            }
        }

        /// <summary>
        /// Check is a specified CXS attribute a valid attribute for this node.
        /// </summary>
        /// <param name="attribute">Attribute to check</param>
        /// <returns>A value indicating if the attribute is valid for this node</returns>
        public bool IsValidAttribute(string attribute)
        {
            EnsureNodeTraits();
            return _SortedAttributes.BinarySearch(attribute) >= 0;
        }

        /// <summary>
        /// Check is a specified CXS attribute is cached on this node
        /// </summary>
        /// <param name="attribute">Attribute to check</param>
        /// <returns>A value indicating if the attribute is defined and cached for this node</returns>
        public bool AttributeIsCached(string attribute)
        {
            return (_CachedAttributeData != null && _CachedAttributeData.ContainsKey(attribute));
        }

        /// <summary>
        /// Get the value of a specified CXS attribute for this node.
        /// </summary>
        /// <param name="attribute">Attribute name to get</param>
        /// <returns>The value of the attribute, if it is defined</returns>
        public object GetAttribute(string attribute)
        {
            object value = null;
            if (_CachedAttributeData == null || !_CachedAttributeData.TryGetValue(attribute, out value))
            {
                if (IsValidAttribute(attribute))
                {
                    if (_Case.AdapterNodeTraits.ShouldExcludeAttributeFromCache(attribute))
                    {
                        CxsBatchRequestData getRequests = new CxsBatchRequestData();
                        getRequests.AddRequest(_Path, attribute, _UnitsSpec);

                        Object[] getResponse = _Case.BatchGet(getRequests);
                        if (getResponse != null && getResponse.Length > 0)
                        {
                            value = getResponse[0];
                        }
                    }
                    else if (_Case.AutoRetrieveMissingNodeData)
                    {
                        RefreshData();
                        if (_CachedAttributeData != null)
                        {
                            _CachedAttributeData.TryGetValue(attribute, out value);
                        }

                        if (String.Compare(attribute, "path", StringComparison.OrdinalIgnoreCase) == 0 &&
                            (value != null) &&
                            (value is string) &&
                            (!string.IsNullOrEmpty(value.ToString())))
                        {
                            value = RemoveDoublePeriodFromPath(value.ToString());
                        }
                    }
                }
            }

            return value;
        }

        /// <summary>
        /// Get the string value of a specified CXS attribute for this node.
        /// </summary>
        /// <remarks>
        /// This is a shortcut to calling CxsConverter.ValueToString(Attribute(attribute)).
        /// </remarks>
        /// <param name="attribute">Attribute name to get</param>
        /// <returns>The value of the attribute, if it is defined</returns>
        public string GetStringAttribute(string attribute)
        {
            return CxsConverter.ValueToString(GetAttribute(attribute));
        }

        /// <summary>
        /// Get the double-precision value of a specified CXS attribute for this node.
        /// </summary>
        /// <remarks>
        /// This is a shortcut to calling CxsConverter.ValueToDouble(Attribute(attribute)).
        /// </remarks>
        /// <param name="attribute">Attribute name to get</param>
        /// <returns>The value of the attribute, if it is defined</returns>
        public double? GetRealAttribute(string attribute)
        {
            return CxsConverter.ValueToDouble(GetAttribute(attribute));
        }

        /// <summary>
        /// Get the integer value of a specified CXS attribute for this node.
        /// </summary>
        /// <remarks>
        /// This is a shortcut to calling CxsConverter.ValueToInt32(Attribute(attribute)).
        /// </remarks>
        /// <param name="attribute">Attribute name to get</param>
        /// <returns>The value of the attribute, if it is defined</returns>
        public int? GetIntegerAttribute(string attribute)
        {
            return CxsConverter.ValueToInt32(GetAttribute(attribute));
        }

        /// <summary>
        /// Get the boolean value of a specified CXS attribute for this node.
        /// </summary>
        /// <remarks>
        /// This is a shortcut to calling CxsConverter.ValueToBoolean(Attribute(attribute)).
        /// </remarks>
        /// <param name="attribute">Attribute name to get</param>
        /// <returns>The value of the attribute, if it is defined</returns>
        public bool? GetBooleanAttribute(string attribute)
        {
            return CxsConverter.ValueToBoolean(GetAttribute(attribute));
        }

        /// <summary>
        /// Set the value of an attribute for this node.
        /// </summary>
        /// <param name="attribute">Attribute name to set</param>
        /// <param name="value">Value to assign</param>
        public void SetAttribute(string attribute, object value)
        {
            if (_Case == null) return;

            if (IsValidAttribute(attribute))
            {
                _Case.QueueNodeAssignment(this, attribute, value);
            }
        }
        
        /// <summary>
        /// Get the value of a specified public for this node.
        /// </summary>
        /// <param name="propertyName">Property name to get</param>
        /// <returns>The value of the property</returns>
        public object GetProperty(string propertyName)
        {
            // Lookup goes through TypeDescriptor, so it sees the properties exposed by the custom
            // description provider, not just the reflected ones.
            PropertyDescriptor property = System.ComponentModel.TypeDescriptor.GetProperties(this).Find(propertyName, false);
            if (property == null) return null;
            return property.GetValue(this);
        }

        /// <summary>
        /// Get the value of a specified string public for this node.
        /// </summary>
        /// <param name="attribute">Property name to get</param>
        /// <returns>The value of the property, if defined</returns>
        public string GetStringProperty(string attribute)
        {
            return CxsConverter.ValueToString(GetProperty(attribute));
        }

        /// <summary>
        /// Get the value of a specified double public for this node.
        /// </summary>
        /// <param name="attribute">Property name to get</param>
        /// <returns>The value of the property, if defined</returns>
        public double? GetRealProperty(string attribute)
        {
            return CxsConverter.ValueToDouble(GetProperty(attribute));
        }

        /// <summary>
        /// Get the value of a specified integer public for this node.
        /// </summary>
        /// <param name="attribute">Property name to get</param>
        /// <returns>The value of the property, if defined</returns>
        public int? GetIntegerProperty(string attribute)
        {
            return CxsConverter.ValueToInt32(GetProperty(attribute));
        }

        /// <summary>
        /// Get the value of a specified boolean public for this node.
        /// </summary>
        /// <param name="attribute">Property name to get</param>
        /// <returns>The value of the property, if defined</returns>
        public bool? GetBooleanProperty(string attribute)
        {
            return CxsConverter.ValueToBoolean(GetProperty(attribute));
        }

        /// <summary>
        /// Set the value of a specified public for this node.
        /// </summary>
        /// <param name="propertyName">Property name to set</param>
        /// <param name="value">Value to assign</param>
        public void SetProperty(string propertyName, object value)
        {
            PropertyDescriptor property = System.ComponentModel.TypeDescriptor.GetProperties(this).Find(propertyName, false);
            // An unknown property name throws here, while GetProperty returns null for the same
            // input.
            if (property == null) throw new CxsException(string.Format(CultureInfo.InvariantCulture, "public {0} is not defined", propertyName));
            property.SetValue(this, value);
        }

        // Well-known CXS Attributes
        /// <summary>
        /// Gets the fully qualified path for this node, relative to the hierarchy root.
        /// </summary>
        [Category("General Properties")]
        [Description("The full CXS path for this node")]
        [CxsAttributeDependency("path")]
        public string Path
        {
            get
            {
                return _Path;
            }
        }

        /// <summary>
        /// Gets the fully qualified path for this node, relative to the hierarchy container root.
        /// </summary>
        [Category("General Properties")]
        [Description("The path of this node relative to its parent container")]
        [CxsAttributeDependency("container")]
        [CxsAttributeDependency("path")]
        public string PathFromContainer
        {
            get
            {
                string parent = GetStringAttribute("container");
                // The path is cut at the last element that equals the container name, and that
                // element is kept. If there is no container, or no element matches, the full path
                // is returned.
                if (string.IsNullOrEmpty(parent)) return _Path;

                // Break apart the path and search for parent on the right side.
                string[] pathElements = CxsPath.Split(_Path);
                for (int i = pathElements.Length - 1; i >= 0; --i)
                {
                    if (string.Compare(pathElements[i], parent, StringComparison.Ordinal) == 0)
                    {
                        return CxsPath.CombineIds(pathElements, i, pathElements.Length - i);
                    }
                }

                // The parent does not exist in the path; return the full path
                return _Path;
            }
        }

        /// <summary>
        /// Gets the path local identifier for this node.
        /// </summary>
        [Category("System Properties")]
        [Description("The leaf identifier for this node.")]
        [Browsable(false)]
        [CxsAttributeDependency("id")]
        public string Id
        {
            get
            {
                return CxsPath.LeafId(_Path);
            }
        }

        /// <summary>
        /// Gets the node identifier.
        /// </summary>
        [Category("General Properties")]
        [Description("The leaf identifier for this node.")]
        [CxsAttributeDependency("id")]
        public string Label
        {
            get
            {
                return Id;
            }
        }

        /// <summary>
        /// Gets the node's name from the CXS display_name or browser_name attribute.
        /// </summary>
        [Category("General Properties")]
        [Description("The name of this node")]
        [CxsAttributeDependency("display_name")]
        [CxsAttributeDependency("browser_name")]
        public string Name
        {
            get
            {
                string name = GetStringAttribute("display_name");
                // Name falls back from display_name to browser_name and then to the leaf id. An
                // empty string counts as missing.
                if (!String.IsNullOrEmpty(name)) return name;

                name = GetStringAttribute("browser_name");
                if (!String.IsNullOrEmpty(name)) return name;

                return Id;
            }
        }

        /// <summary>
        /// Gets the parent path for this node.
        /// </summary>
        /// <remarks>
        /// This is a shortcut to calling CxsPath.ParentPath(public("Path")).
        /// </remarks>
        [Category("System Properties")]
        [Description("The path to the parent")]
        [Browsable(false)]
        public string ParentPath
        {
            get
            {
                return CxsPath.ParentPath(_Path);
            }
        }
        /// <summary>
        /// Gets the units attribute for this node.
        /// </summary>
        [Category("General Properties")]
        [Description("The units of measure")]
        [CxsAttributeDependency("uom")]
        [Editor(typeof(CxsUnitsUIEditor), typeof(UITypeEditor))]
        public string Units
        {
            get
            {
                string units = GetStringAttribute("uom");
                if (string.IsNullOrEmpty(units))
                {
                    units = _UnitsSpec;
                }

                return units;
            }
        }

        /// <summary>
        /// Gets or sets the units spec used for this node and attribute retrieval.
        /// </summary>
        [Category("System Properties")]
        [Description("The units of measure specification")]
        [Browsable(false)]
        [CxsAttributeDependency("uom")]
        [Editor(typeof(CxsUnitsUIEditor), typeof(UITypeEditor))]
        public string UnitsSpec
        {
            get
            {
                return _UnitsSpec;
            }
            set
            {
                // The setter does not update _UnitsSpec directly. It queues a "uom" assignment,
                // and _UnitsSpec changes only when that assignment comes back through
                // InternalSetUnitsSpec.
                if (string.Compare(value, _UnitsSpec, StringComparison.Ordinal) == 0)
                {
                    return;
                }

                SetAttribute("uom", value);
            }
        }

        /// <summary>
        /// Gets a read-only list of the units of measure attribute (UOM) for this node.
        /// This is a shortcut to calling CxsConverter.ValueToUnitsCollection(public("uom_options")).
        /// </summary>
        [Category("System Properties")]
        [Description("The list of valid units of measure")]
        [Browsable(false)]
        [CxsAttributeDependency("uom_options")]
        public ReadOnlyCollection<string> UnitsList
        {
            get
            {
                return CxsConverter.ValueToUnitsCollection(GetAttribute("uom_options"));
            }
        }

        /// <summary>
        /// Gets a read-only list of option values
        /// This is a shortcut to calling CxsConverter.ValueToOptionsCollection(public("option_list")).
        /// </summary>
        [Category("System Properties")]
        [Description("The list of valid options values")]
        [Browsable(false)]
        [CxsAttributeDependency("option_list")]
        public ReadOnlyCollection<string> OptionList
        {
            get
            {
                return CxsConverter.ValueToOptionsCollection(GetAttribute("option_list"));
            }
        }

        /// <summary>
        /// Gets or sets the value attribute of the node.
        /// </summary>
        [Category("General Properties")]
        [Description("The value of this node")]
        [CxsAttributeDependency("value")]
        public object Value
        {
            get
            {
                return GetAttribute("value");
            }
            set
            {
                if (_Case == null) return;

                // This writes straight through BatchSet rather than queuing like SetAttribute. No
                // validity check is made, and the node's units spec is passed so the server reads
                // the value in those units.
                _Case.BatchSet(new CxsBatchRequest[] { new CxsBatchRequest(_Path, "value", _UnitsSpec, value) });
            }
        }

        /// <summary>
        /// Gets or sets the value of this node as a string.
        /// </summary>
        [Description("The value of this node as a string")]
        [CxsAttributeDependency("value")]
        public string StringValue
        {
            get
            {
                return CxsConverter.ValueToString(GetAttribute("value"));
            }
            set
            {
                if (_Case == null) return;
                Value = value;
            }
        }

        /// <summary>
        /// Gets or sets the value of this node as a real (double).
        /// </summary>
        [Description("The value of this node as a double")]
        [CxsAttributeDependency("value")]
        public double? RealValue
        {
            get
            {
                double? val = null;
                try
                {
                    // Conversion failures return null instead of throwing. The property grid can
                    // then show nodes whose value is not numeric.
                    val = CxsConverter.ValueToDouble(GetAttribute("value"));
                }
                catch (CxsException) { }
                catch (InvalidCastException) { }
                catch (FormatException) { }

                return val;
            }
            set
            {
                if (_Case == null) return;

                if (value == null)
                {
                    Value = null;
                    return;
                }

                Value = value.Value;
            }
        }

        /// <summary>
        /// Gets or sets the value of this node as a boolean.
        /// </summary>
        [Description("The value of this node as a bool")]
        [CxsAttributeDependency("value")]
        public bool? BooleanValue
        {
            get
            {
                bool? val = null;
                try
                {
                    val = CxsConverter.ValueToBoolean(GetAttribute("value"));
                }
                catch (CxsException) { }
                catch (InvalidCastException) { }
                catch (FormatException) { }

                return val;
            }
            set
            {
                if (_Case == null) return;

                if (value == null)
                {
                    Value = null;
                    return;
                }

                Value = value.Value;
            }
        }

        /// <summary>
        /// Gets the value type
        /// </summary>
        [Description("The type of value held by this node")]
        public CxsNodeValueType ValueType
        {
            get
            {
                EnsureNodeTraits();
                if (_ValueType == CxsNodeValueType.Unknown)
                {
                    if (!IsValidAttribute("value"))
                    {
                        _ValueType = CxsNodeValueType.None;
                    }
                    else if (IsValidAttribute("dimension") || IsValidAttribute("uom"))
                    {
                        _ValueType = CxsNodeValueType.Real;
                    }
                    else if (IsValidAttribute("option_list"))
                    {
                        if (String.Equals(NodeType, "EnumBoolean"))
                        {
                            _ValueType = CxsNodeValueType.Boolean;
                        }
                        else
                        {
                            _ValueType = CxsNodeValueType.Enumeration;
                        }
                    }
                    else
                    {
                        switch (NodeType)
                        {
                            case "Real":
                                _ValueType = CxsNodeValueType.Real;
                                break;

                            case "Integer":
                                _ValueType = CxsNodeValueType.Integer;
                                break;

                            case "String":
                                _ValueType = CxsNodeValueType.String;
                                break;
                        }
                    }
                }

                return _ValueType;
            }
        }

        /// <summary>
        /// Gets or sets the value of this node as an editable, formatted text.
        /// </summary>
        [Description("The display value of the node as a string")]
        [CxsAttributeDependency("value")]
        [Editor(typeof(CxsValueUIEditor), typeof(UITypeEditor))]
        public string DisplayValue
        {
            get
            {
                return CxsConverter.ValueToString(GetAttribute("value"));
            }
            set
            {
                if (_Case == null) return;

                double convertedValue = 0;
                // Any text that parses as a number in the current culture is sent as a double, and
                // all other text is sent as a string. For example, "1,5" under a culture that uses
                // a comma as the decimal separator becomes 1.5.
                if (double.TryParse(value, NumberStyles.Any, CultureInfo.CurrentCulture, out convertedValue))
                {
                    Value = convertedValue;
                }
                else
                {
                    Value = value;
                }
            }
        }

        /// <summary>
        /// Gets a value indicating whether this node has child nodes.
        /// </summary>
        [Category("System Properties")]
        [Description("True if this node has children")]
        [Browsable(false)]
        [CxsAttributeDependency("has_children")]
        [CxsAttributeDependency("isleaf")]
        public bool HasChildren
        {
            get
            {
                bool? hasChildren = GetBooleanAttribute("has_children");
                if (!hasChildren.HasValue)
                {
                    bool? isLeaf = GetBooleanAttribute("isleaf");
                    if (isLeaf.HasValue)
                    {
                        hasChildren = !isLeaf.Value;
                    }
                    else
                    {
                        // When neither attribute is present, the node is assumed to have children.
                        // A tree view then offers to expand it and finds out on expansion.
                        hasChildren = true;
                    }
                }

                return (hasChildren.HasValue && hasChildren.Value);
            }
        }

        /// <summary>
        /// Gets a read-only value indicating whether the node has no children.
        /// </summary>
        [Category("System Properties")]
        [Description("True this node can never have children")]
        [Browsable(false)]
        [CxsAttributeDependency("isleaf")]
        public bool IsLeaf
        {
            get
            {
                bool? isLeaf = GetBooleanAttribute("isleaf");
                return (isLeaf.HasValue && isLeaf.Value);
            }
        }

        /// <summary>
        /// Gets a value indicating whether this node is linked 
        /// (i.e. has children owned somewhere else in the tree).
        /// </summary>
        [Category("System Properties")]
        [Description("True if this node links to node that it does not own")]
        [Browsable(false)]
        [CxsAttributeDependency("islink")]
        public bool IsLink
        {
            get
            {
                bool? isLink = GetBooleanAttribute("islink");
                return (isLink.HasValue && isLink.Value);
            }
        }


        /// <summary>
        /// Gets a value indicating whether the value of this node can be changed on the server.
        /// </summary>
        [Category("General Properties")]
        [Description("True if the Value public can be changed")]
        [CxsAttributeDependency("can_enter")]
        [CxsAttributeDependency("status")]
        public bool ReadOnly
        {
            get
            {
                // A node with no case cannot be written, so it is reported as read-only. An
                // explicit can_enter value overrides the adapter rule.
                if (_Case == null) return true;

                bool? canEnter = GetBooleanAttribute("can_enter");
                if (canEnter != null)
                {
                    return !(canEnter.Value);
                }

                return _Case.AdapterNodeTraits.IsNodeValueReadOnly(this);
            }
        }

        /// <summary>
        /// Gets a value indicating node status
        /// </summary>
        [Category("General Properties")]
        [Description("The status of the node")]
        [CxsAttributeDependency("status")]
        public string Status
        {
            get
            {
                string status = GetStringAttribute("status");
                if (string.IsNullOrEmpty(status) && _Case != null)
                {
                    // Bypass caching checks
                    status = CxsConverter.ValueToString(_Case.BatchGet(_Path, "status"));
                }

                return status;
            }
        }

        /// <summary>
        /// Gets a value indicating the type of node.
        /// </summary>
        [Category("General Properties")]
        [Description("The type of the node")]
        [CxsAttributeDependency("type")]
        public string NodeType
        {
            get
            {
                return GetStringAttribute("type");
            }
        }

        /// <summary>
        /// Gets the node description.
        /// </summary>
        [Category("General Properties")]
        [Description("The description of the node")]
        [CxsAttributeDependency("description")]
        public string Description
        {
            get
            {
                return GetStringAttribute("description");
            }
        }

        /// <summary>
        /// Gets the Type of quantity the value public represents (e.g., mass, length, time).
        /// </summary>
        [Category("General Properties")]
        [Description("The type of quantity the value represents")]
        [CxsAttributeDependency("dimension")]
        public string Dimension
        {
            get
            {
                return GetStringAttribute("dimension");
            }
        }

        /// <summary>
        /// Gets the upper limit for the value public.
        /// </summary>
        [Category("General Properties")]
        [Description("The upper limit of the value")]
        [CxsAttributeDependency("upper_limit")]
        public double? UpperLimit
        {
            get
            {
                return GetRealAttribute("upper_limit");
            }
        }

        /// <summary>
        /// Gets the lower limit for the value public.
        /// </summary>
        [Category("General Properties")]
        [Description("The lower limit of the value")]
        [CxsAttributeDependency("lower_limit")]
        public double? LowerLimit
        {
            get
            {
                return GetRealAttribute("lower_limit");
            }
        }

        /// <summary>
        /// Gets a boolean value indicating whether this node is saving off their history (i.e., promoted to Level One).
        /// </summary>
        [Category("System Properties")]
        [Description("True if history is being recorded for this node.")]
        [Browsable(false)]
        [CxsAttributeDependency("history_enabled")]
        public bool? HistoryEnabled
        {
            get
            {
                return GetBooleanAttribute("history_enabled");
            }
			set
			{
				// A null value is sent as false, never as null.
				bool enabled = (value != null && value.Value);
				SetAttribute("history_enabled", enabled);
			}
        }

        /// <summary>
        /// Gets the parent of this node. While Containers are the first best  
        /// parent for UI purposes, a node cannot have a container if it is part of some
        /// unit level structure and is not a container itself (such as stream composition values).
        /// You can check the parent node of any node as p-&gt;FirstBestParent .
        /// </summary>
        [Category("General Properties")]
        [Description("The name of the Container for this node.")]
        [CxsAttributeDependency("container")]
        public string Container
        {
            get
            {
                return GetStringAttribute("container");
            }
        }

        /// <summary>
        /// Gets the parent type of this node. While Containers are the first best  
        /// parent for UI purposes, a node cannot have a container if it is part of some
        /// unit level structure and is not a container itself (such as stream composition values).
        /// You can check the parent node of any node as p-&gt;FirstBestParent .
        /// </summary>
        [Category("General Properties")]
        [Description("The type of the Container for this node.")]
        [CxsAttributeDependency("container_type")]
        public string ContainerType
        {
            get
            {
                return GetStringAttribute("container_type");
            }
        }

        /// <summary>
        /// Gets the parent category of this node. While Containers are the first best  
        /// parent for UI purposes, a node cannot have a container if it is part of some
        /// unit level structure and is not a container itself (such as stream composition values).
        /// You can check the parent node of any node as p-&gt;FirstBestParent .
        /// </summary>
        [Category("General Properties")]
        [Description("The category of the Container for this node.")]
        [CxsAttributeDependency("container_category")]
        public string ContainerCategory
        {
            get
            {
                return GetStringAttribute("container_category");
            }
        }

        /// <summary>
        /// Gets a boolean value indicating if this node is represented by a user-configurable container.
        /// </summary>
        [Category("General Properties")]
        [Description("True if this node is classified as a container.")]
        [CxsAttributeDependency("is_container")]
        public bool IsContainer
        {
            get
            {
                bool? isContainer = GetBooleanAttribute("is_container");
                return (isContainer.HasValue && isContainer.Value);
            }
        }

        /// <summary>
        /// Gets a boolean value indicating if all the containers that own this node are 
        /// monitored unit level sub results such as (stream composition values and column sections, etc.).
        /// </summary>
        [Category("System Properties")]
        [Description("True if no containers exist below this node.")]
        [Browsable(false)]
        [CxsAttributeDependency("no_containers_below")]
        [CxsAttributeDependency("is_hierarchy")]
        public bool NoContainersBelow
        {
            get
            {
                bool? noContainersBelow = GetBooleanAttribute("no_containers_below");
                if (!noContainersBelow.HasValue)
                {
                    bool? isHierarchy = GetBooleanAttribute("is_hierarchy");
                    if (isHierarchy.HasValue)
                    {
                        noContainersBelow = !isHierarchy.Value;
                    }
                }

                return (noContainersBelow.HasValue && noContainersBelow.Value);
            }
        }

        /// <summary>
        /// Gets a value indicating whether the value of this node can be changed when switching engineering (units of measure)
        /// dimensions, such as from metric to English.
        /// </summary>
        [Category("General Properties")]
        [Description("True if the Value public can be changed")]
        [CxsAttributeDependency("uom")]
        [CxsAttributeDependency("uom")]
        public bool UnitsClamped
        {
            get
            {
                bool clamped = false;
                if (!String.IsNullOrEmpty(UnitsSpec))
                {
                    clamped = true;
                }

                return clamped;
            }
            set
            {
                // Clamping copies the current effective units into the spec. Unclamping sets it to
                // empty rather than null, and the getter treats both as unclamped.
                if (value)
                {
                    // Units may itself fall back to _UnitsSpec, so clamping a node with no "uom"
                    // attribute keeps the spec it already had.
                    _UnitsSpec = Units;
                    return;
                }

                _UnitsSpec = string.Empty;
            }
        }

        /// <summary>
        /// Gets a collection of CXS child nodes for this node.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [CxsAttributeDependency("child_ids")]
        public CxsNodeCollection ChildNodes
        {
            get
            {
                // The child collection is held only through a WeakReference. After a garbage
                // collection the next access rebuilds it from the server, and the caller gets a
                // different instance.
                if (null == _ChildNodesReference || !_ChildNodesReference.IsAlive)
                {
                    RefreshChildNodes();
                }

                // Returning Target can still yield null if a collection runs between the IsAlive
                // check and this read. Callers must hold the returned collection to keep it alive.
                return _ChildNodesReference.Target as CxsNodeCollection;
            }
        }

        /// <summary>
        /// Gets a reference to a CXS hierarchy node from a specified path 
        /// relative to this node.  The path can contain any public wildcard
        /// characters as documented in the CXS Specifications.
        /// </summary>
        /// <param name="path">the relative path of the node to get</param>
        /// <returns>The node </returns>
        public CxsNode ResolveNode(string path)
        {
            return ResolveNode(path, null);
        }

        /// <summary>
        /// Gets references to a CXS hierarchy nodes from specified paths which are
        /// relative to this node.  The paths can contain any public wildcard
        /// characters as documented in the CXS Specifications.
        /// </summary>
        /// <param name="paths">the relative paths of the nodes to get</param>
        /// <returns>The node collection</returns>
        public CxsNodeCollection ResolveNodes(string[] paths)
        {
            return ResolveNodes(paths, null);
        }

        /// <summary>
        /// Gets a reference to a CXS hierarchy node from a specified path 
        /// relative to this node.  The path can contain any public wildcard
        /// characters as documented in the CXS Specifications.
        /// </summary>
        /// <param name="path">the relative path of the node to get</param>
        /// <param name="refreshOptions"></param>
        /// <returns>The node </returns>
        public CxsNode ResolveNode(string path, CxsNodeRefreshOptions refreshOptions)
        {
            // ResolveNode and ResolveNodes dereference _Case without a check, so calling them on a
            // node with no case throws.
            return _Case.ResolveNode(_Path, path, refreshOptions);
        }

        /// <summary>
        /// Gets references to a CXS hierarchy nodes from specified paths which are
        /// relative to this node.  The paths can contain any public wildcard
        /// characters as documented in the CXS Specifications.
        /// </summary>
        /// <param name="paths">the relative paths of the nodes to get</param>
        /// <param name="refreshOptions"></param>
        /// <returns>The node collection</returns>
        public CxsNodeCollection ResolveNodes(string[] paths, CxsNodeRefreshOptions refreshOptions)
        {
            return _Case.ResolveNodes(_Path, paths, refreshOptions);
        }

        /// <summary>
        /// Updates the list of child nodes for this node.
        /// </summary>
        public void RefreshChildNodes()
        {
            RefreshChildNodes(null);
        }

        /// <summary>
        /// Updates the list of child nodes for this node.
        /// </summary>
        public void RefreshChildNodes(CxsNodeRefreshOptions options)
        {
            CxsNodeCollection oldList = null;
            // Unknown in the traits does not reset a value type that has already been resolved.
            if (null != _ChildNodesReference &&
                _ChildNodesReference.IsAlive)
            {
                oldList = _ChildNodesReference.Target as CxsNodeCollection;
            }

            string[] newPaths = null;
            if (_Case != null)
            {
                newPaths = _Case.GetChildPaths(_Path);
            }

            CxsNodeCollection newList = null;
            if (newPaths != null && newPaths.Length > 0)
            {
                // This uses _Case without a null check. It is reached only after GetChildPaths has
                // returned paths, which happens only when _Case is set.
                newList = _Case.ResolveNodes(newPaths, options);
            }

            // When no collection exists yet, the new list, or an empty one, becomes the weakly
            // held collection and nothing is merged.
            if (oldList == null)
            {
                oldList = newList != null ? newList : new CxsNodeCollection();
                _ChildNodesReference = new WeakReference(oldList);
                return;
            }

            if (newList == null || newList.Count == 0)
            {
                // Nothing was resolved, so the existing collection is emptied in place. Anyone
                // holding a reference to it sees the removal.
                oldList.Clear();
                return;
            }

            if (oldList.Count == 0)
            {
                foreach (CxsNode node in newList)
                {
                    oldList.Add(node);
                }
            }
            else
            {
                // The loop walks backwards so that RemoveAt(i) does not shift indexes still to be
                // visited. Nodes that are kept are removed from newList, so the loop afterwards
                // appends only the truly new nodes. Survivors keep their old position, and new
                // nodes go at the end.
                for (int i = oldList.Count - 1; i >= 0; --i)
                {
                    int newIndex = newList.IndexOf(oldList[i]);
                    if (newIndex >= 0)
                    {
                        newList.RemoveAt(newIndex);
                    }
                    else
                    {
                        oldList.RemoveAt(i);
                    }
                }

                foreach (CxsNode node in newList)
                {
                    // An attribute the adapter excludes from the cache is fetched from the server
                    // on every call and never stored.
                    oldList.Add(node);
                }
            }
        }

        private bool IsAttributeConstant(string attribute)
        {
            if (_Case == null) return false;

            ICxsCaseAdapterNodeTraits traits = _Case.AdapterNodeTraits;
            if (traits == null) return false;

            // With AutoRetrieveMissingNodeData, a miss triggers a full node refresh, and the cache
            // is then read again. If the attribute is still missing, null is returned. A miss for
            // an invalid attribute returns null with no server call.
            return traits.IsAttributeConstant(attribute);
        }

        private string[] GetValidActions()
        {
            if (_Case == null) return null;

            return _Case.GetValidActions(_Path);
        }

        private bool IsValidAction(string action)
        {
            // The path is normalised only after a refresh. A path value that is already cached is
            // returned as stored.
            if (_Case == null) return false;

            return _Case.IsValidAction(_Path, action);
        }

        private CxsActionDescriptor GetActionDescriptor(string action)
        {
            if (_Case == null) return null;

            return _Case.GetActionDescriptor(_Path, action);
        }

        private CxsActionStatusDetails GetActionStatus(string action)
        {
            if (_Case == null) return null;

            return _Case.GetActionStatus(_Path, action);
        }

        private object InvokeAction(string action, params object[] args)
        {
            if (_Case == null) return null;

            return _Case.InvokeAction(_Path, action, args);
        }

        /// <summary>
        /// Add or remove ValueChange public change event handlers.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged
        {
            // The add and remove accessors lock on the instance because the handler field is also
            // read by refresh code.
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                _PropertyChangedHandlers += value;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                _PropertyChangedHandlers -= value;
            }
        }

        PropertyDescriptor[] GetDependentProperties(string[] attributes)
        {
            List<PropertyDescriptor> results = new List<PropertyDescriptor>();
            PropertyDescriptorCollection properties = TypeDescriptor.GetProperties(this);
            foreach (PropertyDescriptor property in properties)
            {
                foreach (Attribute attr in property.Attributes)
                {
                    CxsAttributeDependencyAttribute cxsAttribute = attr as CxsAttributeDependencyAttribute;
                    if (cxsAttribute != null)
                    {
                        // A property is added once for its first matching dependency attribute.
                        // The break leaves only the inner attribute-name loop, so a property with
                        // two matching dependencies is added twice.
                        for (int i = 0; i < attributes.Length; ++i)
                        {
                            if (attributes[i] == cxsAttribute.AttributeName)
                            {
                                results.Add(property);
                                break;
                            }
                        }
                    }
                }
            }

            return results.ToArray();
        }
        
        internal void StoreResultsFromDataRefresh(CxsBatchRequestData getRequests, CxsNodesChangedEventArgs nodesChangedArgs)
        {
            if (getRequests == null) return;

            if (_CachedAttributeData == null)
            {
                _CachedAttributeData = new Dictionary<string, object>();
            }

            // The key count is sampled once before the loop, so lookups during the loop still see
            // values written earlier in this same batch.
            int cacheKeyCount = _CachedAttributeData.Keys.Count;

            List<string> changedSortedAttributes = new List<string>();
            string canonicalPath = getRequests.LookupCanonicalPath(_Path);

            // Change detection is skipped when no one is listening. In that case
            // changedSortedAttributes stays empty and no PropertyChanged or nodes-changed record
            // is produced.
            bool firePropertyChangedHandlers = (_PropertyChangedHandlers != null) || (nodesChangedArgs != null);
            bool foundRequest = false;
            foreach (CxsBatchRequest request in getRequests.Requests)
            {
                // The path is matched by reference, not by content. This only works if the batch
                // hands back the same string instance that LookupCanonicalPath returned. An equal
                // string held in a different instance never matches, so that node's results are
                // skipped.
                if (object.ReferenceEquals(request.Path, canonicalPath))
                {
                    foundRequest = true;

                    string attribute = request.Attribute;
                    object newValue = request.Value;
                    object oldValue = null;
                    // When the cache was empty at entry, every old value is treated as null. That
                    // way a first fill reports each non-null attribute as changed.
                    if (cacheKeyCount > 0)
                    {
                        _CachedAttributeData.TryGetValue(attribute, out oldValue);
                    }

                    // The cached path is normalised the same way GetAttribute normalises it.
                    // Without this, a stored "a..b" compared against an incoming "a.b" would
                    // report a change every time.
                    if (String.Compare(attribute, "path", StringComparison.OrdinalIgnoreCase) == 0 &&
                        (oldValue != null) &&
                        (oldValue is string) &&
                        (!string.IsNullOrEmpty(oldValue.ToString())))
                    {
                        oldValue = RemoveDoublePeriodFromPath(oldValue.ToString());
                    }

                    // The new value goes into the cache whether or not it counts as a change.
                    // Values that differ by less than the tolerance still replace the cached
                    // value, even though they fire no notification.
                    _CachedAttributeData[attribute] = newValue;

                    if (firePropertyChangedHandlers)
                    {
                        bool valueHasChanged = true;
                        if ((oldValue == null) && (newValue == null))
                        {
                            valueHasChanged = false;
                        }
                        else if ((oldValue == null) || (newValue == null))
                        {
                            valueHasChanged = true;
                        }
                        else if (newValue.GetType() != oldValue.GetType())
                        {
                            valueHasChanged = true;
                        }
                        else if (newValue.GetType() == typeof(Double))
                        {
                            Double newDouble = (Double)newValue;
                            Double oldDouble = (Double)oldValue;

                            Double absoluteDifference = Math.Abs(newDouble - oldDouble);
                            Double avgAbsolute = (Math.Abs(newDouble) + Math.Abs(oldDouble)) / 2;

                            // Two thresholds decide whether a double changed. When the mean
                            // magnitude of old and new is below 9.99988867e-315, an absolute
                            // difference of at least 9.9999e-319 counts as a change. Otherwise the
                            // relative difference must reach 1E-6. For example, old 100.0 and new
                            // 100.00005 give a difference of 0.00005 over a mean of 100.000025,
                            // which is about 5E-7, so no change is reported.
                            if (avgAbsolute < 9.99988867e-315)
                            {
                                valueHasChanged = (absoluteDifference >= 9.9999e-319);
                            }
                            else
	                        {
                                valueHasChanged = (absoluteDifference / avgAbsolute) >= 1E-6;
	                        }
                       }
                        else
                        {
                            valueHasChanged = !newValue.Equals(oldValue);
                        }

                        if (valueHasChanged)
                        {
                            // The list is kept sorted and free of duplicates through BinarySearch
                            // and insert at ~index. The dependency lookup after the loop and the
                            // order of records passed to AddAttribute both depend on this.
                            int ndx = changedSortedAttributes.BinarySearch(attribute);
                            if (ndx < 0)
                            {
                                changedSortedAttributes.Insert(~ndx, attribute);
                            }
                        }
                    }
                }
                else if (foundRequest)
                {
                    // The list is sorted, nothing more to find
                    break;
                }
            }

            if (changedSortedAttributes.Count > 0)
            {
                if (_PropertyChangedHandlers != null)
                {
                    List<string> changedProperties = new List<string>();
                    PropertyDescriptorCollection properties = TypeDescriptor.GetProperties(this);
                    foreach (PropertyDescriptor property in properties)
                    {
                        foreach (Attribute attr in property.Attributes)
                        {
                            CxsAttributeDependencyAttribute cxsAttribute = attr as CxsAttributeDependencyAttribute;
                            if (cxsAttribute != null)
                            {
                                // A property with several CxsAttributeDependency entries, such as
                                // Name, is added once for each changed dependency. It can
                                // therefore raise PropertyChanged more than once per refresh.
                                if (changedSortedAttributes.BinarySearch(cxsAttribute.AttributeName) >= 0)
                                {
                                    changedProperties.Add(property.Name);
                                }
                            }
                        }
                    }

                    foreach (string property in changedProperties)
                    {
                        RaisePropertyChanged(property);
                    }
                }

                if (nodesChangedArgs != null)
                {
                    CxsNodesChangedRecord changedNode = new CxsNodesChangedRecord(this);
                    foreach (string attr in changedSortedAttributes)
                    {
                        changedNode.AddAttribute(attr);
                    }

                    nodesChangedArgs.AddChange(changedNode);
                }
            }
        }

        internal void AddToRefreshRequest(CxsBatchRequestData getRequests, CxsNodeRefreshOptions options)
        {
            ICxsCaseAdapterNodeTraits traits = _Case.AdapterNodeTraits;

            CxsNodeRefreshUpdateSetting updateSetting = CxsNodeRefreshUpdateSetting.Default;
            if (options != null)
            {
                updateSetting = options.UpdateSetting;
            }

            // Default resolves to ExcludeKnownConstants. UpdateNone adds nothing, yet RefreshData
            // still runs, and EnsureNodeTraits depends on that to validate and bind the node.
            if (updateSetting == CxsNodeRefreshUpdateSetting.Default)
            {
                updateSetting = CxsNodeRefreshUpdateSetting.ExcludeKnownConstants;
            }

            if (updateSetting == CxsNodeRefreshUpdateSetting.UpdateNone)
            {
                return;
            }

            // The canonical index is looked up after the first AddRequest for this node. Later
            // requests reuse it through the index overload instead of the path.
            int nodeIndex = -1;

            // Exceptional case: Only explicitly included attributes
            // and the dependencies of explicitly included properties are fetched
            if ((updateSetting == CxsNodeRefreshUpdateSetting.UpdateInclusionsOnly) && (options != null))
            {
                if (options.IncludedProperties.Count == 0)
                {
                    foreach (string attr in options.IncludedAttributes)
                    {
                        // When the node is not bound, _SortedAttributes may be null. In that case
                        // every included attribute is requested without a validity check.
                        if (_SortedAttributes != null && _SortedAttributes.BinarySearch(attr) < 0)
                        {
                            continue;
                        }

                        if (traits.ShouldExcludeAttributeFromCache(attr))
                        {
                            continue;
                        }

                        if (nodeIndex >= 0)
                        {
                            getRequests.AddRequest(nodeIndex, attr);
                        }
                        else
                        {
                            getRequests.AddRequest(_Path, attr);
                            nodeIndex = getRequests.GetCanonicalPathIndex(_Path);
                        }
                    }
                }
                else
                {
                    List<string> attrsToRefresh = new List<string>();
                    foreach (string attr in options.IncludedAttributes)
                    {
                        if (_SortedAttributes != null && _SortedAttributes.BinarySearch(attr) < 0)
                        {
                            continue;
                        }

                        int attrIndex = attrsToRefresh.BinarySearch(attr);
                        if (attrIndex < 0)
                        {
                            attrsToRefresh.Insert(~attrIndex, attr);
                        }
                    }

                    PropertyDescriptorCollection properties = TypeDescriptor.GetProperties(this);
                    foreach (string propName in options.IncludedProperties)
                    {
                        PropertyDescriptor property = properties.Find(propName, false);
                        if (property != null)
                        {
                            foreach (Attribute attr in property.Attributes)
                            {
                                CxsAttributeDependencyAttribute cxsAttr = attr as CxsAttributeDependencyAttribute;
                                if (cxsAttr != null)
                                {
                                    int attrIndex = attrsToRefresh.BinarySearch(cxsAttr.AttributeName);
                                    if (attrIndex < 0)
                                    {
                                        attrsToRefresh.Insert(~attrIndex, cxsAttr.AttributeName);
                                    }
                                }
                            }
                        }
                    }

                    foreach (string attr in attrsToRefresh)
                    {
                        if (traits.ShouldExcludeAttributeFromCache(attr))
                        {
                            continue;
                        }

                        if (nodeIndex >= 0)
                        {
                            getRequests.AddRequest(nodeIndex, attr);
                        }
                        else
                        {
                            getRequests.AddRequest(_Path, attr);
                            nodeIndex = getRequests.GetCanonicalPathIndex(_Path);
                        }
                    }
                }

                return;
            }


            // For all other cases, all non-constant attributes get refreshed

            List<string> explicitInclusions = new List<string>();
            if (options != null && options.HasPropertyInclusionsOrExclusions)
            {
                PropertyDescriptorCollection properties = TypeDescriptor.GetProperties(this);
                foreach (PropertyDescriptor property in properties)
                {
                    bool? willPropertyUpdate = options.WillPropertyUpdate(property.Name);
                    if ((null != willPropertyUpdate) && willPropertyUpdate.Value)
                    {
                        foreach (Attribute attr in property.Attributes)
                        {
                            CxsAttributeDependencyAttribute cxsAttr = attr as CxsAttributeDependencyAttribute;
                            if (cxsAttr != null)
                            {
                                if (traits.ShouldExcludeAttributeFromCache(cxsAttr.AttributeName))
                                {
                                    continue;
                                }

                                int attrIndex = explicitInclusions.BinarySearch(cxsAttr.AttributeName);
                                if (attrIndex < 0)
                                {
                                    explicitInclusions.Insert(~attrIndex, cxsAttr.AttributeName);
                                }
                            }
                        }
                    }
                }
            }

            // This walks every valid attribute. _SortedAttributes must not be null here, and a
            // default-constructed node starts with an empty list.
            foreach(string attr in _SortedAttributes)
            {
                if (traits.ShouldExcludeAttributeFromCache(attr))
                {
                    continue;
                }

                bool? updateAttr = null;
                // The decision follows a fixed priority. A property inclusion forces the
                // attribute. Otherwise the per-attribute answer from the options applies. Only
                // when both are undecided does the update setting choose.
                if (explicitInclusions.BinarySearch(attr) >= 0)
                {
                    updateAttr = true;
                }
                else if (options != null)
                {
                    updateAttr = options.WillAttributeUpdate(attr);
                }

                if (updateAttr == null)
                {
                    switch (updateSetting)
                    {
                        case CxsNodeRefreshUpdateSetting.UpdateAll:
                            updateAttr = true;
                            break;

                        case CxsNodeRefreshUpdateSetting.UpdateInclusionsOnly:
                            updateAttr = false;
                            break;

                        case CxsNodeRefreshUpdateSetting.UpdateNone:
                            updateAttr = false;
                            break;

                        case CxsNodeRefreshUpdateSetting.Default:
                        case CxsNodeRefreshUpdateSetting.ExcludeKnownConstants:
                            if (_CachedAttributeData == null)
                            {
                                updateAttr = true;
                            }
                            else if (IsAttributeConstant(attr))
                            {
                                // A constant attribute is fetched only until it is first cached.
                                // Once it is held, later refreshes skip it.
                                updateAttr = !_CachedAttributeData.ContainsKey(attr);
                            }
                            else
                            {
                                updateAttr = true;
                            }

                            break;

                        default:
                            updateAttr = false;
                            break;
                    }
                }

                if (updateAttr != null && updateAttr.Value)
                {
                    if (nodeIndex >= 0)
                    {
                        getRequests.AddRequest(nodeIndex, attr, _UnitsSpec);
                    }
                    else
                    {
                        getRequests.AddRequest(_Path, attr, _UnitsSpec);
                        nodeIndex = getRequests.GetCanonicalPathIndex(_Path);
                    }
                }
            }
        }

        internal void InternalSetUnitsSpec(string value, CxsNodesChangedEventArgs nodesChangedArgs)
        {
            // Changing the units spec does not go through SetAttribute. The spec is stored
            // locally, and a change record with "uom" is emitted so listeners can refetch values
            // in the new units.
            if (value == _UnitsSpec)
            {
                return;
            }

            _UnitsSpec = value;
            RaisePropertyChanged("UnitsSpec");
            RaisePropertyChanged("Units");

            if (nodesChangedArgs != null)
            {
                CxsNodesChangedRecord changedNode = new CxsNodesChangedRecord(this);
                changedNode.AddAttribute("uom");
                nodesChangedArgs.AddChange(changedNode);
            }
        }

        private void RaisePropertyChanged(string propertyName)
        {
            // The delegate is copied to a local first, so a handler removed concurrently cannot
            // null it between the check and the call.
            PropertyChangedEventHandler changed = _PropertyChangedHandlers;
            if (null != changed)
            {
                try
                {
                    changed(this, new PropertyChangedEventArgs(propertyName));
                }
                catch { }
            }
        }

        private void EnsureNodeTraits()
        {
            // IsValidAttribute, ValidAttributes and ValueType can each trigger a server refresh
            // through this call when the node is unbound.
            if (!IsBound && _Case != null && _Case.AutoRetrieveMissingNodeData)
            {
                CxsNodeRefreshOptions options = new CxsNodeRefreshOptions();
                // UpdateNone with full validation binds the traits without fetching any attribute
                // values.
                options.UpdateSetting = CxsNodeRefreshUpdateSetting.UpdateNone;
                options.ValidationSetting = CxsNodeRefreshValidationSetting.ValidateAllNodes;

                RefreshData(options);
            }
        }

        private void InternalSetIsBound(bool value)
        {
            // IsBound is raised only on an actual transition, so repeated resets do not notify.
            if (value != _IsBound)
            {
                _IsBound = value;
                RaisePropertyChanged("IsBound");
            }
        }

        private static string RemoveDoublePeriodFromPath(string origPath)
        {
            if (string.IsNullOrEmpty(origPath))
            {
                return origPath;
            }

            string removedDoublePeriodsPath = origPath;
            if (origPath.Contains(".."))
            {
                StringBuilder modifiedPath = new StringBuilder();
                for (int i = 0; i < origPath.Length; ++i)
                {
                    // Each character is dropped when it, together with the one before it, forms
                    // "..". So a run of dots collapses to a single dot. For example, "a..b"
                    // becomes "a.b" and "a...b" also becomes "a.b". The first character is always
                    // kept.
                    if (i == 0 || origPath.Substring(i - 1, 2) != "..")
                    {
                        modifiedPath.Append(origPath.Substring(i, 1));
                    }
                }

                removedDoublePeriodsPath = modifiedPath.ToString();
            }

            return removedDoublePeriodsPath;
        }

        #region private data

        PropertyChangedEventHandler _PropertyChangedHandlers;
        CxsCase _Case = null;
        bool _IsBound = false;
        string _Path;
        string _UnitsSpec;
        List<string> _SortedAttributes;
        Dictionary<string, object> _CachedAttributeData;
        WeakReference _ChildNodesReference;
        CxsNodeValueType _ValueType;

        #endregion
    }
}
