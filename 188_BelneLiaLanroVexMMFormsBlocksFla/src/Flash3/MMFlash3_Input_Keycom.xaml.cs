/*
 * Declares a one-property view model for the key-component tab page, and the page control that
 * uses it. Its single getter reads @main.Input.L2_COMP, which is registered with ExposeAs set to
 * Component, and the constructor sets that view model type before building the XAML content.
 */
using System.ComponentModel;
using Microsoft.Practices.Unity;
using BelneLia.CydaRa;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;
using BelneLia.LanroVex.Localization;


// This file contains classes for:
//   (1) MMFlash3_Input_Keycom_ViewModel
//   (2) MMFlash3_Input_Keycom
namespace BelneLia.LanroVex.MMForms.Blocks.Flash_HX.Flash3
{
    // ViewModel class
    public class MMFlash3_Input_Keycom_ViewModel : MMTabPageViewModel
    {
        // Use these ojects in data binding
        public object cboKeyComps_var1 { get { return GetValue(cboKeyComps_var1_Property); } }

        // Implement these parameters
        public static readonly CxvPropertyDeclaration cboKeyComps_var1_Property =
            CxvPropertyDeclaration.Register("cboKeyComps_var1", typeof(MMFlash3_Input_Keycom_ViewModel), new CxvVariableProperty { ExposeAs = CxvVariableTypeCode.Component, DataPath = @"@main.Input.L2_COMP" });
    }


    // Class representing the tab form
    [System.Runtime.InteropServices.ProgId("MMFlash3.MMFlash3_Input_Keycom")]
    public partial class MMFlash3_Input_Keycom : MMTabPage
    {
        public MMFlash3_Input_Keycom()
        {
            // Assigned ahead of InitializeComponent, as in the other Flash3 pages, so the type is
            // set before the XAML content exists.
            ViewModelType = typeof(MMFlash3_Input_Keycom_ViewModel);
            InitializeComponent();
        }
    }
}
