/*
 * Connects variables to a DevExpress tree list in both directions. ZALDETIAVariableTypeConverter
 * wraps a ZALDETIAVariableBase in a ZALDETIAVariableTreeListController when a data pointer is
 * requested. The controller holds the variable and, once SetTreeListNode is called, the tree node;
 * it chooses the node's state image and answers column values.
 * ZALDETIAVariableTreeListControllerTypeConverter maps a controller, or a TreeListNode whose Tag
 * holds one, back to the variable.
 */
using System;
using System.ComponentModel;
using System.Collections.Generic;
using DevExpress.XtraTreeList.Nodes;
using DevExpress.XtraTreeList.Columns;
using System.Reflection;
using System.ComponentModel.Design;

namespace BelneLia.ASWXL.ZALDETIA
{
    /// <summary>
    /// Lets an ZALDETIAVariableBase be wrapped into a tree-list controller when the tree asks for
    /// IASWNodeDataPointer.
    /// </summary>
    class ZALDETIAVariableTypeConverter: TypeConverter
    {
        public override bool CanConvertTo(ITypeDescriptorContext context, Type destinationType)
        {
            if (destinationType == typeof(IASWNodeDataPointer))
            {
                return true;
            }

            return base.CanConvertTo(context, destinationType);
        }

        public override object ConvertTo(ITypeDescriptorContext context, System.Globalization.CultureInfo culture, object value, Type destinationType)
        {
            if (destinationType == typeof(IASWNodeDataPointer))
            {
                // For values that are not variables, the base converter is used, and it throws
                // NotSupportedException for targets other than string.
                ZALDETIAVariableBase asivar = value as ZALDETIAVariableBase;
                if (asivar != null)
                {
                    // Each conversion creates a new controller, which has no tree node until
                    // SetTreeListNode is called.
                    return new ZALDETIAVariableTreeListController(asivar);
                }
            }

            return base.ConvertTo(context, culture, value, destinationType);
        }
    }

    // ZALDETIAVariableTreeControllers expect to be placed in a TreeList Node
    [TypeConverter(typeof(ZALDETIAVariableTreeListControllerTypeConverter))] 
    internal class ZALDETIAVariableTreeListController : IASWNodeDataPointer, ITreeListNodeEvents
    {
        TreeListNode _node = null;
        /// <summary>
        /// Every member except the constructor and HasChildren uses this variable without checking
        /// it for null.
        /// </summary>
        ZALDETIAVariableBase _pimpl = null;
        #region Public Interface
        public TreeListNode Node
        {
            get
            {
                return _node;
            }
        }

        public IVariable Variable
        {
            get
            {
                return _pimpl;
            }
        }
        #endregion

        public ZALDETIAVariableTreeListController(ZALDETIAVariableBase variable)
        {
            _pimpl = variable;
            // Has no effect here because _node is still null; the image is first set when
            // SetTreeListNode attaches the node.
            UpdateStateImage();
        }

        private void UpdateStateImage()
        {
            // Without a node, the image is left alone. Rank 0, as for a leaf cache variable, or a
            // missing variable shows a document icon; any other rank shows an open or closed
            // folder according to Expanded.
            if (_node != null)
            {
                if (_pimpl == null || _pimpl.Rank == 0)
                {
                    _node.StateImageIndex = ASWTreeList.GetImageIndex(ASWTreeList.ImageOffset.NewDoc);
                }
                else
                {
                    if (_node.Expanded)
                    {
                        _node.StateImageIndex = ASWTreeList.GetImageIndex(ASWTreeList.ImageOffset.FolderOpen);
                    }
                    else
                    {
                        _node.StateImageIndex = ASWTreeList.GetImageIndex(ASWTreeList.ImageOffset.FolderClosed);
                    }
                }
            }
        }

        #region ITreeListNodeEvents
        bool ITreeListNodeEvents.OnBeforeChangeExpanded(bool newVal)
        {
            // Expansion is never vetoed.
            return true;
        }

        // Always return true from the pre-focus node event
        bool ITreeListNodeEvents.OnBeforeFocusNode()
        {
            return true;
        }

        void ITreeListNodeEvents.OnAfterChangeExpanded(int prevIndex)
        {
            // Keeps the folder icon in step with the new expanded state.
            UpdateStateImage();            
        }

