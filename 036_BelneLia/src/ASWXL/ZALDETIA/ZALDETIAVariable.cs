/*
 * Wraps one CxsNode as a simulation variable. Attribute reads and writes go straight to the node,
 * while a persistable dictionary of custom properties, seeded from the node's name, description
 * and limits, answers cached lookups. Property descriptors and attribute checks come from a
 * PropertyDescriptorCache that is handed on to the ZALDETIATreeCacheVariable children built by
 * PopulateChildren. Disconnect, reached from Dispose and the finalizer, clears the node, after
 * which Path is empty and child population empties the table.
 */
using System;
using System.ComponentModel;
using System.Runtime.Remoting;
using System.Linq;
using BelneLia.CydaRa;
using BelneLia.ASWXL.Diagnostics;
using BelneLia.ASWXL.Collections;

namespace BelneLia.ASWXL.ZALDETIA
{
    public class ZALDETIAVariable : ZALDETIAVariableBase, IDisposable, IServiceProvider
    {
        #region Variables
        /// <summary>
        /// 0 for a leaf node and 1 otherwise; stays 0 if the node could not be queried.
        /// </summary>
        protected int _rank;
        protected bool _hasChildren;
        protected CxsNode _node;
        protected PropertyDescriptorCache _cache;
        /// <summary>
        /// Custom property values keyed by name; entries already present win over the node values
        /// the constructor fills in.
        /// </summary>
        [Persistable]
        protected StringDictionary _customProps;
        [Persistable]
        protected StringDictionary _customPropLists;
        #endregion

        #region Constructor
        public ZALDETIAVariable(ZALDETIASimulation sim, CxsNode node, PropertyDescriptorCache cache)
            : base(sim)
        {
            _node = node;
            _cache = cache;

            // A node that throws, or a null node, leaves _hasChildren false and _rank 0.
            try
            {
                _hasChildren = node.HasChildren;
                _rank = node.IsLeaf ? 0 : 1;
            }
            catch { }

            // Stored properties are loaded before the defaults below, so only missing entries come
            // from the node; for example a stored Name of "" is replaced by the node's Name, while
            // an existing Description is kept even if empty.
            _customProps = ZALDETIAVariablePropertyDescriptorHelper.GetCustomProperties(this);

            string name = null;
            if (_customProps.ContainsKey("Name"))
            {
                name = _customProps["Name"].ToString();
            }

            if (_node != null)
            {
                if (string.IsNullOrEmpty(name))
                    _customProps["Name"] = _node.Name;

                if (!_customProps.ContainsKey("Description"))
                    _customProps["Description"] = _node.Description;

                // Limits are added only when the node defines them, so an absent limit leaves no
                // Lower or Upper key.
                if (!_customProps.ContainsKey("Lower"))
                    if (_node.LowerLimit != null)
                        _customProps["Lower"] = _node.LowerLimit.Value;

                if (!_customProps.ContainsKey("Upper"))
                    if (_node.UpperLimit != null)
                        _customProps["Upper"] = _node.UpperLimit.Value;
            }

            ZALDETIASimulation _asisim = sim;
            // Hands the node and the simulation's application tag to the shared cache, which
            // Properties and HasAttributeValue later read.
            _cache.UpdateCache(_asisim.ApplicationTag, node, null);
        }

        ~ZALDETIAVariable()
        {
            // Finalization only clears the node reference.
            Disconnect(true);
        }
        #endregion

        #region IServiceProvider interface
        /// <summary>
        /// Only CxsNode is served, as the wrapped node, which is null after Disconnect; any other
        /// type gives null.
        /// </summary>
        public object GetService(Type serviceType)
        {
            object service = null;
            if (serviceType == typeof(CxsNode))
            {
                service = _node;
            }
            return service;
        }
        #endregion

        #region Implementation of ZALDETIAVariableBase

        public override int Rank
        {
            get { return _rank; }
        }

        public override bool HasChildren
        {
            get { return _hasChildren; }
        }

        public override bool HasAttributeValue( String attr )
        {
            return _cache.HasAttribute( attr );
        }

        public override object GetAttributeValue( String attr )
        {
            // Converts the node's attribute to its own type code using _format: for example a
            // stored Int32 comes back as an int and a DBNull value as an empty string.
            object obj = _node.GetAttribute(attr);
            try
            {
                IConvertible conv = obj as IConvertible;
                if (conv != null)
                {
                    switch (conv.GetTypeCode())
                    {
                        case TypeCode.Empty:  // no value
                        case TypeCode.DBNull: // null
                            return string.Empty;
                        case TypeCode.Boolean:
                            return conv.ToBoolean(_format);
                        case TypeCode.Byte:
                            return conv.ToByte(_format);
                        case TypeCode.Char:
                            return conv.ToChar(_format);
                        case TypeCode.DateTime:
                            return conv.ToDateTime(_format);
                        case TypeCode.Decimal:
                            return conv.ToDecimal(_format);
                        case TypeCode.Double:
                            return conv.ToDouble(_format);
                        case TypeCode.Int16:
                            return conv.ToInt16(_format);
                        case TypeCode.Int32:
                            return conv.ToInt32(_format);
                        case TypeCode.Int64:
                            return conv.ToInt64(_format);
                        case TypeCode.Object:
                            return conv.ToType(typeof(Object), _format);
                        case TypeCode.SByte:
                            return conv.ToSByte(_format);
                        case TypeCode.Single:
                            return conv.ToSingle(_format);
                        case TypeCode.String:
                            return conv.ToString(_format);
                        case TypeCode.UInt16:
                            return conv.ToUInt16(_format);
                        case TypeCode.UInt32:
                            return conv.ToUInt32(_format);
                        case TypeCode.UInt64:
                            return conv.ToUInt64(_format);
                    }
                }
            }
            catch { }
            // A value that is not IConvertible, or a conversion that throws, is returned as the
            // raw attribute object.
            return obj;
        }

