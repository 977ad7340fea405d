/*
 * Adapts a ZALDETIASimulation to a tree-list node: children, rank and path come from the
 * simulation's root variable, and column values are read from the simulation's public properties
 * by reflection. The constructor subscribes to ActiveChanged; when it fires, the bound node is
 * resynchronized and its folder icon redrawn, and expanding or collapsing redraws the icon as
 * well. Dispose unsubscribes and drops the simulation.
 */
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraTreeList.Nodes;
using System;
using System.Collections;
using System.Reflection;

namespace BelneLia.ASWXL.ZALDETIA
{
    internal class ZALDETIASimulationPtr : IASWNodeDataPointer, IDisposable, ITreeListNodeEvents
    {
        private ZALDETIASimulation _pimpl;
        /// <summary>
        /// Tree node bound through SetTreeListNode; while it is null, icon and resync updates are
        /// skipped.
        /// </summary>
        TreeListNode parent;

        internal ZALDETIASimulationPtr(ZALDETIASimulation pimpl)
        {
            this._pimpl = pimpl;
            pimpl.ActiveChanged += new SimulationEventHandler(ZALDETIASimulation_ActiveChanged);
        }

        #region IASWNodeDataPointer Members

        public bool CanHaveChildren
        {
            get
            {
                return true;
            }
        }

        public bool HasChildren
        {
            get
            {
                // An inactive simulation reports no children even if its root has some.
                if (_pimpl.Active)
                {
                    ZALDETIAVariableBase root = _pimpl.Root as ZALDETIAVariableBase;
                    if (root != null)
                        return root.HasChildren;
                }
                return false;
            }
        }

        public virtual IList Children
        {
            get
            {
                // Returns the root's list without checking Active; null when the root is not a
                // ZALDETIAVariableBase.
                ZALDETIAVariableBase root = _pimpl.Root as ZALDETIAVariableBase;
                if (root == null)
                    return null;

                return root.Children;
            }
        }

        /// <summary>
        /// The column's FieldName is looked up as a public property of the simulation's runtime
        /// type, so a column named after a property shows that property's value; unknown names,
        /// non-column ids and a disposed pointer give null.
        /// </summary>
        public object GetValue(object columnID)
        {
            TreeListColumn col = columnID as TreeListColumn;
            if (col != null && _pimpl != null)
            {
                PropertyInfo pinfo = _pimpl.GetType().GetProperty(col.FieldName);
                if (pinfo != null)
                {
                    return pinfo.GetValue(_pimpl, null);
                }
                return null;
            }
            return null;
        }

        public void SetValue(object columnID)
        {
        }

        public object UnderlyingObject
        {
            get
            {
                return _pimpl;
            }
        }

        public void SetTreeListNode(TreeListNode node)
        {
            this.parent = node;
            UpdateStateImage();
        }

        public int Rank
        {
            get
            {
                // Defaults to 1 when the simulation has no ZALDETIAVariableBase root.
                ZALDETIAVariableBase root = _pimpl.Root as ZALDETIAVariableBase;
                if (root == null)
                    return 1;

                return root.Rank;
            }
        }

        public String Path
        {
            get
            {
                ZALDETIAVariableBase root = _pimpl.Root as ZALDETIAVariableBase;
                if (root == null)
                    return String.Empty;

                return root.Path;
            }
        }

        #endregion

        #region Private helpers

        /// <summary>
        /// Picks the open or closed folder image from the node's Expanded state, with success-first
        /// ordering for an active simulation and failure-first otherwise.
        /// </summary>
        void UpdateStateImage()
        {
            if (parent == null)
                return;

            ASWTreeList.ImageOrder imgOrder = (_pimpl != null && _pimpl.Active) ? ASWTreeList.ImageOrder.eSuccessFirst : ASWTreeList.ImageOrder.eFailureFirst;
            if (parent.Expanded)
            {
                parent.StateImageIndex = ASWTreeList.GetImageIndex(ASWTreeList.ImageOffset.FolderOpen, imgOrder);
            }
            else
            {
                parent.StateImageIndex = ASWTreeList.GetImageIndex(ASWTreeList.ImageOffset.FolderClosed, imgOrder);
            }
        }

        /// <summary>
        /// Asks the owning ASWTreeList to resynchronize the bound node, then refreshes the icon; a
        /// node in another kind of tree only gets the icon update.
        /// </summary>
        private void ZALDETIASimulation_ActiveChanged(object sender, ISimulationEventArgs e)
        {
            TreeListNode node = this.parent;
            if (node != null)
            {
                ASWTreeList tree = node.TreeList as ASWTreeList;
                if (tree != null)
                {
                    tree.Resynchronize(node);
                }
            }
            UpdateStateImage();
        }
        #endregion

        #region IDisposable Members

        /// <summary>
        /// Removing the handler stops the simulation from calling back into this pointer; a second
        /// call finds _pimpl null and does nothing.
        /// </summary>
        public void Dispose()
        {
            if (_pimpl != null)
            {
                _pimpl.ActiveChanged -= new SimulationEventHandler(ZALDETIASimulation_ActiveChanged);
                _pimpl = null;
            }
        }

        /// <summary>
        /// The explicit interface form adds GC.SuppressFinalize; otherwise it behaves like the
        /// public Dispose.
        /// </summary>
        void IDisposable.Dispose()
        {
            Dispose();
            GC.SuppressFinalize(this);
        }
        #endregion

        #region ITreeListNodeEvents
        /// <summary>
        /// Returning true allows every expand or collapse.
        /// </summary>
        public bool OnBeforeChangeExpanded(bool newVal)
        {
            return true;
        }

        public void OnAfterChangeExpanded(int prevIndex)
        {
            UpdateStateImage();
        }

        public bool OnBeforeFocusNode()
        {
            return true;
        }

        public void OnAfterFocusNode()
        {
        }
        #endregion
    }
}
