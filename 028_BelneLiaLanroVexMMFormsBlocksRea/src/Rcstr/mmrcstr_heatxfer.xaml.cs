/*
 * Creates the tab-template view for this heat-transfer form and names the view model type that
 * supplies its data.
 */
#region Using directives

using System.Windows;
using System.Windows.Controls;
using Microsoft.Practices.Composite.Presentation.Commands;
using BelneLia.LanroVex.MMControls;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.CydaRa;

#endregion

namespace BelneLia.LanroVex.MMForms.Blocks.Reactor.Rcstr
{
    [System.Runtime.InteropServices.ProgId("MMRCSTR.MMRCSTR_HeatXfer")]
    public partial class MMRCSTR_HeatXfer : MMTabTemplate
    {
        #region Constructors

        public MMRCSTR_HeatXfer()
        {
            // This is set before InitializeComponent, so the view model type is already assigned
            // while the XAML content is created.
            this.ViewModelType = typeof(MMRCSTR_HeatXfer_ViewModel);
            InitializeComponent();
        }

        #endregion
    }
}
