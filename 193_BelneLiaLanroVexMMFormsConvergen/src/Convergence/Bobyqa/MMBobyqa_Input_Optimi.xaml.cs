/*
 * Declares the view model for a tab page, and the control that uses it. The page shows the OPTID
 * input as text, gates a group box on a ROOT2 test and lists one row per child of the STEP_SIZE
 * input. The page-level declarations are assigned in a static constructor, which runs once before
 * the type is first used, and each getter passes its declaration to GetValue. Rows come from a
 * nested item view model whose paths end in @y, the index name the vector property declares, so
 * each row reads its own STEP_SIZE child.
 */
using System.Windows.Controls;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;
using System.Runtime.InteropServices;

namespace BelneLia.LanroVex.MMForms.Convergence.Convergence.Bobyqa
{
    #region View Model
    public partial class MMBobyqa_Input_Optimi_ViewModel : MMTabPageViewModel
    {
        #region Static Constructor
        static MMBobyqa_Input_Optimi_ViewModel()
        {
            // OPTID is exposed as Text, in contrast to the Real used for the step size rows below.
            cboOptid_display_Property = CxvPropertyDeclaration.Register("cboOptid_display", typeof(MMBobyqa_Input_Optimi_ViewModel), new CxvVariableProperty { DataPath = "@main.Input.OPTID", ExposeAs = CxvVariableTypeCode.Text });
            // The group box state carries only an enabled condition, a logical test on ROOT2, and
            // no data path of its own.
            frmManParam_state_Property = CxvPropertyDeclaration.Register("frmManParam_state", typeof(MMBobyqa_Input_Optimi_ViewModel), new CxvGroupBoxProperty { IsEnabledCondition = new CxvLogicalTest { DataPath = "@main.CC Nodes.ROOT2" } });
            // Rows are counted from the children of STEP_SIZE; the name y is the placeholder the
            // item template's paths use, and UseChildId is set on this basis.
            MMScrollArea2_GridData_Property = CxvPropertyDeclaration.Register("MMScrollArea2_GridData", typeof(MMBobyqa_Input_Optimi_ViewModel), new CxvVectorProperty { ItemType = typeof(MMBobyqa_Input_Optimi_ViewModel.MMScrollArea2_GridData_ItemTemplate), IndexBasis = new CxvChildCountIndexBasis { Name = "y", DataPath = "@main.Input.STEP_SIZE", UseChildId = true } });
        }
        #endregion

        #region CLR Properties

        #region cboOptid_display

        /// <summary>
        /// This field has no initializer; the static constructor is the only place it is assigned,
        /// as readonly static fields allow.
        /// </summary>
        public static readonly CxvPropertyDeclaration cboOptid_display_Property;
        /// <summary>
        /// Gets the 'cboOptid_display' value. For internal use only. To retrieve value use GetValue and SetValue methods.
        /// </summary>
        public object cboOptid_display
        {
            get { return GetValue(cboOptid_display_Property); }
        }
        #endregion

        #region frmManParam_state

        public static readonly CxvPropertyDeclaration frmManParam_state_Property;
        public object frmManParam_state
        {
            get { return GetValue(frmManParam_state_Property); }
        }
        #endregion

        #region MMScrollArea2_GridData
        public static readonly CxvPropertyDeclaration MMScrollArea2_GridData_Property;

        public object MMScrollArea2_GridData
        {
            get { return GetValue(MMScrollArea2_GridData_Property); }
        }
        #endregion

        #endregion

        #region MMScrollArea2_GridData.ItemTemplate
		/// <summary>
		/// View Model - MMScrollArea2_GridData.
		/// </summary>
	    public class MMScrollArea2_GridData_ItemTemplate : MMViewModel
	    {
            #region CLR Properties

            #region spnVaryno_var1

            /// <summary>
            /// spnVaryno_var1's value.
            /// </summary>
            public static readonly CxvPropertyDeclaration spnVaryno_var1_Property = CxvPropertyDeclaration.Register("spnVaryno_var1", typeof(MMBobyqa_Input_Optimi_ViewModel.MMScrollArea2_GridData_ItemTemplate), new CxvVariableProperty { DataPath = "@main.Input.STEP_SIZE.@y", ExposeAs = CxvVariableTypeCode.Real });

            /// <summary>
            /// Gets the 'spnVaryno_var1' value. For internal use only. To retrieve value use GetValue and SetValue methods.
            /// </summary>
            public object spnVaryno_var1
            {
                // Resolves through spnVaryno_var1_Property, whose path ends in @y, so each row
                // instance reads the STEP_SIZE child for its own row.
                get { return GetValue(spnVaryno_var1_Property); }
            }
            #endregion

            #region MMTextBox3_var1

            /// <summary>
            /// MMTextBox3_var1's value.
            /// </summary>
            public static readonly CxvPropertyDeclaration MMTextBox3_var1_Property = CxvPropertyDeclaration.Register("MMTextBox3_var1", typeof(MMBobyqa_Input_Optimi_ViewModel.MMScrollArea2_GridData_ItemTemplate), new CxvVariableProperty { DataPath = "@main.Input.STEP_SIZE.@y" });

            /// <summary>
            /// Gets the 'MMTextBox3_var1' value. For internal use only. To retrieve value use GetValue and SetValue methods.
            /// </summary>
            public object MMTextBox3_var1
            {
                // Reads the same @main.Input.STEP_SIZE.@y path as spnVaryno_var1, but its
                // declaration sets no ExposeAs, unlike the Real used there.
                get { return GetValue(MMTextBox3_var1_Property); }
            }
            #endregion

            #endregion

            #region Constructor
            public MMScrollArea2_GridData_ItemTemplate() {}
            #endregion
	    }
        #endregion
    }
    #endregion

    #region User Control
    [ProgId("MMBobyqa.MMBobyqa_Input_Optimi")]
    public partial class MMBobyqa_Input_Optimi : MMTabPage
    {
        #region Constructor
        public MMBobyqa_Input_Optimi()
        {
            // The view model type is assigned before InitializeComponent, so it is already set
            // when that call runs.
            this.ViewModelType = typeof(MMBobyqa_Input_Optimi_ViewModel);
            this.InitializeComponent();
        }
        #endregion
    }
    #endregion
}
