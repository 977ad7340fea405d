using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;

namespace BelneLia.Visualisation.CommonShell
{
    /// <summary>
    /// Abstract base class for NavigatorTreeView nodes.
    /// </summary>
    /// <remarks>
    /// To be used as collection items in the <see cref="NavigatorTreeView"/>; <see cref="NavigatorTreeView.NodeCollection"/> property.
    /// Define the core properties for the node - image, text and tool tip; as well as IsSelected, IsExpanded, IsEnabled, and helper functions.
    /// </remarks>
    public abstract class NavigatorTreeNode : INavigatorTreeNodeOwner
    {
        /// <summary>
        /// Gets the image for this node
        /// </summary>
        /// <value>The image.</value>
        public abstract ImageSource ImageReadOnly { get; }
        /// <summary>
        /// Gets the display text for this node
        /// </summary>
        /// <value>The text.</value>
        public abstract string TextReadOnly { get; }
        /// <summary>
        /// Gets the tool tip for this node
        /// </summary>
        /// <value>The tooltip.</value>
        public abstract string TooltipReadOnly { get; }
        /// <summary>
        /// Gets or sets a value indicating whether this instance is selected.
        /// </summary>
        /// <value><c>true</c> if this instance is selected; otherwise, <c>false</c>.</value>
        public abstract bool IsSelected { get; set; }
        /// <summary>
        /// Gets or sets a value indicating whether this instance is expanded.
        /// </summary>
        /// <value><c>true</c> if this instance is expanded; otherwise, <c>false</c>.</value>
        public abstract bool IsExpanded { get; set; }
        /// <summary>
        /// Gets or sets a value indicating whether this instance is enabled.
        /// </summary>
        /// <value><c>true</c> if this instance is enabled; otherwise, <c>false</c>.</value>
        public abstract bool IsEnabled { get; set; }
        /// <summary>
        /// Gets the child nodes of this node
        /// </summary>
        /// <value>The children.</value>
        public abstract NavigatorTreeNodeCollection Children { get; }

        /// <summary>
        /// Gets the name.
        /// </summary>
        /// <value>The name.</value>
        public abstract string KeyReadOnly { get; }

        /// <summary>
        /// Always reports visible and ignores any value assigned. Derived nodes must override both
        /// accessors to support hiding.
        /// </summary>
        public virtual bool IsVisible
        {
            get { return true; }
            set { }
        }
        /// <summary>
        /// Returns a <see cref="System.String"/> that represents this instance.
        /// </summary>
        /// <returns>
        /// A <see cref="System.String"/> that represents this instance.
        /// </returns>
        public override string ToString()
        {
            // Lets list and tree controls without a template show the node's display text.
            return TextReadOnly;
        }

        /// <summary>
        /// Determines whether this instance has a <see cref="ScreenSubject"/> to show
        /// </summary>
        /// <returns>
        ///   <c>true</c> if this instance has a <see cref="ScreenSubject"/> to show; otherwise, <c>false</c>.
        /// </returns>
        public abstract bool HasScreenToShow();

        /// <summary>
        /// Determines whether this instance can show a <see cref="ScreenSubject"/> in a new tab.
        /// </summary>
        /// <returns>
        ///   <c>true</c> if this instance can show a <see cref="ScreenSubject"/> in a new tab; otherwise, <c>false</c>.
        /// </returns>
        public abstract bool CanShowScreenInNewTab();

        /// <summary>
        /// Determines whether this instance [can show screen in new window].
        /// </summary>
        /// <returns>
        ///   <c>true</c> if this instance [can show screen in new window]; otherwise, <c>false</c>.
        /// </returns>
        public abstract bool CanShowScreenInNewWindow();

        /// <summary>
        /// Performs the show screen action
        /// </summary>
        /// <param name="options"></param>
        public abstract void ExecuteShowScreen(ShowScreenOptions options);

        /// <summary>
        /// Refreshes the associate screen
        /// </summary>
        public abstract void RefreshScreen();

        /// <summary>
        /// Sets the IsSelected value of this node, without synchronizing the screen.
        /// </summary>
        /// <param name="value">if set to <c>true</c> [value].</param>
        public abstract void SetSelectedWithoutSideEffects(bool value);

        /// <summary>
        /// Gets or sets the owner.
        /// </summary>
        /// <value>The owner.</value>
        public INavigatorTreeNodeOwner Owner { get; set; }

        /// <summary>
        /// Gets the root owner.
        /// </summary>
        /// <value>The root owner.</value>
        public INavigatorTreeNodeOwner RootOwner
        {
            // Climbs Owner links until an owner has no owner and returns that top owner. The node
            // itself is never returned.
            get
            {
                // Trace back to top of tree to find root owner
                var curOwner = this.Owner;
                // The walk ends only if the owner chain has no cycle; a node that owns itself
                // indirectly would loop forever.
                while (curOwner != null)
                {
                    var parent = curOwner.Owner;
                    if (parent == null)
                        break;
                    else
                        curOwner = parent;
                }
                // Null when this node has no owner, and equal to Owner when Owner is already the
                // top.
                return curOwner;
            }
        }

        /// <summary>
        /// Called when this <see cref="NavigatorTreeNode" /> Context Menu is opened.
        /// Override for custom functionality.
        /// </summary>
        /// <param name="e">The event data.</param>
        /// <param name="contextMenuToShow">The current context menu automatically promoted.</param>
        public virtual void OnContextMenuOpening(ContextMenuEventArgs e, ContextMenu contextMenuToShow)
        {
        }
    }
}
