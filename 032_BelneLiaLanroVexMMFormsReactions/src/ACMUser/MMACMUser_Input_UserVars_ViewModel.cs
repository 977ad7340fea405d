/*
 * Defines the view model for the user-variables input tab. Each public property reads its value
 * through GetValue from a static declaration, which ties it to a path in the '@main' data tree. A
 * selected reaction class is published as parameter REAC_CLASS, and a selected reaction as
 * parameter REAC_ID. Each of the two grids uses one of them, and its row templates resolve their
 * paths from that parameter plus the row index 'y'. For each row, flags under '@main.CC Nodes'
 * decide whether the value, true/false and unit controls are shown or enabled. One command leaves
 * the tab by requesting the module-variables form.
 */
#region

using System.Windows.Input;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.Localization.Properties;
using BelneLia.LanroVex.MMControls;
using BelneLia.LanroVex.MMControls.CompositeEvents;

#endregion

namespace BelneLia.LanroVex.MMForms.Reactions.Reactions.ACMUser
{
    /// <summary>
    /// Used by MMACMUser_Input_UserVars, whose constructor assigns this type to ViewModelType.
    /// </summary>
    public class MMACMUser_Input_UserVars_ViewModel : MMTabPageViewModel
    {
        #region Commands

        /// <summary>
        /// Backing field for the close command; it stays null until cmdClose_Command is first read.
        /// </summary>
        private ICommand _cmdClose_Command;

        public ICommand cmdClose_Command
        {
            get
            {
                // The command is built on the first read and then cached, so every later read and
                // every binding gets the same instance wired to cmdClose_CommandExecute.
                if (_cmdClose_Command == null)
                {
                    _cmdClose_Command = new CxvDelegateCommand<object>(cmdClose_CommandExecute);
                }

                return _cmdClose_Command;
            }
        }

        #endregion

        #region Properties

        public object MMAdvCombo1_VALUE => GetValue(MMAdvCombo1_VALUE_Property);

        public static readonly CxvPropertyDeclaration MMAdvCombo1_VALUE_Property =
            CxvPropertyDeclaration.Register("MMAdvCombo1_VALUE", typeof(MMACMUser_Input_UserVars_ViewModel),
                new CxvParameterProperty
                    {
                        Parameter = "REAC_CLASS"
                    }
                );

        public object MMAdvCombo1_NODES => GetValue(MMAdvCombo1_NODES_Property);

        public static readonly CxvPropertyDeclaration MMAdvCombo1_NODES_Property =
            CxvPropertyDeclaration.Register("MMAdvCombo1_NODES", typeof(MMACMUser_Input_UserVars_ViewModel),
                new CxvAdvCollectionProperty
                    {
                        DataPath = "@main.Input.CLS_TYPE",
                        SelectedItemBinding = "MMAdvCombo1_VALUE.Value", CreateNewPrompt = "Reaction Class:",
                        CreateNewPromptResourceKey =
                            "MMACMUser_Input_UserVars_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_Reaction_Class_",
                        EnteredPaths =
                        {
                            "ENTCLVARS"
                        }
                    }
                );

        public object CLS_TYPE => GetValue(CLS_TYPE_Property);

        public static readonly CxvPropertyDeclaration CLS_TYPE_Property =
            CxvPropertyDeclaration.Register("CLS_TYPE", typeof(MMACMUser_Input_UserVars_ViewModel),
                new CxvVariableProperty
                    {
                        DataPath = "@main.Input.CLS_TYPE.@REAC_CLASS.@y"
                    }
                );

        public object grdValues_0_GridData => GetValue(grdValues_0_GridData_Property);

        public static readonly CxvPropertyDeclaration grdValues_0_GridData_Property =
            CxvPropertyDeclaration.Register("grdValues_0_GridData", typeof(MMACMUser_Input_UserVars_ViewModel),
                new CxvVectorProperty
                    {
                        ItemType = typeof(grdValues_0_GridData_ItemTemplate),
                        IndexBasis = new CxvChildCountIndexBasis {DataPath = "@main.Input.CLS_TYPE.@REAC_CLASS", Name = "y", UseChildId = true}
                    }
                );

        public object RXN_TYPE => GetValue(RXN_TYPE_Property);

