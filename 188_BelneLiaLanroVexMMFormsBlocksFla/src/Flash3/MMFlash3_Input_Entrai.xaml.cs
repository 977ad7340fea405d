/*
 * Declares the view model for an entrainment tab page, a nested item view model for the rows of a
 * grid, and the page control that uses them. Two getters read single values under @main.Input, and
 * two configure a group box through a LOCKS test and an STID parameter. One vector property uses
 * grdSolidEntrain_GridData_ItemTemplate as its row type, and each row reads three paths ending in
 * .@y, the index name that the vector's basis defines over the children of @main.Input.VAPOR.
 */
using Microsoft.Practices.Unity;
using BelneLia.CydaRa;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;
using BelneLia.LanroVex.Localization;

// This file contains classes for:
//   (1) MMFlash3_Input_Entrai_ViewModel
//   (2) MMFlash3_Input_Entrai
namespace BelneLia.LanroVex.MMForms.Blocks.Flash_HX.Flash3
{
    // ViewModel class
    public class MMFlash3_Input_Entrai_ViewModel : MMTabPageViewModel
    {
        // Use these ojects in data binding
        public object lbtuEntr1_var1 { get { return GetValue(lbtuEntr1_var1_Property); } }
        public object lbtuEntr2_var1 { get { return GetValue(lbtuEntr2_var1_Property); } }
        public object fraSolEnt_state { get { return GetValue(fraSolEnt_state_Property); } }
        public object fraSolEnt_STID { get { return GetValue(fraSolEnt_STID_Property); } }
        public object grdSolidEntrain_GridData { get { return GetValue(grdSolidEntrain_GridData_Property); } }

        // Implement these parameters
        public static readonly CxvPropertyDeclaration lbtuEntr1_var1_Property =
            CxvPropertyDeclaration.Register("lbtuEntr1_var1", typeof(MMFlash3_Input_Entrai_ViewModel), new CxvVariableProperty {  DataPath = @"@main.Input.ENTR1" });

        public static readonly CxvPropertyDeclaration lbtuEntr2_var1_Property =
            CxvPropertyDeclaration.Register("lbtuEntr2_var1", typeof(MMFlash3_Input_Entrai_ViewModel), new CxvVariableProperty {  DataPath = @"@main.Input.ENTR2" });

        /// <summary>
        /// The group box's enabled state comes from a CxvLogicalTest on the LOCKS path, and its
        /// DisabledPrompt text is taken from the localized resources rather than written here.
        /// </summary>
        public static readonly CxvPropertyDeclaration fraSolEnt_state_Property =
            CxvPropertyDeclaration.Register("fraSolEnt_state", typeof(MMFlash3_Input_Entrai_ViewModel), new CxvGroupBoxProperty { IsEnabledCondition = new CxvLogicalTest {  DataPath = @"@main.CC Nodes.LOCKS" }, DisabledPrompt = Localization.Properties.Resources.MMFlash3_Input_Entrai_ViewModel_fraSolEnt_state_DisabledPrompt });

        /// <summary>
        /// Refers to a parameter by the name STID instead of to a data path.
        /// </summary>
        public static readonly CxvPropertyDeclaration fraSolEnt_STID_Property =
            CxvPropertyDeclaration.Register("fraSolEnt_STID", typeof(MMFlash3_Input_Entrai_ViewModel), new CxvParameterProperty { Parameter = "STID" });

        public static readonly CxvPropertyDeclaration grdSolidEntrain_GridData_Property =
            CxvPropertyDeclaration.Register("grdSolidEntrain_GridData", typeof(MMFlash3_Input_Entrai_ViewModel), new CxvVectorProperty { ItemType = typeof(grdSolidEntrain_GridData_ItemTemplate), IndexBasis = new CxvChildCountIndexBasis { Name = @"y", DataPath = @"@main.Input.VAPOR", UseChildId = true } });


        // ViewModel class for grdSolidEntrain
        public class grdSolidEntrain_GridData_ItemTemplate : MMViewModel
        {
            // Use these ojects in data binding
            public object txtSubstr_var1 { get { return GetValue(txtSubstr_var1_Property); } }
            public object txt1stLqd_var1 { get { return GetValue(txt1stLqd_var1_Property); } }
            public object txtVapor_var1 { get { return GetValue(txtVapor_var1_Property); } }

            // Implement these parameters
            public static readonly CxvPropertyDeclaration txtSubstr_var1_Property =
                CxvPropertyDeclaration.Register("txtSubstr_var1", typeof(grdSolidEntrain_GridData_ItemTemplate), new CxvVariableProperty { ExposeAs = CxvVariableTypeCode.Substream, DataPath = @"@main.Input.VAPOR.@y" });

            /// <summary>
            /// Reads LIQUID1 at the same y as the two VAPOR columns, so each row pairs a liquid
            /// entry with the VAPOR child that defines it.
            /// </summary>
            public static readonly CxvPropertyDeclaration txt1stLqd_var1_Property =
                CxvPropertyDeclaration.Register("txt1stLqd_var1", typeof(grdSolidEntrain_GridData_ItemTemplate), new CxvVariableProperty { DataPath = @"@main.Input.LIQUID1.@y" });

            /// <summary>
            /// Reads the same path as txtSubstr_var1 but without ExposeAs, so these two columns
            /// differ only in the Substream exposure.
            /// </summary>
            public static readonly CxvPropertyDeclaration txtVapor_var1_Property =
                CxvPropertyDeclaration.Register("txtVapor_var1", typeof(grdSolidEntrain_GridData_ItemTemplate), new CxvVariableProperty { DataPath = @"@main.Input.VAPOR.@y" });
        }
    }


    // Class representing the tab form
    [System.Runtime.InteropServices.ProgId("MMFlash3.MMFlash3_Input_Entrai")]
    public partial class MMFlash3_Input_Entrai : MMTabPage
    {
        public MMFlash3_Input_Entrai()
        {
            // As in the input template, the view model type is set before InitializeComponent
            // builds the XAML content.
            ViewModelType = typeof(MMFlash3_Input_Entrai_ViewModel);
            InitializeComponent();
        }
    }
}
