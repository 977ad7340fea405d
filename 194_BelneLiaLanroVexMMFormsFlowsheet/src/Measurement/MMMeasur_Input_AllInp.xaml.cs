namespace BelneLia.LanroVex.MMForms.FlowsheetingOptions.Measurement
{
using BelneLia.LanroVex.MMControls;

using Microsoft.Win32;

using System.Runtime.InteropServices;

/// <summary>
/// Interaction logic for MMMeasur_Input_AllInp.xaml
/// </summary>
[ProgId("MMMeasur.MMMeasur_Input_AllInp")]
public partial class MMMeasur_Input_AllInp
{
/// <summary>
/// Initializes a new instance of the MMMeasur Input AllInp class.
/// </summary>
public MMMeasur_Input_AllInp()
{
    // The view model is given as a type before InitializeComponent, as on the EO options page.
    this.ViewModelType = typeof(MMMeasur_Input_AllInp_ViewModel);
    this.InitializeComponent();
}
}
}
