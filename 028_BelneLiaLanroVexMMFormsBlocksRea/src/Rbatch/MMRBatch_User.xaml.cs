/*
 * Code-behind for the user batch page: it records MMRBatch_User_ViewModel as its view model type
 * and then builds the XAML-defined content.
 */
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;
using Microsoft.Practices.Composite.Presentation.Events;
using System.Windows;
using System.Windows.Controls;
using System.Runtime.InteropServices;

#pragma warning disable 1591

namespace BelneLia.LanroVex.MMForms.Blocks.Reactor.Rbatch
{
    /// <summary>
    /// Interaction logic for MMRBatch_User.xaml
    /// </summary>
	[ProgId("MMRbatch.MMRBatch_User")]
	public partial class MMRBatch_User : MMTabTemplate
    {

        public MMRBatch_User()
        {
            // ViewModelType is assigned before InitializeComponent, so it is already set while the
            // XAML content is built.
            ViewModelType = typeof(MMRBatch_User_ViewModel);
            this.InitializeComponent();
        }

    }
}
