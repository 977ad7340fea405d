/*
 * Declares view models for two analysis tab pages and the tab page class that hosts the first one.
 * The first view model edits one row of a variable definition: each control is a static property
 * declaration whose data path under @main.Input or @main.CC Nodes ends in @row. That row comes
 * from the "row" parameter, which OnUpdateData fills from DISPLAYROW on the initial update before
 * the base update runs. Two-option multi-maps write a fixed code into a single input value, and
 * tests under CC Nodes drive visibility and enabled state. The second view model reads two level
 * values that are not tied to a row, and it picks a label text from the product code.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;
using BelneLia.CydaRa;
using BelneLia.LanroVex.Localization;

namespace BelneLia.LanroVex.MMForms.PhysicalProperties.Analysis.APr_General
{
    /// <summary>
    /// MMAnalysis_Gen_DBVari_ViewModel
    /// </summary>
    public class MMAnalysis_Gen_DBVari_ViewModel : MMTabPageViewModel 
    {
        #region cmdClose (CxvDelegateCommand)
        /// <summary>
        /// Backing field for the close command; it stays null until cmdClose_Command is first read.
        /// </summary>
        private ICommand _cmdClose_Command;
        /// <summary>
        /// CommandProperty: MMAnalysis_Gen_DBVari_ViewModel.cmdClose (Command)
        /// </summary>
        public ICommand cmdClose_Command 
        { 
            get
            {
                // The command is built on the first read and then reused, so every binding that
                // reads the property gets the same instance.
                if (_cmdClose_Command == null)
                {
                    _cmdClose_Command = new CxvDelegateCommand<Object>(cmdClose_CommandExecute);
                }
                return _cmdClose_Command;
            }
        }
        
        /// <summary>
        /// The command parameter is ignored; the base-class CloseForm does the closing.
        /// </summary>
        private void cmdClose_CommandExecute(Object parameter)
        {
            CloseForm();
        }
        #endregion
        #region MMFrame1_row (Variable: ParameterProperty)
        /// <summary>
        /// VariableProperty: MMAnalysis_Gen_DBVari_ViewModel.MMFrame1_row (Object)
        /// </summary>
        public Object MMFrame1_row
        {
            get
            {
                // Returns the value of the "row" parameter, the same parameter that OnUpdateData
                // sets and that every @row data path in this view model depends on.
                return GetValue(MMFrame1_row_Property);
            }
        }
        /// <summary>
        /// VariableProperty dependency property registration
        /// </summary>
        public static readonly CxvPropertyDeclaration MMFrame1_row_Property = CxvPropertyDeclaration.Register(
            "MMFrame1_row",
            typeof(MMAnalysis_Gen_DBVari_ViewModel),
            new CxvParameterProperty
            {
                Parameter = "row",
            });
        #endregion
        #region MMFrame2_state (Variable: GroupBoxProperty)
        /// <summary>
        /// VariableProperty: MMAnalysis_Gen_DBVari_ViewModel.MMFrame2_state (Object)
        /// </summary>
        public Object MMFrame2_state
        {
            get
            {
                // Read-only value for the group box declared below; its visibility follows the
                // ISRANGE test for the current row under CC Nodes.
                return GetValue(MMFrame2_state_Property);
            }
        }
        /// <summary>
        /// VariableProperty dependency property registration
        /// </summary>
        public static readonly CxvPropertyDeclaration MMFrame2_state_Property = CxvPropertyDeclaration.Register(
            "MMFrame2_state",
            typeof(MMAnalysis_Gen_DBVari_ViewModel),
            new CxvGroupBoxProperty
            {
                IsVisibleCondition=new CxvLogicalTest
                {
                    DataPath="@main.CC Nodes.ISRANGE.@row",
                },
            });
        #endregion
        #region OptionVarvalue_MultiMap (Variable: MultiMapProperty)
        /// <summary>
        /// VariableProperty: MMAnalysis_Gen_DBVari_ViewModel.OptionVarvalue_MultiMap (Object)
        /// </summary>
        public Object OptionVarvalue_MultiMap
        {
            get
            {
                // Read-only value for the list/range choice; the declaration below maps each
                // option to a code stored in VARVALUE for the current row.
                return GetValue(OptionVarvalue_MultiMap_Property);
            }
        }
        /// <summary>
        /// VariableProperty dependency property registration
        /// </summary>
        public static readonly CxvPropertyDeclaration OptionVarvalue_MultiMap_Property = CxvPropertyDeclaration.Register(
            "OptionVarvalue_MultiMap",
            typeof(MMAnalysis_Gen_DBVari_ViewModel),
                    new CxvMultiMapProperty
            {
                Variables=
                {
                    new CxvMultiMapVariable
                    {
                        // This Name is the key the options below use to say which data path they
                        // write to.
                        Name="OptionVarvalue_varvalue",
                        DataPath="@main.Input.VARVALUE.@row",
                    },
                },
                Options=
                {
                    new CxvMultiMapOption
                    {
                        // The "List" option writes LIST into VARVALUE. Display holds the plain
                        // label and DisplayResourceKey names the localized resource for it.
                        Display="List",
                        DisplayResourceKey="MMAnalysis_Gen_DBVari_ViewModel__CxvMultiMapOption_Display_List",
                        Value="OptionVarvalue_MultiMapOption_1",
                        Values=
                        {
                            new CxvMultiMapValue
                            {
                                // This name matches the variable declared above, which ties the
                                // value to VARVALUE for the row.
                                Variable="OptionVarvalue_varvalue",
                                Value="LIST",
                            },
                        },
                    },
                    new CxvMultiMapOption
                    {
                        Display="Range",
                        DisplayResourceKey="MMAnalysis_Gen_DBVari_ViewModel__CxvMultiMapOption_Display_Range",
                        Value="OptionVarvalue_MultiMapOption_2",
                        Values=
                        {
                            new CxvMultiMapValue
                            {
                                // The second and last option writes RANGE, so this control only
                                // ever stores LIST or RANGE.
                                Variable="OptionVarvalue_varvalue",
                                Value="RANGE",
                            },
                        },
                    },
                },
            });
        #endregion
        #region txtUpper_upper (Variable: Variable)
        /// <summary>
        /// VariableProperty: MMAnalysis_Gen_DBVari_ViewModel.txtUpper_upper (Object)
        /// </summary>
        public Object txtUpper_upper
        {
            get
            {
                // Upper value for the current row, read from UPPER; it has no condition of its
                // own.
                return GetValue(txtUpper_upper_Property);
            }
        }
        /// <summary>
        /// VariableProperty dependency property registration
        /// </summary>
        public static readonly CxvPropertyDeclaration txtUpper_upper_Property = CxvPropertyDeclaration.Register(
            "txtUpper_upper",
            typeof(MMAnalysis_Gen_DBVari_ViewModel),
            new CxvVariableProperty
            {
                DataPath="@main.Input.UPPER.@row",
            });
        #endregion
        #region txtLower_Lower (Variable: Variable)
        /// <summary>
        /// VariableProperty: MMAnalysis_Gen_DBVari_ViewModel.txtLower_Lower (Object)
        /// </summary>
        public Object txtLower_Lower
        {
            get
            {
                // Lower value for the current row, read from LOWER; like the upper value, it has
                // no visibility or enabled test.
                return GetValue(txtLower_Lower_Property);
            }
        }
        /// <summary>
        /// VariableProperty dependency property registration
        /// </summary>
        public static readonly CxvPropertyDeclaration txtLower_Lower_Property = CxvPropertyDeclaration.Register(
            "txtLower_Lower",
            typeof(MMAnalysis_Gen_DBVari_ViewModel),
            new CxvVariableProperty
            {
                DataPath="@main.Input.LOWER.@row",
            });
        #endregion
        #region optTpointsIncr_MultiMap (Variable: MultiMapProperty)
        /// <summary>
        /// VariableProperty: MMAnalysis_Gen_DBVari_ViewModel.optTpointsIncr_MultiMap (Object)
        /// </summary>
        public Object optTpointsIncr_MultiMap
        {
            get
            {
                // Read-only value for the points/increments choice; the declaration below stores
                // POINT or INCR in OPT_TPTINCR for the row.
                return GetValue(optTpointsIncr_MultiMap_Property);
            }
        }
        /// <summary>
        /// VariableProperty dependency property registration
        /// </summary>
        public static readonly CxvPropertyDeclaration optTpointsIncr_MultiMap_Property = CxvPropertyDeclaration.Register(
            "optTpointsIncr_MultiMap",
            typeof(MMAnalysis_Gen_DBVari_ViewModel),
           new CxvMultiMapProperty
            {
                Variables=
                {
                    new CxvMultiMapVariable
                    {
                        // The options below refer to this name, which binds them to OPT_TPTINCR.
                        Name="optTpointsIncr_topt",
                        DataPath="@main.Input.OPT_TPTINCR.@row",
                    },
                },
                Options=
                {
                    new CxvMultiMapOption
                    {
                        // Choosing "Points" writes POINT into OPT_TPTINCR.
                        Display="Points",
                        DisplayResourceKey="MMAnalysis_Gen_DBVari_ViewModel__CxvMultiMapOption_Display_Points",
                        Value="optTpointsIncr_MultiMapOption_1",
                        Values=
                        {
                            new CxvMultiMapValue
                            {
                                Variable="optTpointsIncr_topt",
                                Value="POINT",
                            },
                        },
                    },
                    new CxvMultiMapOption
                    {
                        Display="Increments",
                        DisplayResourceKey="MMAnalysis_Gen_DBVari_ViewModel__CxvMultiMapOption_Display_Increments",
                        Value="optTpointsIncr_MultiMapOption_2",
                        Values=
                        {
                            new CxvMultiMapValue
                            {
                                // Choosing "Increments" writes INCR. The whole option group uses
                                // the same ISRANGE visibility test as the frame above.
                                Variable="optTpointsIncr_topt",
                                Value="INCR",
                            },
                        },
                    },
                },
                IsVisibleCondition=new CxvLogicalTest
                {
                    DataPath="@main.CC Nodes.ISRANGE.@row",
                },
            });
        #endregion
        #region txtTIncr_tincr (Variable: Variable)
        /// <summary>
        /// VariableProperty: MMAnalysis_Gen_DBVari_ViewModel.txtTIncr_tincr (Object)
        /// </summary>
        public Object txtTIncr_tincr
        {
            get
            {
                // Increment value from INCR for the row; it is enabled only through the INCRCC
                // test under CC Nodes, not by the choice above.
                return GetValue(txtTIncr_tincr_Property);
            }
        }
        /// <summary>
        /// VariableProperty dependency property registration
        /// </summary>
        public static readonly CxvPropertyDeclaration txtTIncr_tincr_Property = CxvPropertyDeclaration.Register(
            "txtTIncr_tincr",
            typeof(MMAnalysis_Gen_DBVari_ViewModel),
            new CxvVariableProperty
            {
                DataPath="@main.Input.INCR.@row",
                IsEnabledCondition=new CxvLogicalTest
                {
                    DataPath="@main.CC Nodes.INCRCC.@row",
                },
            });
        #endregion
        #region spnTNPOINT_tnpoint (Variable: Variable)
        /// <summary>
        /// VariableProperty: MMAnalysis_Gen_DBVari_ViewModel.spnTNPOINT_tnpoint (Object)
        /// </summary>
        public Object spnTNPOINT_tnpoint
        {
            get
            {
                // Point count from NPOINT for the row; it is enabled through the POINTCC test,
                // separately from the increment field.
                return GetValue(spnTNPOINT_tnpoint_Property);
            }
        }
        /// <summary>
        /// VariableProperty dependency property registration
        /// </summary>
        public static readonly CxvPropertyDeclaration spnTNPOINT_tnpoint_Property = CxvPropertyDeclaration.Register(
            "spnTNPOINT_tnpoint",
            typeof(MMAnalysis_Gen_DBVari_ViewModel),
            new CxvVariableProperty
            {
                DataPath="@main.Input.NPOINT.@row",
                IsEnabledCondition=new CxvLogicalTest
                {
                    DataPath="@main.CC Nodes.POINTCC.@row",
                },
            });
        #endregion
        #region grdList_GridData (Variable: VectorProperty)
        
      
        /// <summary>
        /// VariableProperty: MMAnalysis_Gen_DBVari_ViewModel.grdList_GridData (Collection)
        /// </summary>
        public Object grdList_GridData
        {
            get
            {
                // Grid rows are built from the vector declaration below: one
                // grdList_GridData_ItemTemplate for each child of LIST in the current row. The
                // index is named "y" and uses child ids (UseChildId), and the grid's visibility
                // follows the ISLIST test.
                return GetValue(grdList_GridData_Property);
            }
        }
        
        
        /// <summary>
        /// VariableProperty dependency property registration
        /// </summary>
        public static readonly CxvPropertyDeclaration grdList_GridData_Property = CxvPropertyDeclaration.Register(
            "grdList_GridData",
            typeof(MMAnalysis_Gen_DBVari_ViewModel),
            new CxvVectorProperty
            {
                ItemType=typeof(MMAnalysis_Gen_DBVari_ViewModel.grdList_GridData_ItemTemplate),
                IndexBasis=
                new CxvChildCountIndexBasis
                {
                    DataPath="@main.Input.LIST.@row",
                    Name="y",
                    UseChildId=true,
                },
                IsVisibleCondition=new CxvLogicalTest
                {
                    DataPath="@main.CC Nodes.ISLIST.@row",
                },
            });
        #endregion
        #region grdList_GridData_ItemTemplate
				public class grdList_GridData_ItemTemplate : MMViewModel
				{
					
		       
					#region txtList_list (Variable: Variable)
					/// <summary>
					/// VariableProperty: MMAnalysis_Gen_DBVari_ViewModel.grdList_GridData_ItemTemplate.txtList_list (Object)
					/// </summary>
					public Object txtList_list
					{
						get
						{
							// Value of the list entry that this item's y index selects.
							return GetValue(txtList_list_Property);
						}
					}
					/// <summary>
					/// VariableProperty dependency property registration
					/// </summary>
					public static readonly CxvPropertyDeclaration txtList_list_Property = CxvPropertyDeclaration.Register(
						"txtList_list",
						typeof(grdList_GridData_ItemTemplate),
						new CxvVariableProperty
						{
							DataPath="@main.Input.LIST.@row.@y",
						});
					#endregion
		        
				}
        #endregion
        /// <summary>
        /// Sets up the row parameter before the standard update runs.
        /// </summary>
        protected override void OnUpdateData()
        {
			// Only the first update sets the row; later updates keep the value chosen here.
			if (IsInitialUpdate)
            {
                // DISPLAYROW is turned into a string whatever its original type, so CxsConverter
                // does the formatting.
                String row =  CxsConverter.ValueToString(ResolveParameter("DISPLAYROW"));
                // The row is stored with a leading "#". For example, a DISPLAYROW that resolves to
                // 3 gives the parameter value "#3".
                ResolveUpdateParameter("row", "#" + row);
            }
            // The base update runs after the parameter is set, so it runs with the row already in
            // place.
            base.OnUpdateData();
        }
    }

    [System.Runtime.InteropServices.ProgId("MMAPr_Anal_Gen.MMAnalysis_Gen_DBVari")]
    public partial class MMAnalysis_Gen_DBVari : MMTabPage
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public MMAnalysis_Gen_DBVari()
        {
            // The view model type is assigned before InitializeComponent, so it is already set
            // while the page content is built.
            ViewModelType = typeof(MMAnalysis_Gen_DBVari_ViewModel);
            InitializeComponent();
        }

    }
    #region MMAnalysis_Gen_In_Diag_ViewModel
    /// <summary>
    /// MMAnalysis_Gen_In_Diag_ViewModel
    /// </summary>
    public class MMAnalysis_Gen_In_Diag_ViewModel : MMTabPageViewModel 
    {
      	#region sldProperty_var1 (Variable: VariableProperty)
        /// <summary>
        /// VariableProperty: MMAnalysis_Gen_In_Diag_ViewModel.sldProperty_var1 (Object)
        /// </summary>
        public Object sldProperty_var1
        {
            get
            {
                // Level value read from PROP_LEVEL. Unlike the paths in the first view model, this
                // path has no @row, so it is one value for the whole input.
                return GetValue(sldProperty_var1_Property);
            }
        }
        /// <summary>
        /// VariableProperty dependency property registration
        /// </summary>
        public static readonly CxvPropertyDeclaration sldProperty_var1_Property = CxvPropertyDeclaration.Register(
            "sldProperty_var1",
            typeof(MMAnalysis_Gen_In_Diag_ViewModel),
            new CxvVariableProperty
            {
                DataPath="@main.Input.PROP_LEVEL",
            });
        #endregion
		#region sldSimulation_var1 (Variable: VariableProperty)
      	/// <summary>
        /// VariableProperty: MMAnalysis_Gen_In_Diag_ViewModel.sldSimulation_var1 (Object)
        /// </summary>
        public Object sldSimulation_var1
        {
            get
            {
                // Level value read from SIM_LEVEL; it is also not tied to a row.
                return GetValue(sldSimulation_var1_Property);
            }
        }
        /// <summary>
        /// VariableProperty dependency property registration
        /// </summary>
        public static readonly CxvPropertyDeclaration sldSimulation_var1_Property = CxvPropertyDeclaration.Register(
            "sldSimulation_var1",
            typeof(MMAnalysis_Gen_In_Diag_ViewModel),
            new CxvVariableProperty
            {
                DataPath="@main.Input.SIM_LEVEL",
            });
        #endregion
        #region Simulation (Variable: ParameterProperty)
        /// <summary>
        /// VariableProperty: MMAnalysis_Gen_In_Diag_ViewModel.Simulation (Object)
        /// </summary>
        public Object Simulation
        {
            get
            {
                // Returns the SimulationLabel parameter, whose text OnUpdateData chooses on the
                // first update.
                return GetValue(Simulation_Property);
            }
        }
        /// <summary>
        /// VariableProperty dependency property registration
        /// </summary>
        public static readonly CxvPropertyDeclaration Simulation_Property = CxvPropertyDeclaration.Register(
            "Simulation",
            typeof(MMAnalysis_Gen_In_Diag_ViewModel),
            new CxvParameterProperty
            {
                Parameter="SimulationLabel",
            });
        #endregion
        /// <summary>
        /// Chooses the label text once, then runs the standard update.
        /// </summary>
        protected override void OnUpdateData()
        {
			if (IsInitialUpdate)
            {
                // Product code 2 selects the Calculation resource text, and any other code selects
                // the Simulation text.
                if (this.GetProductCode() == 2)
                {
                    ResolveUpdateParameter("SimulationLabel", BelneLia.LanroVex.Localization.Properties.Resources.MMAnalysis_Gen_In_Diag_ViewModel__SimulationLabel_Calculation);
                }
                else
                {
                    ResolveUpdateParameter("SimulationLabel", BelneLia.LanroVex.Localization.Properties.Resources.MMAnalysis_Gen_In_Diag_ViewModel__SimulationLabel_Simulation);
                }
            }
            // The base update runs after the label parameter is set, as in the first view model.
            base.OnUpdateData();
        }
    }
    #endregion   
}
