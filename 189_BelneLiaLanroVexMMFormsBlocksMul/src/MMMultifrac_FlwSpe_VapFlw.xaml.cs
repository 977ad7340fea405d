/*
 * Tab page whose constructor selects MMMultifrac_FlwSpe_VapFlw_ViewModel, a partial
 * MMTabPageViewModel subclass, as its view model type and then builds the XAML-defined layout;
 * ProgId gives its COM name.
 */
using System.Runtime.InteropServices;
using BelneLia.LanroVex.MMControls;
using BelneLia.CydaRa.CxsViewModel;

namespace BelneLia.LanroVex.MMForms.Blocks.Multifrac
{
    /// <summary>
    /// Interaction logic for MMMultifrac_FlwSpe_VapFlw.xaml
    /// </summary>
        [ProgId("MMMultifrac.MMMultifrac_FlwSpe_VapFlw")]
        public partial class MMMultifrac_FlwSpe_VapFlw : MMTabPage
        {
            public MMMultifrac_FlwSpe_VapFlw()
            {
    
                this.ViewModelType = typeof(MMMultifrac_FlwSpe_VapFlw_ViewModel);
                this.InitializeComponent();
    
            }
        }
    }