        public static readonly CxvPropertyDeclaration RXN_TYPE_Property =
            CxvPropertyDeclaration.Register("RXN_TYPE", typeof(MMACMUser_Input_UserVars_ViewModel),
                new CxvVariableProperty
                    {
                        DataPath = "@main.Input.RXN_TYPE.@REAC_ID.@y"
                    }
                );

        public object grdValues_1_GridData => GetValue(grdValues_1_GridData_Property);

        public static readonly CxvPropertyDeclaration grdValues_1_GridData_Property =
            CxvPropertyDeclaration.Register("grdValues_1_GridData", typeof(MMACMUser_Input_UserVars_ViewModel),
                new CxvVectorProperty
                    {
                        ItemType = typeof(grdValues_1_GridData_ItemTemplate),
                        IndexBasis = new CxvChildCountIndexBasis {DataPath = "@main.Input.RXN_TYPE.@REAC_ID", Name = "y", UseChildId = true}
                    }
                );

        public object strKinet_var2 => GetValue(strKinet_var2_Property);

        public static readonly CxvPropertyDeclaration strKinet_var2_Property =
            CxvPropertyDeclaration.Register("strKinet_var2", typeof(MMACMUser_Input_UserVars_ViewModel),
                new CxvVariableProperty
                    {
                        DataPath = "@main.Input.COEF1"
                    }
                );

        public object strKinet_var1 => GetValue(strKinet_var1_Property);

        public static readonly CxvPropertyDeclaration strKinet_var1_Property =
            CxvPropertyDeclaration.Register("strKinet_var1", typeof(MMACMUser_Input_UserVars_ViewModel),
                new CxvReactionListProperty
                    {
                        DataPath = "@main.Input.COEF", SelectedItemBinding = "strKinet_var3.Value"
                    }
                );

        public object strKinet_var3 => GetValue(strKinet_var3_Property);

        /// <summary>
        /// Selected reaction, published as parameter REAC_ID. It has no data path of its own; in
        /// this class its value is fed by strKinet_var1's SelectedItemBinding.
        /// </summary>
        public static readonly CxvPropertyDeclaration strKinet_var3_Property =
            CxvPropertyDeclaration.Register("strKinet_var3", typeof(MMACMUser_Input_UserVars_ViewModel),
                new CxvParameterProperty
                    {
                        Parameter = "REAC_ID"
                    }
                );

        #endregion

        /// <summary>
        /// Ignores the parameter and raises a DisplayForm request for ProgId
        /// 'MMACMUser.MMACMUser_Input_ModVars'. The request carries help file 'Reaction.hlp', help
        /// id 0, prompts shown and the localized module-variables short name.
        /// </summary>
        private void cmdClose_CommandExecute(object parameter)
            => DisplayForm(new DisplayFormEventArgs
                {
                    FormProgId =
                        "MMACMUser.MMACMUser_Input_ModVars",
                    LegacyFlags = 0,
                    HelpFile =
                        "Reaction.hlp",
                    HelpId = 0,
                    ShowPrompts = true,
                    ShortName =
                        Resources
                            .ShortName_Module_Variables
                }
            );

        public class grdValues_0_GridData_ItemTemplate : MMViewModel
        {
            #region Properties

            public object MMComboBox4_UOM => GetValue(MMComboBox4_UOM_Property);

            public static readonly CxvPropertyDeclaration MMComboBox4_UOM_Property =
                CxvPropertyDeclaration.Register("MMComboBox4_UOM",
                    typeof(grdValues_0_GridData_ItemTemplate),
                    new CxvVariableProperty
                        {
                            ExposeAs = CxvVariableTypeCode.UnitSet,
                            DataPath = "@main.Input.CLS_UOM.@REAC_CLASS.@y",
                            Sorted = true,
                            IsEnabledCondition =
                                new CxvLogicalTest
                                    {
                                        DataPath =
                                            "@main.CC Nodes.EXTCLPHYS.@REAC_CLASS.@y"
                                    }
                        }
                    );

            public object txtValue_0_VALUE =>
                GetValue(txtValue_0_VALUE_Property);

