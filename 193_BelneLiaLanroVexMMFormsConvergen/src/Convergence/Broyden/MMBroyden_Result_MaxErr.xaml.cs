/*
 * Declares the view model for a result tab page that lists one row per child of the VAR_VAL2
 * output, and the control that uses it. The static constructor registers a single-value property
 * and the row vector once. Each row is an instance of the nested item view model, whose paths
 * resolve the @y placeholder named by the vector's index basis. Getters only pass the matching
 * declaration to GetValue.
 */
using System.Windows.Controls;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;
using System.Runtime.InteropServices;

namespace BelneLia.LanroVex.MMForms.Convergence.Convergence.Broyden
{
    #region View Model
    public partial class MMBroyden_Result_MaxErr_ViewModel : MMTabPageViewModel
    {
        #region Static Constructor
        static MMBroyden_Result_MaxErr_ViewModel()
        {
            // The trailing 0 selects one fixed child of VAR_VAL2, whereas the rows below use @y to
            // select each child in turn.
            NumCol_Property = CxvPropertyDeclaration.Register("NumCol", typeof(MMBroyden_Result_MaxErr_ViewModel), new CxvVariableProperty { DataPath = "@main.Output.VAR_VAL2.0" });
            // The row count comes from the children of VAR_VAL2, and y is the name the row
            // template paths refer to.
            MMScrollArea1_GridData_Property = CxvPropertyDeclaration.Register("MMScrollArea1_GridData", typeof(MMBroyden_Result_MaxErr_ViewModel), new CxvVectorProperty { ItemType = typeof(MMBroyden_Result_MaxErr_ViewModel.MMScrollArea1_GridData_ItemTemplate), IndexBasis = new CxvChildCountIndexBasis { Name = "y", DataPath = "@main.Output.VAR_VAL2", UseChildId = true } });
        }
        #endregion

        #region CLR Properties

        #region NumCol

        /// <summary>
        /// This field is assigned only in the static constructor above.
        /// </summary>
        public static readonly CxvPropertyDeclaration NumCol_Property;
        public object NumCol
        {
            get { return GetValue(NumCol_Property); }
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
            public static readonly CxvPropertyDeclaration txtItNo_display_Property = CxvPropertyDeclaration.Register("txtItNo_display", typeof(MMBroyden_Result_MaxErr_ViewModel.MMScrollArea1_GridData_ItemTemplate), new CxvVariableProperty { DataPath = "@main.Output.VAR_VAL2.@y", ExposeAs = CxvVariableTypeCode.Id, DisplayedCase = CxsDisplayedCase.Lower });

            /// <summary>
            /// Gets the 'txtItNo_display' value. For internal use only. To retrieve value use GetValue and SetValue methods.
            /// </summary>
            public object txtItNo_display
            {
                // Reads the row node itself at @main.Output.VAR_VAL2.@y, declared with ExposeAs Id
                // and a lowercase DisplayedCase.
                get { return GetValue(txtItNo_display_Property); }
            }
            #endregion

            #region txtMaxErr_display

            /// <summary>
            /// txtMaxErr_display's value.
            /// </summary>
            public static readonly CxvPropertyDeclaration txtMaxErr_display_Property = CxvPropertyDeclaration.Register("txtMaxErr_display", typeof(MMBroyden_Result_MaxErr_ViewModel.MMScrollArea1_GridData_ItemTemplate), new CxvVariableProperty { DataPath = "@main.Output.VAR_VAL2.@y.#0" });

            /// <summary>
            /// Gets the 'txtMaxErr_display' value. For internal use only. To retrieve value use GetValue and SetValue methods.
            /// </summary>
            public object txtMaxErr_display
            {
                // Its path adds #0 after the row node, so it reads beneath the node that
                // txtItNo_display reads rather than that node itself.
                get { return GetValue(txtMaxErr_display_Property); }
            }
            #endregion

            #endregion

            #region Constructor
            /// <summary>
            /// The constructor does no setup; its properties read through the static declarations.
            /// </summary>
            public MMScrollArea1_GridData_ItemTemplate() {}
            #endregion
	    }
        #endregion
    }
    #endregion

    #region User Control
    [ProgId("MMBroyden.MMBroyden_Result_MaxErr")]
    public partial class MMBroyden_Result_MaxErr : MMTabPage
    {
        #region Constructor
        public MMBroyden_Result_MaxErr()
        {
            // The view model type is assigned before InitializeComponent, so it is already set
            // when that call runs.
            this.ViewModelType = typeof(MMBroyden_Result_MaxErr_ViewModel);
            this.InitializeComponent();
        }
        #endregion
    }
    #endregion
}
