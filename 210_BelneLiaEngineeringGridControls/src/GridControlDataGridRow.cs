#region using directives

using System.Windows;
using System.Windows.Automation.Peers;
using System.Windows.Controls;

using BelneLia.Engineering.GridControls.AutomationPeers;

#endregion

namespace BelneLia.Engineering.GridControls
{
    /// <summary>
    /// Represents GridControl version of <see cref="DataGridRow"/>.
    /// </summary>
    /// <remarks>It supports custom automation peers hierarchy.</remarks>
    public class GridControlDataGridRow : DataGridRow
    {
        /// <summary>
        /// Gets the row cells presenter.
        /// </summary>
        public GridControlCellsPresenter InternalCellsPresenter
        {
            get;
            internal set;
        }

        /// <inheritdoc />
        protected override AutomationPeer OnCreateAutomationPeer()
        {
            return AutomationPeerHelpers.UseCustomAutomationPeers
                       ? new GridControlDGRowAutomationPeer(this)
                       : base.OnCreateAutomationPeer();
        }

        /// <inheritdoc />
        protected override void OnTemplateChanged(ControlTemplate oldTemplate, ControlTemplate newTemplate)
        {
            base.OnTemplateChanged(oldTemplate, newTemplate);
            // A new template builds a new cells presenter, which registers itself again in
            // OnApplyTemplate; clearing the old one drops the stale reference.
            InternalCellsPresenter = null;
        }
    }
}
