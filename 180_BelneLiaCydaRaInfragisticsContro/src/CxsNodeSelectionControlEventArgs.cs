using System;
using System.Collections.Generic;

namespace BelneLia.CydaRa.InfragisticsControls
{
    /// <summary>
    /// Event args for the AddingToSelection event
    /// </summary>
    public class AddingToSelectionEventArgs : EventArgs
    {

        /// <summary>
        /// Holds the list passed by the raiser, not a copy. A handler that changes NodesToAdd
        /// changes that same list.
        /// </summary>
        private List<CxsNode> _Selection = null;

        /// <summary>
        /// Initializes a new instance of the <see cref="AddingToSelectionEventArgs"/> class.
        /// </summary>
        /// <param name="selection">The selection.</param>
        public AddingToSelectionEventArgs(List<CxsNode> selection)
        {
            this._Selection = selection;
        }

        /// <summary>
        /// Gets the selection.
        /// </summary>
        /// <value>The selection.</value>
        public List<CxsNode> NodesToAdd {get {return this._Selection;} }

    }

    /// <summary>
    /// Event args for the AddedToSelection event
    /// </summary>
    public class AddedToSelectionEventArgs : EventArgs
    {
        /// <summary>
        /// Holds the caller's list as it was given. It may be null if null was passed, since
        /// nothing here checks it.
        /// </summary>
        private List<CxsNode> _Selection = null;

        /// <summary>
        /// Initializes a new instance of the <see cref="AddedToSelectionEventArgs"/> class.
        /// </summary>
        /// <param name="selection">The selection.</param>
        public AddedToSelectionEventArgs(List<CxsNode> selection)
        {
            this._Selection = selection;
        }

        /// <summary>
        /// Gets the selection.
        /// </summary>
        /// <value>The selection.</value>
        public List<CxsNode> NodesAdded { get { return this._Selection; } }

    }

    /// <summary>
    /// Event args for the RemovingFromSelection event
    /// </summary>
    public class RemovingFromSelectionEventArgs : EventArgs
    {
        /// <summary>
        /// Same reference semantics as in AddingToSelectionEventArgs: the list is shared with the
        /// raiser.
        /// </summary>
        private List<CxsNode> _Selection = null;

        /// <summary>
        /// Initializes a new instance of the <see cref="RemovingFromSelectionEventArgs"/> class.
        /// </summary>
        /// <param name="selection">The selection.</param>
        public RemovingFromSelectionEventArgs(List<CxsNode> selection)
        {
            this._Selection = selection;
        }

        /// <summary>
        /// Gets the selection.
        /// </summary>
        /// <value>The selection.</value>
        public List<CxsNode> NodesToRemove { get { return this._Selection; } }

    }

    /// <summary>
    /// Event args for the RemovedFromSelection event
    /// </summary>
    public class RemovedFromSelectionEventArgs : EventArgs
    {
        /// <summary>
        /// Same reference semantics: the list is shared with the raiser, and null is stored as
        /// given.
        /// </summary>
        private List<CxsNode> _Selection = null;

        /// <summary>
        /// Initializes a new instance of the <see cref="RemovedFromSelectionEventArgs"/> class.
        /// </summary>
        /// <param name="selection">The selection.</param>
        public RemovedFromSelectionEventArgs(List<CxsNode> selection)
        {
            this._Selection = selection;
        }

        /// <summary>
        /// Gets the NodesRemoved.
        /// </summary>
        /// <value>The selection.</value>
        public List<CxsNode> NodesRemoved { get { return this._Selection; } }

    }
}
