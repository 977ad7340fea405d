/*
 * View model for a tab page that edits one row of an input table through declared properties, and
 * every data path here ends in the @row segment. On the first update, OnUpdateData reads the
 * DISPLAYROW parameter and sets the row parameter to '#' followed by that text, then lets the base
 * update run. Two option groups pair each displayed choice with a stored code in VARVALUE or
 * OPT_TPTINCR. Logical tests on CC Nodes entries show or enable the frames, fields and list grid.
 * The list grid takes its items from the children of the LIST entry, with one nested item view
 * model per child, indexed by y.
 */
namespace BelneLia.LanroVex.MMForms.PhysicalProperties.Analysis.General
{
    using BelneLia.CydaRa;
    using BelneLia.CydaRa.CxsViewModel;
    using BelneLia.LanroVex.MMControls;
    using System;
    using System.Windows;
    using System.Windows.Input;

    public class MMAnalysis_Gen_DBVari_ViewModel : MMTabPageViewModel
    {
        /// <summary>
        /// Backing field for the close command, which is built lazily; it stays null until
        /// cmdClose_Command is first read.
        /// </summary>
        private ICommand _cmdClose_Command;
        public ICommand cmdClose_Command
        {
            get
            {
                // Built on the first read and cached, so every later read returns the same command
                // instance bound to cmdClose_CommandExecute.
                if (this._cmdClose_Command == null)
                {
                    this._cmdClose_Command = new CxvDelegateCommand<object>(cmdClose_CommandExecute);
                }
                return this._cmdClose_Command;
            }
        }
        #region Constantes en rapport avec les dependances
        /// <summary>
        /// Exposes the row parameter itself, which is the same parameter that OnUpdateData sets to
        /// '#' plus DISPLAYROW on the first update.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMFrame1_row_Property = CxvPropertyDeclaration.Register(
            "MMFrame1_row",
            typeof(MMAnalysis_Gen_DBVari_ViewModel),
            new CxvParameterProperty
            {
                Parameter = "row"
            });
        public object MMFrame1_row
        {
            get
            {
                return GetValue(MMFrame1_row_Property);
            }
        }
        /// <summary>
        /// Group box whose visibility follows the logical test at CC Nodes.ISRANGE for the current
        /// row. optTpointsIncr_MultiMap uses the same test, so the two are shown and hidden
        /// together.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMFrame2_state_Property = CxvPropertyDeclaration.Register(
            "MMFrame2_state",
            typeof(MMAnalysis_Gen_DBVari_ViewModel),
            new CxvGroupBoxProperty()
            {
                IsVisibleCondition = new CxvLogicalTest()
                {
                    DataPath = "@main.CC Nodes.ISRANGE.@row"
                }
            });
        public object MMFrame2_state
        {
            get
            {
                return GetValue(MMFrame2_state_Property);
            }
        }
        /// <summary>
        /// Pairs the two displayed choices with one stored variable: the first option goes with the
        /// value LIST and the second with RANGE in Input.VARVALUE for the row. Each Display text is
        /// paired with a resource key for its label.
        /// </summary>
        public static readonly CxvPropertyDeclaration OptionVarvalue_MultiMap_Property = CxvPropertyDeclaration.Register(
            "OptionVarvalue_MultiMap",
            typeof(MMAnalysis_Gen_DBVari_ViewModel),
            new CxvMultiMapProperty()
            {
                Variables =
                {
                    new CxvMultiMapVariable()
                    {
                        Name = "OptionVarvalue_varvalue",
                        DataPath = "@main.Input.VARVALUE.@row"
                    }
                },
                Options =
                {
                    new CxvMultiMapOption()
                    {
                        Display = "List of Values",
                        DisplayResourceKey = "MMAnalysis_Gen_DBVari_ViewModel__CxvMultiMapOption_Display_List",
                        Value = "OptionVarvalue_MultiMapOption_1",
                        Values =
                        {
                            new CxvMultiMapValue()
                            {
                                Variable = "OptionVarvalue_varvalue",
                                Value = "LIST"
                            }
                        }
                    },
                    new CxvMultiMapOption()
                    {
                        Display = "Specify Limits",
                        DisplayResourceKey = "MMAnalysis_Gen_DBVari_ViewModel__CxvMultiMapOption_Display_Range",
                        Value = "OptionVarvalue_MultiMapOption_2",
                        Values =
                        {
                            new CxvMultiMapValue()
                            {
                                Variable = "OptionVarvalue_varvalue",
                                Value = "RANGE"
                            }
                        }
                    }
                }
            });
        public object OptionVarvalue_MultiMap
        {
            get
            {
                return GetValue(OptionVarvalue_MultiMap_Property);
            }
        }
        /// <summary>
        /// The upper and lower limits are stored in separate Input entries, UPPER here and LOWER
        /// below. Both are per row and have no visibility or enabled condition in their
        /// declarations.
        /// </summary>
        public static readonly CxvPropertyDeclaration txtUpper_upper_Property = CxvPropertyDeclaration.Register(
            "txtUpper_upper",
            typeof(MMAnalysis_Gen_DBVari_ViewModel),
            new CxvVariableProperty
            {
                DataPath = "@main.Input.UPPER.@row"
            });
        public object txtUpper_upper
        {
            get
            {
                return GetValue(txtUpper_upper_Property);
            }
        }
        public static readonly CxvPropertyDeclaration txtLower_Lower_Property = CxvPropertyDeclaration.Register(
            "txtLower_Lower",
            typeof(MMAnalysis_Gen_DBVari_ViewModel),
            new CxvVariableProperty
            {
                DataPath = "@main.Input.LOWER.@row"
            });
        public object txtLower_Lower
        {
            get
            {
                return GetValue(txtLower_Lower_Property);
            }
        }
        /// <summary>
        /// Follows the same two-option pattern as OptionVarvalue_MultiMap, pairing POINT or INCR
        /// with Input.OPT_TPTINCR for the row. Unlike that group, it is shown only when the ISRANGE
        /// test passes.
        /// </summary>
        public static readonly CxvPropertyDeclaration optTpointsIncr_MultiMap_Property = CxvPropertyDeclaration.Register(
            "optTpointsIncr_MultiMap",
            typeof(MMAnalysis_Gen_DBVari_ViewModel),
            new CxvMultiMapProperty()
            {
                Variables =
                {
                    new CxvMultiMapVariable()
                    {
                        Name = "optTpointsIncr_topt",
                        DataPath = "@main.Input.OPT_TPTINCR.@row"
                    }
                },
                Options =
                {
                    new CxvMultiMapOption()
                    {
                        Display = "Points",
                        DisplayResourceKey = "MMAnalysis_Gen_DBVari_ViewModel__CxvMultiMapOption_Display_Points",
                        Value = "optTpointsIncr_MultiMapOption_1",
                        Values =
                        {
                            new CxvMultiMapValue()
                            {
                                Variable = "optTpointsIncr_topt",
                                Value = "POINT"
                            }
                        }
                    },
                    new CxvMultiMapOption()
                    {
                        Display = "Increments",
                        DisplayResourceKey = "MMAnalysis_Gen_DBVari_ViewModel__CxvMultiMapOption_Display_Increments",
                        Value = "optTpointsIncr_MultiMapOption_2",
                        Values =
                        {
                            new CxvMultiMapValue()
                            {
                                Variable = "optTpointsIncr_topt",
                                Value = "INCR"
                            }
                        }
                    }
                },
                IsVisibleCondition = new CxvLogicalTest()
                {
                    DataPath = "@main.CC Nodes.ISRANGE.@row"
                }
            });
        public object optTpointsIncr_MultiMap
        {
            get
            {
                return GetValue(optTpointsIncr_MultiMap_Property);
            }
        }
        /// <summary>
        /// Enabled by the CC Nodes.INCRCC test for the row, not by the option group directly.
        /// spnTNPOINT_tnpoint below uses POINTCC the same way.
        /// </summary>
        public static readonly CxvPropertyDeclaration txtTIncr_tincr_Property = CxvPropertyDeclaration.Register(
            "txtTIncr_tincr",
            typeof(MMAnalysis_Gen_DBVari_ViewModel),
            new CxvVariableProperty
            {
                DataPath = "@main.Input.INCR.@row",
                IsEnabledCondition = new CxvLogicalTest()
                {
                    DataPath = "@main.CC Nodes.INCRCC.@row"
                }
            });
        public object txtTIncr_tincr
        {
            get
            {
                return GetValue(txtTIncr_tincr_Property);
            }
        }
        public static readonly CxvPropertyDeclaration spnTNPOINT_tnpoint_Property = CxvPropertyDeclaration.Register(
            "spnTNPOINT_tnpoint",
            typeof(MMAnalysis_Gen_DBVari_ViewModel),
            new CxvVariableProperty
            {
                DataPath = "@main.Input.NPOINT.@row",
                IsEnabledCondition = new CxvLogicalTest()
                {
                    DataPath = "@main.CC Nodes.POINTCC.@row"
                }
            });
        public object spnTNPOINT_tnpoint
        {
            get
            {
                return GetValue(spnTNPOINT_tnpoint_Property);
            }
        }
        public static readonly CxvPropertyDeclaration grdList_GridData_Property = CxvPropertyDeclaration.Register(
            "grdList_GridData",
            typeof(MMAnalysis_Gen_DBVari_ViewModel),
            new CxvVectorProperty()
            {
                ItemType = typeof(grdList_GridData_ItemTemplate),
                IndexBasis = new CxvChildCountIndexBasis()
                {
                    Name = "y",
                    DataPath = "@main.Input.LIST.@row",
                    UseChildId = true
                },
                IsVisibleCondition = new CxvLogicalTest()
                {
                    DataPath = "@main.CC Nodes.ISLIST.@row"
                }
            });
        public object grdList_GridData
        {
            get
            {
                return GetValue(grdList_GridData_Property);
            }
        }
        /// <summary>
        /// Bound through cmdClose_Command; it ignores its parameter and closes the form.
        /// </summary>
        private void cmdClose_CommandExecute(object parameter)
        {
            this.CloseForm();
        }
        #endregion
        public MMAnalysis_Gen_DBVari_ViewModel()
        {
        }
        #region OnUpdateData
        /// <summary>
        /// The row setup runs only on the initial update. For example, if DISPLAYROW resolves to 3,
        /// the row parameter becomes '#3'.
        /// </summary>
        protected override void OnUpdateData()
        {
            if (this.IsInitialUpdate)
            {
                String referenceRow = CxsConverter.ValueToString(this.ResolveParameter("DISPLAYROW"));
                // Set before base.OnUpdateData, so the base update runs with the row parameter
                // already in place.
                this.ResolveUpdateParameter("row", "#" + referenceRow);
            }
            base.OnUpdateData();
        }
        #endregion
        #region === Child Class : grdList_GridData_ItemTemplate ===

        public class grdList_GridData_ItemTemplate : MMViewModel
        {
            #region Constantes en rapport avec les dependances
            public static readonly CxvPropertyDeclaration txtList_list_Property = CxvPropertyDeclaration.Register(
                "txtList_list",
                typeof(MMAnalysis_Gen_DBVari_ViewModel.grdList_GridData_ItemTemplate),
                new CxvVariableProperty
                {
                    DataPath = "@main.Input.LIST.@row.@y"
                });
            public object txtList_list
            {
                get
                {
                    return GetValue(txtList_list_Property);
                }
            }
            #endregion
            public grdList_GridData_ItemTemplate() : base()
            {
            }
        }
        #endregion
    }
}
