/*
 * Code-behind for the results tab page. The constructor records MMMHeatx_Result_Zprofi_ViewModel
 * as the page's view model type and then loads the XAML with InitializeComponent.
 */
namespace BelneLia.LanroVex.MMForms.Blocks.Flash_HX.MHeatx
{
using System.Windows;
using System.Windows.Controls;
using BelneLia.LanroVex.Localization.Properties;
using BelneLia.WpfControls.Engineering;
using BelneLia.LanroVex.MMControls;

/// <summary>
/// @mms-vm MMMHeatx_Result_Zprofi_ViewModel
/// </summary>
[System.Runtime.InteropServices.ProgId("MMMheatx.MMMHeatx_Result_Zprofi")]
public partial class MMMHeatx_Result_Zprofi : MMTabPage
{
    public MMMHeatx_Result_Zprofi()
    {
        this.ViewModelType = typeof(MMMHeatx_Result_Zprofi_ViewModel);
        InitializeComponent();
    }
}
}