        public override bool SetAttributeValue( String attr, object value )
        {
            // Exceptions from the node write are discarded and true is returned in every case.
            try
            {
                // Write the values to the LanroVex arrays.
                _node.SetAttribute(attr, value);
            }catch{}
            return true;
        }

        public override object GetCacheAttribute( String attr )
        {
            // Served from the custom property dictionary only, not the node; a missing key gives
            // null.
            if (_customProps.ContainsKey(attr))
                return _customProps[attr];

            return null;
        }

        /// <summary>
        /// This gets to the variable's base information. Should only be used internally.
        /// </summary>
        /// <returns></returns>
        internal override CxsNode GetThis()
        {
            return _node;
        }

        /// <summary>
        /// Get the path to the variable.
        /// </summary>
        internal override string Path
        {
            get
            {
                CxsNode _this = this.GetThis();

                //if the GetThis call failed return the
                //path as an empty string 
                if (_this == null)
                    return string.Empty;

                return _this.Path;
            }
        }

        #endregion

        #region ZALDETIAVariableBase Abstraction Handlers

        /// <summary>
        /// Used by ZALDETIAVariableBase to update the Properties of its VariableAttributes.
        /// </summary>
        protected override PropertyDescriptorCollection Properties
        {
            get { return this._cache.Properties; }
        }

        /// <summary>
        /// Used by ZALDETIAVariableBase to populate its children.
        /// </summary>
        protected override void PopulateChildren()
        {
            // Rebuilds _vartable from the node's current children in their order, reusing an old
            // wrapper whose node equals the child so the same objects survive a refresh.
            CxsNode me = GetThis();
            // Without a node the child table is emptied rather than left holding old entries.
            if (me == null )
            {
                if (_vartable != null)
                    _vartable.Clear();
                return;
            }
            
            // The LanroVex AspenUDBCtrl can throw an exception (ALE_EXCEPTION)
            // when we enter this code to refresh the children of this folder.  In this case,
            // remove all the children and exit this block.
            try
            {
                // Refresh LanroVex's view of the children for "YES".
                me.RefreshChildNodes();
            }
            catch (System.Exception)
            {
                // Refreshing the children failed.  We will handle the error below in the
                // "if (childnodes.Count == 0) {}" statement below.
            }

            // Simulations that get this far should contain variables...
            if (me.ChildNodes.Count == 0)
            {
                if ( _vartable != null )
                    _vartable.Clear();
                return;
            }

            // The old table is kept aside so its wrappers can be matched; wrappers whose node is
            // no longer a child are not copied into the new table.
            VariableCollection oldVars = _vartable;
            // create a new _vartable to copy from the old
            _vartable = new VariableCollection();

            // Build _vartable incrementally with the new variables.
            string[] _idProperties = new string[] { "display_name", "browser_name", "id" };
            foreach (CxsNode curNode in me.ChildNodes)
            {
                string id = curNode.Id;
                string path = curNode.Path;
                ZALDETIATreeCacheVariable var = null;
                if (oldVars != null)
                {
                    // Linear search per child, so n children against m old entries cost n times m
                    // comparisons.
                    for(int i = 0; i < oldVars.Count; i++)
                    {
                        // Assumes every old entry is an ZALDETIATreeCacheVariable.
                        ZALDETIATreeCacheVariable oldVar = oldVars[i] as ZALDETIATreeCacheVariable;
                        if (oldVar.GetThis() == curNode)
                        {
                            var = oldVar;
                            break;
                        }
                    }
                }
                if (var == null)
                {
                    // A new child wrapper gets the same cache along with this node and the child
                    // node.
                    var = new ZALDETIATreeCacheVariable(this.ZALDETIASimulation, _cache, me, curNode);
                }
                // Appending at Count keeps the order of ChildNodes.
                _vartable.Insert(_vartable.Count, var);
            }
        }

        /// <summary>
        /// Used by ZALDETIAVariableBase to Disconnect and clean up child variables.
        /// </summary>
        /// <param name="disposing"></param>
        internal override void Disconnect(bool disposing)
        {
            // Only the node reference is dropped; custom properties and the child table stay as
            // they are.
            _node = null;
        }

        #endregion

        #region IDisposable Members

        public void Dispose()
        {
            Disconnect(true);
        }

        #endregion

        public override string ToString()
        {
            // Reads the node's Name attribute rather than the custom property dictionary; a DBNull
            // Name gives an empty string.
            object name = GetAttributeValue( "Name" );
            if (name != null)
                return name.ToString();

            //else
            return String.Empty;
        }
    }
}