        // Show the variable's Prompt in the tree's status line
        void ITreeListNodeEvents.OnAfterFocusNode()
        {
            // Only ASWTreeList trees get a prompt. Prompt is found ignoring case, and a missing
            // property or null value clears the status line.
            if (_node != null)
            {
                ASWTreeList tree = _node.TreeList as ASWTreeList;
                if (tree != null)
                {
                    PropertyDescriptor pdName;

                    pdName = _pimpl.GetProperties(null).Find("Prompt",true);
                    object res = null;
                    if (pdName != null)
                    {
                        res = pdName.GetValue(_pimpl);
                    }
                    tree.StatusPrompt = (res != null)?res.ToString():string.Empty;
                }
            }
        }
        #endregion

        #region IASWNodeDataPointer Members

        public bool CanHaveChildren
        {
            // Always reports that children are possible; HasChildren asks the variable for the
            // actual answer.
            get { return true; }
        }

        public bool HasChildren
        {
            get {
                if (_pimpl == null) { return false; }
                return _pimpl.HasChildren;
            }
        }
        #endregion

        
        public object GetValue(object columnID)
        {

            // Only TreeListColumn ids are answered; anything else gives null.
            TreeListColumn tlc = columnID as TreeListColumn;
            if (tlc != null)
            {
                // check for properties in the cache first, as  they may not be
                // actually bound as .NET properties yet (like Dictionaries)
                PropertyDescriptorCollection pdc = TypeDescriptor.GetProperties(_pimpl);
                if (pdc != null)
                {
                    PropertyDescriptor pdselect = pdc.Find(tlc.FieldName, true);
                    if (pdselect != null)
                    {
                        return pdselect.GetValue(_pimpl);
                    }

                }

                // if not, then fallback to instance properties
                PropertyInfo instpropinfo = _pimpl.GetType().GetProperty(tlc.FieldName);
                // Reflection looks up the field name by exact, case-sensitive match among public
                // properties, unlike the case-insensitive descriptor search above.
                if (instpropinfo != null)
                {
                    return instpropinfo.GetValue(_pimpl, null);
                }
            }

            return null;
        }

        /// <summary>
        /// Edits made through the tree are ignored.
        /// </summary>
        public void SetValue(object columnID)
        {
            // no op
        }

        #region IDataObject Members

        public System.Collections.IList Children
        {
            get { return _pimpl.Children;  }
        }
        #endregion


        #region IASWNodeDataPointer Members

        public object UnderlyingObject
        {
            get { return _pimpl; }
        }

        public void SetTreeListNode(TreeListNode node)
        {
            _node = node;
            UpdateStateImage();
        }

        #endregion

        #region IVariable Members

        public int Rank
        {
            get { return _pimpl.Rank; }
        }

        public string Path
        {
            get { return _pimpl.Path; }
        }

        #endregion
    }

    class ZALDETIAVariableTreeListControllerTypeConverter : TypeConverter
    {
        public override bool CanConvertTo(ITypeDescriptorContext context, Type destinationType)
        {
            if (destinationType == typeof(IVariable)) { return true; }
            return base.CanConvertTo(context, destinationType);
        }

        public override object ConvertTo(ITypeDescriptorContext context, System.Globalization.CultureInfo culture, object value, Type destinationType)
        {
            // Only controller instances convert to IVariable; other values go to the base
            // converter.
            if (destinationType == typeof(IVariable) && value is ZALDETIAVariableTreeListController)
            {
                ZALDETIAVariableTreeListController astlc = (ZALDETIAVariableTreeListController)value;
                return astlc.Variable;
            }

            return base.ConvertTo(context, culture, value, destinationType);
        }

        public override object ConvertFrom(ITypeDescriptorContext context, System.Globalization.CultureInfo culture, object value)
        {
            // A TreeListNode converts to the variable of the controller in its Tag. A node whose
            // Tag is not a controller falls through to the base converter.
            if (value is TreeListNode)
            {
                TreeListNode tln = (TreeListNode)value;
                ZALDETIAVariableTreeListController astlc = tln.Tag as ZALDETIAVariableTreeListController;
                if (astlc != null)
                {
                    return astlc.Variable;
                }
            }

            return base.ConvertFrom(context, culture, value);
        }

        public override bool CanConvertFrom(ITypeDescriptorContext context, Type sourceType)
        {
            // Matches ConvertFrom: TreeListNode is added to the source types the base accepts.
            if (sourceType == typeof(TreeListNode)) { return true; }
            return base.CanConvertFrom(context, sourceType);
        }
    }
}
