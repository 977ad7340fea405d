/*
 * Contract for a form that edits one repository definition, exposing ControlServices, the
 * definition's identifier, its item and builder, and a modified flag.
 */
using Belnelia.BELRELIO.Services;
using Belnelia.Enterprise.Repository;

namespace Belnelia.BELRELIO.Windows.Controls
{
    public interface IWinForm
    {
        #region IWinForm accessors
        [System.ComponentModel.Category("General")]
        ControlServices ControlServices { get; set; }

        string DefinitionIdentifier { get; set; }

        /// <summary>
        /// Browsable(false) keeps this out of the designer property grid.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        IRepositoryItem DefinitionItem { get; set; }

        [System.ComponentModel.Browsable(false)]
        IRepositoryItemBuilder DefinitionItemBuilder { get; set; }

        bool Modified
        {
            get;
            set;
        }
        #endregion
    }
}
