/*
 * Code-behind for an MMTabPage that hosts the COMP-ATTR grid and substream combo box; it names
 * MMRBatch_Profil_CompAt_ViewModel as its view model type before loading the markup, and holds no
 * other logic.
 */
using System.Runtime.InteropServices;
using Microsoft.Practices.Composite.Presentation.Commands;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;
using BelneLia.LanroVex.Localization;

#pragma warning disable CA1012, SA1649, 
#pragma warning disable SA1402 

namespace BelneLia.LanroVex.MMForms.Blocks.Reactor.Rbatch
{
    /// <summary>
    /// Interaction logic for MMRBatch_Profil_CompAt.xaml
    /// </summary>
    [ProgId("MMRbatch.MMRBatch_Profil_CompAt")]
    public partial class MMRBatch_Profil_CompAt : MMTabPage
    {
        
        public MMRBatch_Profil_CompAt()
        {
            // Set the ViewModel type of this control
            this.ViewModelType = typeof(MMRBatch_Profil_CompAt_ViewModel);
            // Called after ViewModelType is set, so the type is already in place when the markup
            // loads.
            this.InitializeComponent();
        }
    }
}
