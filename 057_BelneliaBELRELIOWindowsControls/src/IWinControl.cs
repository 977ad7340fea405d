/*
 * Contract for a Windows control bound to a repository item. It holds the ControlServices, the
 * item and its builder, read-only and modified flags, and raises ItemModified. Callers use
 * LoadData to refresh the data. The save path exposes a builder-validation hook that returns
 * exceptions, plus before-save and after-save hooks.
 */
using System;
using Belnelia.BELRELIO.Services;
using Belnelia.Enterprise.Repository;

namespace Belnelia.BELRELIO.Windows.Controls
{
    public interface IWinControl
    {
        #region IWinControl accessors
        [System.ComponentModel.Category("General")]
        ControlServices ControlServices { get; set; }
        #endregion
        #region IWinControl descriptors
        /// <summary>
        /// This method is called when the control is invoked to refresh that data
        /// </summary>
        void LoadData();
        #endregion
        #region IWinControl accessors
        /// <summary>
        /// Browsable(false) hides this from the designer's property grid, unlike ControlServices,
        /// which appears under the General category.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        IRepositoryItem DefinitionItem { get; set; }
        [System.ComponentModel.Browsable(false)]
        IRepositoryItemBuilder DefinitionItemBuilder { get; set; }
        bool ReadOnly { get; set; }
        bool Modified
        {
            get;
            set;
        }
        #endregion
        #region IWinControl descriptors
        Exception[] OnPreValidateBuilder();
        bool OnBeforeSave();
        void OnAfterSave();
        #endregion

        void OnItemModified(object sender, ItemModifiedEventArgs e);

        event ItemModifiedEventHandler ItemModified;
    }
}
