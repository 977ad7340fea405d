/*
 * Hosts a tab page whose content comes entirely from its XAML; the constructor only builds that
 * content, and any exception raised while doing so is caught and thrown again to the caller.
 */
using System;
using BelneLia.EDR.Infrastructure;

namespace BelneLia.EDR.Modules.TascViews
{
    /// <summary>
    /// Interaction logic for TEMASpecificationSheetDescriptionsView.xaml.
    /// </summary>
    public partial class TEMASpecificationSheetDescriptionsView : BelneLia.EDR.Infrastructure.CommonControls.EDRTabPage
    {
        #region Constructor

        /// <summary>
        /// Constructor.
        /// </summary>
        public TEMASpecificationSheetDescriptionsView()
        {
            try
            {
                this.InitializeComponent();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        #endregion
    }
}
