using System.Windows.Controls;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;
using System.Runtime.InteropServices;

namespace BelneLia.LanroVex.MMForms.Convergence.Convergence.Broyden
{
    #region View Model
    public partial class MMBroyden_Result_SpecHi_ViewModel : MMTabPageViewModel
    {
        #region Static Constructor
        static MMBroyden_Result_SpecHi_ViewModel()
        {
            // Holds the "specid" parameter, which the collection below writes as the chosen design
            // spec and the grid path reads through "@specid".
            MMMenuButton1_var2_Property = CxvPropertyDeclaration.Register("MMMenuButton1_var2", typeof(MMBroyden_Result_SpecHi_ViewModel), new CxvParameterProperty { Parameter = "specid" });
            // The combo lists the children of NUMBER2; its selection is stored in
            // MMMenuButton1_var2.Value, so changing the spec changes every row path on this page.
            MMMenuButton1_display_Property = CxvPropertyDeclaration.Register("MMMenuButton1_display", typeof(MMBroyden_Result_SpecHi_ViewModel), new CxvAdvCollectionProperty { DataPath = "@main.Output.NUMBER2", SelectedItemBinding = "MMMenuButton1_var2.Value", CreateNewPrompt = "Design spec:", CreateNewPromptResourceKey = "MMBroyden_Result_SpecHi_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_Design_spec_" });
            // Rows come from the children of the selected spec under NUMBER2; until a spec is
            // chosen "@specid" has nothing to resolve and the grid has no rows.
            MMScrollArea1_GridData_Property = CxvPropertyDeclaration.Register("MMScrollArea1_GridData", typeof(MMBroyden_Result_SpecHi_ViewModel), new CxvVectorProperty { ItemType = typeof(MMBroyden_Result_SpecHi_ViewModel.MMScrollArea1_GridData_ItemTemplate), IndexBasis = new CxvChildCountIndexBasis { Name = "y", DataPath = "@main.Output.NUMBER2.@specid", UseChildId = true } });
        }
        #endregion

        #region CLR Properties

        #region MMMenuButton1_var2

        public static readonly CxvPropertyDeclaration MMMenuButton1_var2_Property;
        /// <summary>
        /// Gets the 'MMMenuButton1_var2' value. For internal use only. To retrieve value use GetValue and SetValue methods.
        /// </summary>
        public object MMMenuButton1_var2
        {
            get { return GetValue(MMMenuButton1_var2_Property); }
        }
        #endregion

        #region MMMenuButton1_display

        public static readonly CxvPropertyDeclaration MMMenuButton1_display_Property;
        /// <summary>
        /// Gets the 'MMMenuButton1_display' value. For internal use only. To retrieve value use GetValue and SetValue methods.
        /// </summary>
        public object MMMenuButton1_display
        {
            get { return GetValue(MMMenuButton1_display_Property); }
        }
        #endregion

        #region MMScrollArea1_GridData
        public static readonly CxvPropertyDeclaration MMScrollArea1_GridData_Property;

        public object MMScrollArea1_GridData
        {
            get { return GetValue(MMScrollArea1_GridData_Property); }
        }
        #endregion

         #endregion

        #region MMScrollArea1_GridData.ItemTemplate
		/// <summary>
		/// View Model - MMScrollArea1_GridData.
		/// </summary>
	    public class MMScrollArea1_GridData_ItemTemplate : MMViewModel
	    {
            #region CLR Properties

            #region txtItNo_display

            /// <summary>
            /// txtItNo_display's value.
            /// </summary>
            public static readonly CxvPropertyDeclaration txtItNo_display_Property = CxvPropertyDeclaration.Register("txtItNo_display", typeof(MMBroyden_Result_SpecHi_ViewModel.MMScrollArea1_GridData_ItemTemplate), new CxvVariableProperty { DataPath = "@main.Output.NUMBER2.@specid.@y" });

            /// <summary>
            /// Gets the 'txtItNo_display' value. For internal use only. To retrieve value use GetValue and SetValue methods.
            /// </summary>
            public object txtItNo_display
            {
                get { return GetValue(txtItNo_display_Property); }
            }
            #endregion

            #region txtVarVal_display

            /// <summary>
            /// txtVarVal_display's value.
            /// </summary>
            public static readonly CxvPropertyDeclaration txtVarVal_display_Property = CxvPropertyDeclaration.Register("txtVarVal_display", typeof(MMBroyden_Result_SpecHi_ViewModel.MMScrollArea1_GridData_ItemTemplate), new CxvVariableProperty { DataPath = "@main.Output.VAR_VAL4.@specid.@y" });

            /// <summary>
            /// Gets the 'txtVarVal_display' value. For internal use only. To retrieve value use GetValue and SetValue methods.
            /// </summary>
            public object txtVarVal_display
            {
                get { return GetValue(txtVarVal_display_Property); }
            }
            #endregion

            #region txtErr_display

            /// <summary>
            /// txtErr_display's value.
            /// </summary>
            public static readonly CxvPropertyDeclaration txtErr_display_Property = CxvPropertyDeclaration.Register("txtErr_display", typeof(MMBroyden_Result_SpecHi_ViewModel.MMScrollArea1_GridData_ItemTemplate), new CxvVariableProperty { DataPath = "@main.Output.ERR.@specid.@y" });

            /// <summary>
            /// Gets the 'txtErr_display' value. For internal use only. To retrieve value use GetValue and SetValue methods.
            /// </summary>
            public object txtErr_display
            {
                get { return GetValue(txtErr_display_Property); }
            }
            #endregion

            #region txtErrTol_display

            /// <summary>
            /// txtErrTol_display's value.
            /// </summary>
            public static readonly CxvPropertyDeclaration txtErrTol_display_Property = CxvPropertyDeclaration.Register("txtErrTol_display", typeof(MMBroyden_Result_SpecHi_ViewModel.MMScrollArea1_GridData_ItemTemplate), new CxvVariableProperty { DataPath = "@main.Output.ERR_TOL3.@specid.@y" });

            /// <summary>
            /// Gets the 'txtErrTol_display' value. For internal use only. To retrieve value use GetValue and SetValue methods.
            /// </summary>
            public object txtErrTol_display
            {
                get { return GetValue(txtErrTol_display_Property); }
            }
            #endregion

            #endregion

            #region Constructor
            public MMScrollArea1_GridData_ItemTemplate() {}
            #endregion
	    }
        #endregion
    }
    #endregion

    #region User Control
    [ProgId("MMBroyden.MMBroyden_Result_SpecHi")]
    public partial class MMBroyden_Result_SpecHi : MMTabPage
    {
        #region Constructor
        public MMBroyden_Result_SpecHi()
        {
            // Must precede InitializeComponent so the bindings resolve against this view model.
            this.ViewModelType = typeof(MMBroyden_Result_SpecHi_ViewModel);
            this.InitializeComponent();
        }
        #endregion
    }
    #endregion
}
