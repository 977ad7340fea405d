/*
 * Declares the view model for the system input tab and the page that uses it. Each static
 * declaration registers a named property against a data path under @main, and its getter only
 * reads the value back through GetValue, so none of these properties can be set from C#. A
 * two-option switch writes COMPONENT or STREAM into Input.OPT_COMP. Two group boxes show or hide
 * through logical tests on OPTIONSTR and OPTIONCOMP. A grid gets one row per child of Input.FLOW
 * through a nested item template.
 */
using System;
using System.Windows;
using System.Runtime.InteropServices;
using BelneLia.LanroVex.MMControls;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex;
using Infragistics.Windows.Editors;

namespace BelneLia.LanroVex.MMForms.PhysicalProperties.Analysis.PTEnvelope
{
    public class MMAnalysis_PTEn_In_Syst_ViewModel : MMTabPageViewModel
    {    
        #region Properties

        /// <summary>
        /// Both options drive the single variable optComp_sysopt, which is bound to Input.OPT_COMP.
        /// Choosing option 1 sets it to COMPONENT, and choosing option 2 sets it to STREAM.
        /// </summary>
        public static readonly CxvPropertyDeclaration optComp_MultiMap_Property = CxvPropertyDeclaration.Register(
            "optComp_MultiMap",
            typeof(MMAnalysis_PTEn_In_Syst_ViewModel),
            new CxvMultiMapProperty
            {
                Variables =
                {
                    new CxvMultiMapVariable { Name = "optComp_sysopt", DataPath = "@main.Input.OPT_COMP" }
                },

                Options =
                {
                    new CxvMultiMapOption
                    {
                        Display = "Specify component flow",
                        DisplayResourceKey = "MMAnalysis_PTEn_In_Syst_ViewModel__CxvMultiMapOption_Display_Specify_component_flow",
                        Value = "optComp_MultiMapOption_1",

                        Values =
                        {
                            new CxvMultiMapValue { Variable = "optComp_sysopt", Value = "COMPONENT" }                            
                        }
                    },

                    new CxvMultiMapOption
                    {
                        Display = "Reference flowsheet stream",
                        DisplayResourceKey = "MMAnalysis_PTEn_In_Syst_ViewModel__CxvMultiMapOption_Display_Reference_flowsheet_stream",
                        Value = "optComp_MultiMapOption_2",

                        Values =
                        {
                            new CxvMultiMapValue { Variable = "optComp_sysopt", Value = "STREAM" }
                        }
                    }
                }
            });


        /// <summary>
        /// There is no setter, so C# code can only read the multi-map state.
        /// </summary>
        public object optComp_MultiMap
        {
            get { return GetValue(optComp_MultiMap_Property); } 
        }



        /// <summary>
        /// The stream ID frame's visibility follows the logical test at CC Nodes.OPTIONSTR. No
        /// declaration in this class links that test to OPT_COMP.
        /// </summary>
        public static readonly CxvPropertyDeclaration fraStreamID_state_Property = CxvPropertyDeclaration.Register(
            "fraStreamID_state",
            typeof(MMAnalysis_PTEn_In_Syst_ViewModel),
            new CxvGroupBoxProperty
            {
                IsVisibleCondition =
                    new CxvLogicalTest { DataPath = "@main.CC Nodes.OPTIONSTR", }
            });

        public object fraStreamID_state
        {
                get { return this.GetValue(fraStreamID_state_Property); }            
        }     



        /// <summary>
        /// The stream ID combo box is bound to Input.SID and exposed as a string.
        /// </summary>
        public static readonly CxvPropertyDeclaration cboStreamID_var1_Property = CxvPropertyDeclaration.Register(
            "cboStreamID_var1",
            typeof(MMAnalysis_PTEn_In_Syst_ViewModel),
            new CxvVariableProperty
            {                
                ExposeAs = CxvVariableTypeCode.String,
                DataPath = "@main.Input.SID",
            });

        public object cboStreamID_var1
        {
                get { return this.GetValue(cboStreamID_var1_Property); }            
        }     



