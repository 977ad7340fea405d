using BelneLia.Visualisation.CommonShell;
using System;

namespace BelneLia.EquipmentAnalysis.Infrastructure.Events
{
    using static Common;

    /// <summary>
    /// Event used to update the PSV tree view.
    /// </summary>
    public class UpdatePSVTreeViewEvent : RoutedCompositePresentationEvent<UpdatePSVTreeViewEventArgs>
    {
        public UpdatePSVTreeViewEvent()
        {
            // Routing is fixed at construction, so publishers do not choose it.
            this.RoutingStrategy = CompositeEventRoutingStrategy.AllViews;
        }
    }

    /// <summary>
    /// EventArgs for the UpdatePSVTreeViewEvent.
    /// </summary>
    public class UpdatePSVTreeViewEventArgs : System.EventArgs
    {
        /// <summary>
        /// Defaults to Reload, so args published without setting Operation ask for a full reload.
        /// </summary>
        private TreeViewOperation _defaultOp = TreeViewOperation.Reload;

        /// <summary>
        /// Represents the operation to be applied to the view
        /// </summary>
        public TreeViewOperation Operation
        {
            get { return _defaultOp; }
            set
            {
                // Skips only a same-value assignment; the result matches a plain assignment, and
                // no change is raised.
                if (_defaultOp != value)
                {
                    _defaultOp = value;
                }
            }
        }

        /// <summary>
        /// The path of the PSV node in navigator view.
        /// Related to the operations of ReloadChildren, Delete, Rename, LoadCaseScreen, Shortcut
        /// </summary>
        public string NodeVisualPath { get; set; }
        /// <summary>
        /// To specify whether this object has to be displayed on the screen
        /// </summary>
        public bool ShowScreen { get; set; }
        /// <summary>
        /// To specify the type of the 'nodevisualpath' object
        /// </summary>
        public string NodeType { get; set; }
        /// <summary>
        /// Related to the ShortCut operation.
        /// </summary>
        public ScreenSubject ScreenSubject { get; set; }
        /// <summary>
        /// Model Key of the object for which the tree node is under interest.
        /// </summary>
        public PsvModelKey ModelKey { get; set; }
    }
}
