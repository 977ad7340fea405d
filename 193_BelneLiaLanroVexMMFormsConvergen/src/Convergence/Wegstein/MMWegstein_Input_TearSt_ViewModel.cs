/*
 * Defines the Wegstein tear-stream tab: a grid with one row per child of @main.Input.TOL, and a
 * tab page that loads it. The static constructor registers the grid as a vector property whose
 * index, named y, comes from those children. Each row is a SATear_GridData_ItemTemplate, whose
 * declarations use @y in their paths so that every row reads and writes its own entry under COMPS,
 * STATE, TRACE and TOL. The page class only sets this view-model type and loads its XAML.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows;
using BelneLia.LanroVex.Localization;
using BelneLia.CydaRa;
using BelneLia.LanroVex.MMControls;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls.CompositeEvents;
using System.Windows.Markup;

namespace BelneLia.LanroVex.MMForms.Convergence.Convergence.Wegstein
{
    public class MMWegstein_Input_TearSt_ViewModel : MMTabPageViewModel
    {
        /// <summary>
        /// This field is declared without an initializer and is assigned in the static constructor,
        /// before any instance can call GetValue with it.
        /// </summary>
        public static readonly CxvPropertyDeclaration SATear_GridData_Property;
        
        public object SATear_GridData
        {
            get
            {
                return this.GetValue(SATear_GridData_Property);
            }
        }
        
		static MMWegstein_Input_TearSt_ViewModel()
		{
			// Register Properties
            SATear_GridData_Property = CxvPropertyDeclaration.Register("SATear_GridData", typeof(MMWegstein_Input_TearSt_ViewModel), new CxvVectorProperty
            {
				ItemType = typeof(SATear_GridData_ItemTemplate),
				IndexBasis = new CxvChildCountIndexBasis
				{
					Name = "y",
					DataPath = "@main.Input.TOL",
					UseChildId = true,
				}
			});
		}

        /// <summary>
        /// Declares the per-row view model. Each declaration's DataPath ends in ".@y", so one set
        /// of static declarations serves every row.
        /// </summary>
        public class SATear_GridData_ItemTemplate : MMViewModel
        {
            /// <summary>
            /// The components cell exposes its value as Character instead of the variable's own
            /// type.
            /// </summary>
            public static readonly CxvPropertyDeclaration cboComps_var1_Property = CxvPropertyDeclaration.Register("cboComps_var1", typeof(SATear_GridData_ItemTemplate), new CxvVariableProperty 
                {
                    ExposeAs = CxvVariableTypeCode.Character, 
                    DataPath = "@main.Input.COMPS.@y"
                });
            /// <summary>
            /// Maps the single STATE entry for this row to four display choices and enables the
            /// cell only while the tear-node test under CC Nodes passes for the same y.
            /// </summary>
            public static readonly CxvPropertyDeclaration cboState_MultiMap_Property = CxvPropertyDeclaration.Register("cboState_MultiMap", typeof(SATear_GridData_ItemTemplate), new CxvMultiMapProperty
                {
                    Variables = 
                    {
                        new CxvMultiMapVariable
                        {
                            // The variable name is only a key. The option values below refer back
                            // to it through their Variable field.
                            Name = "cboState_var1",
                            DataPath = "@main.Input.STATE.@y"
                        }
                    },
                    Options = 
                    { 
                        new CxvMultiMapOption
                        {
                            // Display holds the fallback text, and DisplayResourceKey names the
                            // localized string for the same label. Value is the option's
                            // identifier, and the stored text is set in the option's Values list.
                            Display = "Pressure & enthalpy",
                            DisplayResourceKey = "MMWegstein_Input_TearSt_ViewModel__CxvMultiMapOption_Display_Pressure___enthalpy",
                            Value = "cboState_MultiMapOption_1",
                            Values = 
                            {
                                new CxvMultiMapValue
                                {
                                    // Choosing "Pressure & enthalpy" writes "PH" to the row's
                                    // STATE entry.
                                    Variable = "cboState_var1",
                                    Value = "PH"
                                }
                            }
                        }, 
                        new CxvMultiMapOption
                        {
                            Display = "Pressure",
                            DisplayResourceKey = "MMWegstein_Input_TearSt_ViewModel__CxvMultiMapOption_Display_Pressure",
                            Value = "cboState_MultiMapOption_2",
                            Values = 
                            {
                                new CxvMultiMapValue
                                {
                                    // "Pressure" writes "P".
                                    Variable = "cboState_var1",
                                    Value = "P"
                                }
                            }
                        }, 
                        new CxvMultiMapOption
                        {
                            Display = "Enthalpy",
                            DisplayResourceKey = "MMWegstein_Input_TearSt_ViewModel__CxvMultiMapOption_Display_Enthalpy",
                            Value = "cboState_MultiMapOption_3",
                            Values = 
                            {
                                new CxvMultiMapValue
                                {
                                    // "Enthalpy" writes "H".
                                    Variable = "cboState_var1",
                                    Value = "H"
                                }
                            }
                        }, 
                        new CxvMultiMapOption
                        {
                            Display = "None",
                            DisplayResourceKey = "MMWegstein_Input_TearSt_ViewModel__CxvMultiMapOption_Display_None",
                            Value = "cboState_MultiMapOption_4",
                            Values = 
                            {
                                new CxvMultiMapValue
                                {
                                    // "None" writes "NONE". With four options and one variable
                                    // each, every choice sets exactly one stored value.
                                    Variable = "cboState_var1",
                                    Value = "NONE"
                                }
                            }
                        }
                    }, 
                    IsEnabledCondition = new CxvLogicalTest
                    {
                        DataPath = "@main.CC Nodes.TEAR1.@y"
                    }
                });
            /// <summary>
            /// The trace cell binds directly to the row's TRACE entry, with no type override.
            /// </summary>
            public static readonly CxvPropertyDeclaration txtTrace_var1_Property = CxvPropertyDeclaration.Register("txtTrace_var1", typeof(SATear_GridData_ItemTemplate), new CxvVariableProperty 
                {
                    DataPath = "@main.Input.TRACE.@y"
                });
            /// <summary>
            /// The tolerance cell binds to the same TOL children whose count drives the number of
            /// rows.
            /// </summary>
            public static readonly CxvPropertyDeclaration txtTol_var1_Property = CxvPropertyDeclaration.Register("txtTol_var1", typeof(SATear_GridData_ItemTemplate), new CxvVariableProperty 
                {
                    DataPath = "@main.Input.TOL.@y"
                });
            /// <summary>
            /// This declaration points at the same TOL.@y path as txtTol_var1 but exposes it as
            /// Streams, so two cells in a row share one stored entry.
            /// </summary>
            public static readonly CxvPropertyDeclaration cboSid_var1_Property = CxvPropertyDeclaration.Register("cboSid_var1", typeof(SATear_GridData_ItemTemplate), new CxvVariableProperty 
                {
                    ExposeAs = CxvVariableTypeCode.Streams, 
                    DataPath = "@main.Input.TOL.@y"
                });
            
            public object cboComps_var1
            {
                get
                {
                    return this.GetValue(cboComps_var1_Property);
                }
            }
            
            public object cboState_MultiMap
            {
                get
                {
                    return this.GetValue(cboState_MultiMap_Property);
                }
            }
            
            public object txtTrace_var1
            {
                get
                {
                    return this.GetValue(txtTrace_var1_Property);
                }
            }
            
            public object txtTol_var1
            {
                get
                {
                    return this.GetValue(txtTol_var1_Property);
                }
            }
            
            public object cboSid_var1
            {
                get
                {
                    return this.GetValue(cboSid_var1_Property);
                }
            }
        }
    }

    /// <summary>
    /// Interaction logic for MMWegstein_Input_TearSt.xaml.
    /// This form displays TEAR Tear streams that Iterations are processed in Special Array Convergence Input Form for Wegstein method.
    /// </summary>
    /// <ProgId>
    /// MMWegstein.MMWegstein_Input_TearSt
    /// </ProgId>
    [ProgId("MMWegstein.MMWegstein_Input_TearSt")]
    public partial class MMWegstein_Input_TearSt : MMTabPage, System.Windows.Markup.IComponentConnector {
        
        /// <summary>
        /// Same construction order as the other tabs: first the view-model type is set, then the
        /// XAML loads.
        /// </summary>
        public MMWegstein_Input_TearSt() {
            this.ViewModelType = typeof(MMWegstein_Input_TearSt_ViewModel);
            this.InitializeComponent();
        }
    }
}
