using System.Windows;
using System.Windows.Controls;
using BelneLia.LanroVex.MMControls;
#if CYDARA
using Aspen.CydaRa.GridControls;
using Aspen.CydaRa.Support.Wpf.ComboBoxD;
using Aspen.CydaRa.Support.Wpf.TextControls;
using Aspen.CydaRa.GridControls.Debug;
using Aspen.CydaRa.WorkSpaceControls;
using BelneLia.CydaRa.CxsViewModel;
#else
#if ASPEN_ENG
using System.Windows.Automation.Peers;
using MSDesignUiTheme;
#else
using Infragistics.Windows.DockManager.Events;
#endif
using Microsoft.Practices.Composite.Presentation.Commands;
using BelneLia.CydaRa.CxsViewModel;
#endif

namespace BelneLia.LanroVex.MMForms.PhysicalProperties.Estimation
{
    /// <summary>
    /// Interaction logic for MMPropEsti_Inp_Bin.xaml
    /// </summary>
    [System.Runtime.InteropServices.ProgId("MMPropEsti.MMPropEsti_Inp_Bin")]
    public partial class MMPropEsti_Inp_Bin : MMTabPage
    {
        public MMPropEsti_Inp_Bin()
        {
            ViewModelType = typeof(MMPropEsti_Inp_Bin_ViewModel);
            InitializeComponent();
        }
    }
}