        /// <summary>
        /// Works like fraStreamID_state, but visibility is tested against CC Nodes.OPTIONCOMP
        /// instead.
        /// </summary>
        public static readonly CxvPropertyDeclaration fraSystem_state_Property = CxvPropertyDeclaration.Register(
            "fraSystem_state",
            typeof(MMAnalysis_PTEn_In_Syst_ViewModel),
            new CxvGroupBoxProperty
            {
                IsVisibleCondition =
                    new CxvLogicalTest { DataPath = "@main.CC Nodes.OPTIONCOMP", }
            });

        public object fraSystem_state
        {
                get { return this.GetValue(fraSystem_state_Property); }            
        }     



        public static readonly CxvPropertyDeclaration grdSystem_GridData_Property = CxvPropertyDeclaration.Register(
            "grdSystem_GridData",
            typeof(MMAnalysis_PTEn_In_Syst_ViewModel),
            new CxvVectorProperty
            {
                ItemType = typeof(grdSystem_GridData_ItemTemplate),
                IndexBasis = new CxvChildCountIndexBasis
                {
                    Name = "y",
                    DataPath = "@main.Input.FLOW",
                    UseChildId = true,
                },
            });


        public object grdSystem_GridData
        {
                get { return this.GetValue(grdSystem_GridData_Property); }            
        }     

            /// <summary>
            /// Row view model. Both fields below bind the same element, FLOW.@y, so they are two
            /// views of one value.
            /// </summary>
            public class grdSystem_GridData_ItemTemplate : MMViewModel
            {
                /// <summary>
                /// Exposes the row's value as a real number, with DisplayedCase set to Initial.
                /// </summary>
                public static readonly CxvPropertyDeclaration MMTextBox2_var1_Property = CxvPropertyDeclaration.Register(
                    "MMTextBox2_var1",
                    typeof(grdSystem_GridData_ItemTemplate),
                    new CxvVariableProperty
                    {                
                        ExposeAs = CxvVariableTypeCode.Real,
                        DataPath = "@main.Input.FLOW.@y",
                        DisplayedCase = CxsDisplayedCase.Initial,
                    });


                public object MMTextBox2_var1
                {
                        get { return this.GetValue(MMTextBox2_var1_Property); }            
                }     

                /// <summary>
                /// Binds the same path as MMTextBox2_var1 but sets neither ExposeAs nor
                /// DisplayedCase, so both keep their defaults.
                /// </summary>
                public static readonly CxvPropertyDeclaration MMTextBox1_var1_Property = CxvPropertyDeclaration.Register(
                    "MMTextBox1_var1",
                    typeof(grdSystem_GridData_ItemTemplate),
                    new CxvVariableProperty
                    {                
                        DataPath = "@main.Input.FLOW.@y",
                    });


                public object MMTextBox1_var1
                {
                        get { return this.GetValue(MMTextBox1_var1_Property); }            
                }     

            }


        /// <summary>
        /// Bound to Input.FLOW itself, the parent node whose children form the grid rows.
        /// </summary>
        public static readonly CxvPropertyDeclaration lbtuBasisOfFlow_var1_Property = CxvPropertyDeclaration.Register(
            "lbtuBasisOfFlow_var1",
            typeof(MMAnalysis_PTEn_In_Syst_ViewModel),
            new CxvVariableProperty
            {                
                DataPath = "@main.Input.FLOW",
            });

        public object lbtuBasisOfFlow_var1
        {
                get { return this.GetValue(lbtuBasisOfFlow_var1_Property); }            
        }     

        #endregion        
    }



    /// <summary>
    /// MM Block MMAnalysis_PTEn_In_Syst Form.
    /// </summary>
    [ProgId("MMAnalysis_PTEn.MMAnalysis_PTEn_In_Syst")]
    public partial class MMAnalysis_PTEn_In_Syst : MMTabPage
    {

	    /// <summary>
	    /// Creates a new instance of MMAnalysis_PTEn_In_Syst.
	    /// </summary>
	    public MMAnalysis_PTEn_In_Syst()
	    {
		    // The page only selects its view model type and loads its XAML. All data bindings are
		    // declared in the view model above.
		    ViewModelType = typeof(MMAnalysis_PTEn_In_Syst_ViewModel);
		    InitializeComponent();
		}      
	}
}