            public static readonly CxvPropertyDeclaration txtValue_0_VALUE_Property =
                CxvPropertyDeclaration.Register("txtValue_0_VALUE",
                    typeof(grdValues_0_GridData_ItemTemplate),
                    new CxvVariableProperty
                        {
                            DataPath = "@main.Input.CLS_VALUE.@REAC_CLASS.@y",
                            IsVisibleCondition =
                                new CxvLogicalTest
                                    {
                                        DataPath =
                                            "@main.CC Nodes.ENTNOTCLLOG.@REAC_CLASS.@y"
                                    }
                        }
                    );

            public object cboValue_0_MultiMap =>
                GetValue(cboValue_0_MultiMap_Property);

            public static readonly CxvPropertyDeclaration cboValue_0_MultiMap_Property =
                CxvPropertyDeclaration.Register("cboValue_0_MultiMap",
                    typeof(grdValues_0_GridData_ItemTemplate),
                    new CxvMultiMapProperty
                        {
                            Variables =
                            {
                                new CxvMultiMapVariable
                                    {
                                        // Local name for the mapped variable. It must equal the
                                        // Variable string in both option values below, or the
                                        // options no longer refer to this variable.
                                        Name = "cboValue_0_VALUE",
                                        DataPath =
                                            "@main.Input.CLS_VALUE.@REAC_CLASS.@y"
                                    }
                            },
                            Options =
                            {
                                new CxvMultiMapOption
                                    {
                                        // Label text; DisplayResourceKey beside it names the
                                        // localized resource for the label.
                                        Display = "True",
                                        DisplayResourceKey =
                                            "MMACMUser_Input_UserVars_ViewModel__CxvMultiMapOption_Display_True",
                                        Value = "cboValue_0_MultiMapOption_1",
                                        Values =
                                        {
                                            new CxvMultiMapValue
                                                {
                                                    // Refers back to the variable named above; 'TRUE' is
                                                    // the exact string written to CLS_VALUE.
                                                    Variable = "cboValue_0_VALUE",
                                                    Value = "TRUE"
                                                }
                                        }
                                    },
                                new CxvMultiMapOption
                                    {
                                        Display = "False",
                                        DisplayResourceKey =
                                            "MMACMUser_Input_UserVars_ViewModel__CxvMultiMapOption_Display_False",
                                        Value = "cboValue_0_MultiMapOption_2",
                                        Values =
                                        {
                                            new CxvMultiMapValue
                                                {
                                                    // The 'False' option writes 'FALSE' to the same
                                                    // variable, so the combo only ever stores one of
                                                    // these two strings.
                                                    Variable = "cboValue_0_VALUE",
                                                    Value = "FALSE"
                                                }
                                        }
                                    }
                            },
                            IsVisibleCondition =
                                new CxvLogicalTest
                                    {
                                        DataPath =
                                            "@main.CC Nodes.ENTCLLOGICAL.@REAC_CLASS.@y"
                                    }
                        }
                    );

            /// <summary>
            /// The row's CLS_TYPE node, exposed as CxvVariableTypeCode.Display. It is the same node
            /// the page-level CLS_TYPE reads, resolved per row.
            /// </summary>
            public object MMTextBox3_0_var1 =>
                GetValue(MMTextBox3_0_var1_Property);

            public static readonly CxvPropertyDeclaration MMTextBox3_0_var1_Property =
                CxvPropertyDeclaration.Register("MMTextBox3_0_var1",
                    typeof(grdValues_0_GridData_ItemTemplate),
                    new CxvVariableProperty
                        {
                            ExposeAs = CxvVariableTypeCode.Display,
                            DataPath = "@main.Input.CLS_TYPE.@REAC_CLASS.@y"
                        }
                    );

            #endregion
        }

        public class grdValues_1_GridData_ItemTemplate : MMViewModel
        {
            #region Properties

            /// <summary>
            /// Exposes the unit-set selection for this reaction row.
            /// </summary>
            public object MMComboBox1_UOM => GetValue(MMComboBox1_UOM_Property);

            public static readonly CxvPropertyDeclaration MMComboBox1_UOM_Property =
                CxvPropertyDeclaration.Register("MMComboBox1_UOM",
                    typeof(grdValues_1_GridData_ItemTemplate),
                    new CxvVariableProperty
                        {
                            ExposeAs = CxvVariableTypeCode.UnitSet,
                            DataPath = "@main.Input.RXN_UOM.@REAC_ID.@y",
                            Sorted = true,
                            IsEnabledCondition =
                                new CxvLogicalTest
                                    {
                                        DataPath =
                                            "@main.CC Nodes.EXTRXNPHYS.@REAC_ID.@y"
                                    }
                        }
                    );

            /// <summary>
            /// Free-text value for rows that are not logical.
            /// </summary>
            public object txtValue_1_VALUE =>
                GetValue(txtValue_1_VALUE_Property);

            public static readonly CxvPropertyDeclaration txtValue_1_VALUE_Property =
                CxvPropertyDeclaration.Register("txtValue_1_VALUE",
                    typeof(grdValues_1_GridData_ItemTemplate),
                    new CxvVariableProperty
                        {
                            DataPath = "@main.Input.RXN_VALUE.@REAC_ID.@y",
                            IsVisibleCondition =
                                new CxvLogicalTest
                                    {
                                        DataPath =
                                            "@main.CC Nodes.ENTRXNNOTLOG.@REAC_ID.@y"
                                    }
                        }
                    );

            /// <summary>
            /// Exposes the true/false mapping for logical reaction values.
            /// </summary>
            public object cboValue_1_MultiMap =>
                GetValue(cboValue_1_MultiMap_Property);

            /// <summary>
            /// Same TRUE/FALSE mapping as in the first grid. The resource keys end in '_1' so they
            /// stay distinct from the first grid's keys.
            /// </summary>
            public static readonly CxvPropertyDeclaration cboValue_1_MultiMap_Property =
                CxvPropertyDeclaration.Register("cboValue_1_MultiMap",
                    typeof(grdValues_1_GridData_ItemTemplate),
                    new CxvMultiMapProperty
                        {
                            Variables =
                            {
                                new CxvMultiMapVariable
                                    {
                                        // Must match the Variable string in both option values of
                                        // this mapping.
                                        Name = "cboValue_1_VALUE",
                                        DataPath = "@main.Input.RXN_VALUE.@REAC_ID.@y"
                                    }
                            },
                            Options =
                            {
                                new CxvMultiMapOption
                                    {
                                        // Label for the option that stores 'TRUE'.
                                        Display = "True",
                                        DisplayResourceKey =
                                            "MMACMUser_Input_UserVars_ViewModel__CxvMultiMapOption_Display_True_1",
                                        Value = "cboValue_1_MultiMapOption_1",
                                        Values =
                                        {
                                            new CxvMultiMapValue
                                                {
                                                    // Writes 'TRUE' to RXN_VALUE for this reaction and
                                                    // row.
                                                    Variable = "cboValue_1_VALUE",
                                                    Value = "TRUE"
                                                }
                                        }
                                    },
                                new CxvMultiMapOption
                                    {
                                        Display = "False",
                                        DisplayResourceKey =
                                            "MMACMUser_Input_UserVars_ViewModel__CxvMultiMapOption_Display_False_1",
                                        Value = "cboValue_1_MultiMapOption_2",
                                        Values =
                                        {
                                            new CxvMultiMapValue
                                                {
                                                    // Writes 'FALSE' to the same node, the second of the
                                                    // two values this combo can store.
                                                    Variable = "cboValue_1_VALUE",
                                                    Value = "FALSE"
                                                }
                                        }
                                    }
                            },
                            IsVisibleCondition =
                                new CxvLogicalTest
                                    {
                                        DataPath =
                                            "@main.CC Nodes.ENTRXNLOGIC.@REAC_ID.@y"
                                    }
                        }
                    );

            /// <summary>
            /// Shows the row's RXN_TYPE node.
            /// </summary>
            public object MMTextBox3_1_var1 =>
                GetValue(MMTextBox3_1_var1_Property);

            /// <summary>
            /// Exposed as CxvVariableTypeCode.Display. It is the same node the page-level RXN_TYPE
            /// reads, resolved per row.
            /// </summary>
            public static readonly CxvPropertyDeclaration MMTextBox3_1_var1_Property =
                CxvPropertyDeclaration.Register("MMTextBox3_1_var1",
                    typeof(grdValues_1_GridData_ItemTemplate),
                    new CxvVariableProperty
                        {
                            ExposeAs = CxvVariableTypeCode.Display,
                            DataPath = "@main.Input.RXN_TYPE.@REAC_ID.@y"
                        }
                    );

            #endregion
        }
    }
}
