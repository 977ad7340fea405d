/*
 * Builds the view model for one tab page of an options form, tying page controls and the rows of a
 * script-method grid to input data paths. Static constructors register a property declaration per
 * exposed control, and each read-only getter returns the live value through GetValue. The grid's
 * rows are instances of the nested template, one per child found under the SC_METHOD input.
 * Command handlers open other forms through DisplayForm or show a file dialog. The view supplies
 * the selected-row collection, and each change to it re-evaluates whether the edit command can
 * run.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows;
using System.Windows.Input;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.CydaRa;
using BelneLia.CydaRa.CxsViewModel.CompositeEvents;
using BelneLia.LanroVex.MMControls;
using BelneLia.LanroVex.MMControls.CompositeEvents;
using Microsoft.Practices.Composite.Presentation.Commands;
using BelneLia.WpfControls.Engineering;
using Microsoft.Win32;

namespace BelneLia.LanroVex.MMForms.Blocks.Reactor.Rcstr
{
    /// <summary>
    /// Tab-page view model whose declarations are registered once per type in the static
    /// constructor; instances only read them back through GetValue and react to commands.
    /// </summary>
    public class MMRCSTR_Eoopti_Model_ViewModel : MMTabPageViewModel
    {
        public class grdScMeth_GridData_ItemTemplate : MMViewModel
        {
            /// <summary>
            /// Registers the row-level declarations once, before any row is created, so every row
            /// shares the same property set.
            /// </summary>
            static grdScMeth_GridData_ItemTemplate()
            {
                // Local script name for the row, exposed as a string and shown only while the
                // LOCASC node test holds.
                MMComboBox7_var1_Property = CxvPropertyDeclaration.Register(
                "MMComboBox7_var1", typeof(grdScMeth_GridData_ItemTemplate),
                new CxvVariableProperty
                {
                    ExposeAs = CxvVariableTypeCode.StringVar,
                    DataPath = "@main.Input.LOCALSCRIPT.@y",
                    IsVisibleCondition =
                        new CxvLogicalTest()
                        {
                            DataPath = "@main.CC Nodes.LOCASC.@y",
                        },
                });
                // Script type selector: each option pairs a displayed label with the value written
                // to the MultimapOptionScriptType variable, which is bound to the row's SC_TYPE
                // input. cmdEdit reads this value to decide which setup form to open.
                MMComboBox3_var1_Property = CxvPropertyDeclaration.Register(
                "MMComboBox3_var1", typeof(grdScMeth_GridData_ItemTemplate),
                new CxvMultiMapProperty
                {
                    Options =
                                        {
                                            new CxvMultiMapOption
                                            {
                                                // DisplayResourceKey here uses the MMReaction prefix
                                                // rather than this class's MMRCSTR prefix, so
                                                // localized labels come from those keys.
                                                Display = "Localscript",
                                                DisplayResourceKey = "MMReaction_Eoopti_Model_ViewModel__CxvMultiMapOption_Display_Localscript",
                                                Value = "LOCALSCRIPT",
                                                Values = {
                                                             new CxvMultiMapValue
                                                             {
                                                                 Variable = "MultimapOptionScriptType",
                                                                 Value = "LOCALSCRIPT"
                                                             },
                                                         },
                                            },
                                            new CxvMultiMapOption
                                            {
                                                Display = "Globalscript",
                                                DisplayResourceKey = "MMReaction_Eoopti_Model_ViewModel__CxvMultiMapOption_Display_Globalscript",
                                                Value = "GLOBALSCRIPT",
                                                Values = {
                                                             new CxvMultiMapValue
                                                             {
                                                                 Variable = "MultimapOptionScriptType",
                                                                 Value = "GLOBALSCRIPT"
                                                             },
                                                         },
                                            },
                                            new CxvMultiMapOption
                                            {
                                                Display = "File",
                                                DisplayResourceKey = "MMReaction_Eoopti_Model_ViewModel__CxvMultiMapOption_Display_File",
                                                Value = "FILE",
                                                Values = {
                                                             new CxvMultiMapValue
                                                             {
                                                                 Variable = "MultimapOptionScriptType",
                                                                 Value = "FILE"
                                                             },
                                                         },
                                            },
                                        },
                    Variables ={
                                new CxvMultiMapVariable{
                                    Name = "MultimapOptionScriptType",
                                    DataPath = "@main.Input.SC_TYPE.@y",
                                },
                              }
                });
                // Global script selection, displayed by index and shown only while the GLOBSC node
                // test holds; the same data path feeds the ID selector below.
                MMComboBox4_var1_Property = CxvPropertyDeclaration.Register(
                "MMComboBox4_var1", typeof(grdScMeth_GridData_ItemTemplate),
                new CxvVariableProperty
                {
                    ExposeAs = CxvVariableTypeCode.StringVar,
                    DataPath = "@main.Input.GLOBALSCRIPT.@y",
                    DisplayedCase = CxsDisplayedCase.Index,
                    IsVisibleCondition =
                        new CxvLogicalTest()
                        {
                            DataPath = "@main.CC Nodes.GLOBSC.@y"
                        },
                });
                // Free-text user method entry bound to the row's USER_METHOD input.
                MMTextBox3_var1_Property = CxvPropertyDeclaration.Register(
                "MMTextBox3_var1", typeof(grdScMeth_GridData_ItemTemplate),
                new CxvVariableProperty
                {
                    DataPath = "@main.Input.USER_METHOD.@y",
                    DisplayedCase = CxsDisplayedCase.Text,
                });
                // Calling-point selector: the option Value strings are internal keys, while the
                // INIT, PRESOLVE or POSTSOLVE text is what gets written to the row's SC_METHOD
                // input.
                MMComboBox2_MultiMap_Property = CxvPropertyDeclaration.Register(
                "MMComboBox2_MultiMap", typeof(grdScMeth_GridData_ItemTemplate),
                new CxvMultiMapProperty
                {
                    Options =
                                        {
                                            new CxvMultiMapOption {
                                                Display = "INIT",
                                                DisplayResourceKey = "MMRCSTR_Eoopti_Model_ViewModel__CxvMultiMapOption_Display_INIT",
                                                Value = "MMComboBox2_MultiMapOption_1",
                                                Values ={
                                                            new CxvMultiMapValue { Variable="MMComboBox2_var1", Value="INIT"},
                                                        }
                                            },
                                            new CxvMultiMapOption {
                                                Display = "PRESOLVE",
                                                DisplayResourceKey = "MMRCSTR_Eoopti_Model_ViewModel__CxvMultiMapOption_Display_PRESOLVE",
                                                Value = "MMComboBox2_MultiMapOption_2",
                                                Values ={
                                                            new CxvMultiMapValue { Variable="MMComboBox2_var1", Value="PRESOLVE"},
                                                        }
                                            },
                                            new CxvMultiMapOption {
                                                Display = "POSTSOLVE",
                                                DisplayResourceKey = "MMRCSTR_Eoopti_Model_ViewModel__CxvMultiMapOption_Display_POSTSOLVE",
                                                Value = "MMComboBox2_MultiMapOption_3",
                                                Values ={
                                                            new CxvMultiMapValue { Variable="MMComboBox2_var1", Value="POSTSOLVE"},
                                                        }
                                            },

                                        },
                    Variables =
                                {
                                    new CxvMultiMapVariable {
                                        // The variable name must match the Variable field in each
                                        // option above, or the option would write to nothing.
                                        Name = "MMComboBox2_var1",
                                        DataPath = "@main.Input.SC_METHOD.@y",
                                    },
                                }
                });
                // Gives each row a single script identifier. The GLOBSC choice is listed before
                // the LOCASC one, and each reads a different input. cmdEdit reads "ID.Value" from
                // this selector as the script name that goes into the form path.
                ID_Property = CxvPropertyDeclaration.Register(
                "ID", typeof(grdScMeth_GridData_ItemTemplate),
                new CxvPropertySelector
                {
                    Choices =
                                        {
                                            new CxvPropertyChoice
                                            {
                                                Conditions =
                                                {
                                                    new CxvLogicalTest { DataPath = "@main.CC Nodes.GLOBSC.@y" },
                                                },
                                                Property = new CxvVariableProperty { ExposeAs = CxvVariableTypeCode.StringVar, DataPath = "@main.Input.GLOBALSCRIPT.@y", },
                                            },
                                            new CxvPropertyChoice
                                            {
                                                Conditions =
                                                {
                                                    new CxvLogicalTest { DataPath = "@main.CC Nodes.LOCASC.@y" },
                                                },
                                                Property = new CxvVariableProperty { ExposeAs = CxvVariableTypeCode.StringVar, DataPath = "@main.Input.LOCALSCRIPT.@y", },
                                            },
                                        },
                }
                );
                // File path entry, kept visible but enabled only while the FILESC node test holds,
                // unlike the script selectors, which are hidden.
                MMTextBox2_var1_Property = CxvPropertyDeclaration.Register(
                "MMTextBox2_var1", typeof(grdScMeth_GridData_ItemTemplate),
                new CxvVariableProperty
                {
                    DataPath = "@main.Input.FILE.@y",
                    IsEnabledCondition =
                        new CxvLogicalTest()
                        {
                            DataPath = "@main.CC Nodes.FILESC.@y"
                        },
                    DisplayedCase = CxsDisplayedCase.Text
                });
            }

            #region Exposed Variables Properties

            /// <summary>
            /// Each declaration is assigned exactly once in the static constructor. The getter of
            /// the same name reads its value, and view bindings use the property names passed to
            /// Register.
            /// </summary>
            public static readonly CxvPropertyDeclaration MMComboBox7_var1_Property;
            public static readonly CxvPropertyDeclaration MMComboBox3_var1_Property;

            public static readonly CxvPropertyDeclaration MMComboBox4_var1_Property;

            public static readonly CxvPropertyDeclaration MMTextBox3_var1_Property;

            public static readonly CxvPropertyDeclaration MMComboBox2_MultiMap_Property;

            public static readonly CxvPropertyDeclaration ID_Property;

            public static readonly CxvPropertyDeclaration MMTextBox2_var1_Property;

            #endregion

            #region Exposed Variables

            /// <summary>
            /// All row getters are read-only; the declared property objects, not these wrappers,
            /// handle writing to the data path.
            /// </summary>
            public object MMComboBox7_var1
            {
                get { return GetValue(MMComboBox7_var1_Property); }
            }

            public object MMComboBox3_var1
            {
                get { return GetValue(MMComboBox3_var1_Property); }
            }

            public object MMComboBox4_var1
            {
                get { return GetValue(MMComboBox4_var1_Property); }
            }

            public object MMTextBox3_var1
            {
                get { return GetValue(MMTextBox3_var1_Property); }
            }

            public object MMComboBox2_MultiMap
            {
                get { return GetValue(MMComboBox2_MultiMap_Property); }
            }

            /// <summary>
            /// Reached by cmdEdit through ResolveViewPropertyPath("ID.Value") rather than through
            /// this getter.
            /// </summary>
            public object ID
            {
                get { return GetValue(ID_Property); }
            }

            public object MMTextBox2_var1
            {
                get { return GetValue(MMTextBox2_var1_Property); }
            }

            #endregion
        }

        static MMRCSTR_Eoopti_Model_ViewModel()
        {
            // Group box state whose disabled prompt text comes from a localized resource.
            MMFrame1_state_Property = CxvPropertyDeclaration.Register(
            "MMFrame1_state", typeof(MMRCSTR_Eoopti_Model_ViewModel),
            new CxvGroupBoxProperty
            {
                DisabledPrompt = BelneLia.LanroVex.Localization.Properties.Resources.MMRCSTR_Eoopti_Model_ViewModel__MMFrame1_state_DisabledPrompt,
            });
            // Yes or No selector that writes YES or NO into the USER_FLASH input. The variable is
            // declared before the options, but the options still refer to it by name.
            MMComboBox5_MultiMap_Property = CxvPropertyDeclaration.Register(
            "MMComboBox5_MultiMap", typeof(MMRCSTR_Eoopti_Model_ViewModel),
            new CxvMultiMapProperty
            {
                Variables =
                            {
                                new CxvMultiMapVariable {
                                    Name = "MMComboBox5_var1",
                                    DataPath = "@main.Input.USER_FLASH",
                                },
                            },
                Options =
                            {
                                new CxvMultiMapOption {
                                    Display = "Yes",
                                    DisplayResourceKey = "MMRCSTR_Eoopti_Model_ViewModel__CxvMultiMapOption_Display_Yes",
                                    Value = "MMComboBox5_MultiMapOption_1",
                                    Values ={
                                                new CxvMultiMapValue { Variable="MMComboBox5_var1", Value="YES"},
                                            }
                                },
                                new CxvMultiMapOption {
                                    Display = "No",
                                    DisplayResourceKey = "MMRCSTR_Eoopti_Model_ViewModel__CxvMultiMapOption_Display_No",
                                    Value = "MMComboBox5_MultiMapOption_2",
                                    Values ={
                                                new CxvMultiMapValue { Variable="MMComboBox5_var1", Value="NO"},
                                            }
                                },
                            },
            });
            // Plain variable bound to the AUTO_COMPS_T input.
            MMLBUText10_var1_Property = CxvPropertyDeclaration.Register(
            "MMLBUText10_var1", typeof(MMRCSTR_Eoopti_Model_ViewModel),
            new CxvVariableProperty
            {
                DataPath = "@main.Input.AUTO_COMPS_T",
            });
            // Three-way selector for the AUTO_COMPS input. Note that the "No model comps" label
            // stores IF-NO-COMPS, so the displayed text and the stored value differ.
            MMComboBox6_MultiMap_Property = CxvPropertyDeclaration.Register(
            "MMComboBox6_MultiMap", typeof(MMRCSTR_Eoopti_Model_ViewModel),
            new CxvMultiMapProperty
            {
                Variables =
                            {
                                new CxvMultiMapVariable {
                                    Name = "MMComboBox6_var1",
                                    DataPath = "@main.Input.AUTO_COMPS",
                                },
                            },
                Options =
                            {
                                new CxvMultiMapOption {
                                    Display = "Always",
                                    DisplayResourceKey = "MMRCSTR_Eoopti_Model_ViewModel__CxvMultiMapOption_Display_Always",
                                    Value = "MMComboBox6_MultiMapOption_1",
                                    Values ={
                                                new CxvMultiMapValue { Variable="MMComboBox6_var1", Value="ALWAYS"},
                                            }
                                },
                                new CxvMultiMapOption {
                                    Display = "No model comps",
                                    DisplayResourceKey = "MMRCSTR_Eoopti_Model_ViewModel__CxvMultiMapOption_Display_No_model_comps",
                                    Value = "MMComboBox6_MultiMapOption_2",
                                    Values ={
                                                new CxvMultiMapValue { Variable="MMComboBox6_var1", Value="IF-NO-COMPS"},
                                            }
                                },
                                new CxvMultiMapOption {
                                    Display = "Never",
                                    DisplayResourceKey = "MMRCSTR_Eoopti_Model_ViewModel__CxvMultiMapOption_Display_Never",
                                    Value = "MMComboBox6_MultiMapOption_3",
                                    Values ={
                                                new CxvMultiMapValue { Variable="MMComboBox6_var1", Value="NEVER"},
                                            }
                                },
                            },
            });
            // Components entry bound to EO_COMPS and exposed as a string.
            MMComboBox1_var1_Property = CxvPropertyDeclaration.Register(
            "MMComboBox1_var1", typeof(MMRCSTR_Eoopti_Model_ViewModel),
            new CxvVariableProperty
            {
                ExposeAs = CxvVariableTypeCode.StringVar,
                DataPath = "@main.Input.EO_COMPS",
            });
            // Button declaration whose enabled state follows the RTOPT node test;
            // cmdAddVar_Command itself carries no can-execute check.
            cmdAddVar_var1_Property = CxvPropertyDeclaration.Register(
            "cmdAddVar_var1", typeof(MMRCSTR_Eoopti_Model_ViewModel),
            new CxvCmdButtonProperty
            {
                IsEnabledCondition =
                    new CxvLogicalTest()
                    {
                        DataPath = "@main.CC Nodes.RTOPT"
                    },
            });
            // Grid source: a vector of row templates whose count and row ids come from the
            // children of the SC_METHOD input. UseChildId makes each row keyed by its child id,
            // not by position, and Name "y" is the token the row paths use.
            grdScMeth_GridData_Property = CxvPropertyDeclaration.Register(
            "grdScMeth_GridData", typeof(MMRCSTR_Eoopti_Model_ViewModel),
            new CxvVectorProperty
            {
                ItemType = typeof(grdScMeth_GridData_ItemTemplate),
                IndexBasis = new CxvChildCountIndexBasis
                {
                    DataPath = "@main.Input.SC_METHOD",
                    UseChildId = true,
                    Name = "y",
                },
            });
        }

        #region Exposed Variables Properties

        /// <summary>
        /// Page-level declarations, filled by the static constructor and read by the getters of the
        /// same names below.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMFrame1_state_Property;

        public static readonly CxvPropertyDeclaration MMComboBox5_MultiMap_Property;

        public static readonly CxvPropertyDeclaration MMLBUText10_var1_Property;

        public static readonly CxvPropertyDeclaration MMComboBox6_MultiMap_Property;

        public static readonly CxvPropertyDeclaration MMComboBox1_var1_Property;

        public static readonly CxvPropertyDeclaration cmdAddVar_var1_Property;

        public static readonly CxvPropertyDeclaration grdScMeth_GridData_Property;

        #endregion

        #region Exposed Variables

        public object MMFrame1_state
        {
            get { return GetValue(MMFrame1_state_Property); }
        }

        public object MMComboBox5_MultiMap
        {
            get { return GetValue(MMComboBox5_MultiMap_Property); }
        }

        public object MMLBUText10_var1
        {
            get { return GetValue(MMLBUText10_var1_Property); }
        }

        public object MMComboBox6_MultiMap
        {
            get { return GetValue(MMComboBox6_MultiMap_Property); }
        }

        public object MMComboBox1_var1
        {
            get { return GetValue(MMComboBox1_var1_Property); }
        }

        public object cmdAddVar_var1
        {
            get { return GetValue(cmdAddVar_var1_Property); }
        }

        /// <summary>
        /// Read by cmdEdit and its can-execute check as an IList of row templates, indexed by the
        /// selected row number.
        /// </summary>
        public object grdScMeth_GridData
        {
            get { return GetValue(grdScMeth_GridData_Property); }
        }

        #endregion

        #region Commands

        /// <summary>
        /// Each command is created on first access and cached, so repeated binding reads return the
        /// same instance.
        /// </summary>
        private ICommand _cmdAddOpt_Command;
        public ICommand cmdAddOpt_Command
        {
            get
            {
                if (_cmdAddOpt_Command == null)
                {
                    _cmdAddOpt_Command = new CxvDelegateCommand<object>(cmdAddOpt_CommandExecute);
                }
                return _cmdAddOpt_Command;
            }
        }

        /// <summary>
        /// Opens the additional-options form. CompleteDataPaths passes the l2cp2 node, and prompts
        /// are switched off for this form alone.
        /// </summary>
        private void cmdAddOpt_CommandExecute(object parameter)
        {
            DisplayFormEventArgs args = new DisplayFormEventArgs
            {
                FormProgId = "MMMixer.MMMixer_AddOpt",
                LegacyFlags = 0,
                HelpId = 177,
                HelpFile = "common.hlp",
                ShowPrompts = false,
                CompleteDataPaths = new string[] { "@main.CC Nodes.l2cp2" },
                ShortName = BelneLia.LanroVex.Localization.Properties.Resources.MMRCSTR_Eoopti_Model_ViewModel__ShortName_Additional_Options,
            };
            DisplayForm(args);
        }

        private ICommand _cmdAddVar_Command;
        public ICommand cmdAddVar_Command
        {
            get
            {
                if (_cmdAddVar_Command == null)
                {
                    _cmdAddVar_Command = new CxvDelegateCommand<object>(cmdAddVar_CommandExecute);
                }
                return _cmdAddVar_Command;
            }
        }

        /// <summary>
        /// Opens the additional-variables form for the block type. All fields except the form id
        /// are set first, and the switch below then fills the form id.
        /// </summary>
        private void cmdAddVar_CommandExecute(object parameter)
        {
            DisplayFormEventArgs args = new DisplayFormEventArgs
            {
                LegacyFlags = 0,
                ShowPrompts = true,
                HelpId = 186,
                HelpFile = "Common.hlp",
                ShortName = BelneLia.LanroVex.Localization.Properties.Resources.MMRCSTR_Eoopti_Model_ViewModel__ShortName_Additional_Variables,
            };
            // Chooses the form by the RECORDTYPE parameter. HEATER shares the FLASH2 form, and
            // ANALYZER shares the FEEDBL form. A record type not listed leaves FormProgId unset,
            // yet DisplayForm is still called.
            switch (ResolveParameter("RECORDTYPE").ToString())
            {
                case "MIXER":
                    args.FormProgId = "MMMixer.MMMixer_RTOpt_Input";
                    break;
                case "HEATER":
                case "FLASH2":
                    args.FormProgId = "MMFlash2.MMFlash2_RTOpt_Input";
                    break;
                case "FSPLIT":
                    args.FormProgId = "MMFSplit.MMFSplit_RTOpt_Input";
                    break;
                case "ANALYZER":
                case "FEEDBL":
                    args.FormProgId = "MMStrvar.MMStrvar_RTOpt_Input";
                    break;
                // RADFRAC is the only case that also changes LegacyFlags, overriding the 0 set
                // above.
                case "RADFRAC":
                    args.FormProgId = "MMRadfrac.MMRadfrac_RTOpt";
                    args.LegacyFlags = 4;
                    break;
            }
            DisplayForm(args);
        }

        private ICommand _cmdAddInput_Command;
        public ICommand cmdAddInput_Command
        {
            get
            {
                if (_cmdAddInput_Command == null)
                {
                    _cmdAddInput_Command = new CxvDelegateCommand<object>(cmdAddInput_CommandExecute);
                }
                return _cmdAddInput_Command;
            }
        }

        /// <summary>
        /// Opens the add-input form with prompts shown; it takes no block-specific branching.
        /// </summary>
        private void cmdAddInput_CommandExecute(object parameter)
        {
            DisplayFormEventArgs args = new DisplayFormEventArgs
            {
                FormProgId = "MMMixer.MMMixer_AddInp",
                LegacyFlags = 0,
                HelpId = 193,
                HelpFile = "common.hlp",
                ShowPrompts = true,
                ShortName = BelneLia.LanroVex.Localization.Properties.Resources.MMRCSTR_Eoopti_Model_ViewModel__ShortName_Add_Input,
            };
            DisplayForm(args);
        }

        /// <summary>
        /// Unlike the other commands, this uses DelegateCommand with a can-execute delegate, so the
        /// selection handler can call RaiseCanExecuteChanged on it.
        /// </summary>
        private DelegateCommand<object> _cmdEdit_Command;
        public DelegateCommand<object> cmdEdit_Command
        {
            get
            {
                if (_cmdEdit_Command == null)
                {
                    _cmdEdit_Command = new DelegateCommand<object>(cmdEdit_CommandExecute, cmdEdit_CommandCanExecute);
                }
                return _cmdEdit_Command;
            }
        }

        /// <summary>
        /// Opens the setup form for the selected row's script, but only for local or global
        /// scripts; any other script type returns without action.
        /// </summary>
        private void cmdEdit_CommandExecute(object parameter)
        {
            // Needs exactly one selected row. Zero or several selected rows make this a no-op,
            // matching the can-execute check.
            if (_selectedRowIndexes.Count != 1)
                return;

            int rowIndex = _selectedRowIndexes[0];
            if (rowIndex < 0)
                return;

            // The index refers to the grid vector, so the row template is fetched by position from
            // grdScMeth_GridData.
            grdScMeth_GridData_ItemTemplate row = (grdScMeth_GridData as System.Collections.IList)[rowIndex] as grdScMeth_GridData_ItemTemplate;
            // The script type and identifier are read through view property paths on the row.
            // Either may come back null if the value is not a string.
            string scriptType = row.ResolveViewPropertyPath("MMComboBox3_var1.Value") as string;
            string scriptId = row.ResolveViewPropertyPath("ID.Value") as string;

            // Derives the configuration root from the page's "main" data path. Text is kept up to
            // and including the last "Data", so "A.Data.Blocks.B1" gives "A.Data".
            string configPath = CxsConverter.ValueToString(ResolveParameter("main", (CxvPropertyWatch)null));
            int dataPosition = configPath.LastIndexOf("Data");
            // When "Data" is missing (-1) or starts the string (0), the fixed "Top.appModelV8"
            // root is used instead. Either way ".EO Configuration." is appended next.
            configPath = dataPosition > 0 ? configPath.Substring(0, dataPosition + 4) : "Top.appModelV8";
            configPath += ".EO Configuration.";

            // Script type is compared ignoring case, so "localscript" also matches.
            if (string.Compare(scriptType, "LOCALSCRIPT", StringComparison.OrdinalIgnoreCase) == 0)
            {
                // An empty identifier shows a message box instead of building a path with an empty
                // script segment.
                if (string.IsNullOrEmpty(scriptId))
                {
                    ShowMessageBox(new ShowMessageBoxEventArgs
                    {
                        Message = BelneLia.LanroVex.Localization.Properties.Resources.MMRCSTR_Eoopti_Model_ViewModel__Local_Script_Message,
                        Title = BelneLia.LanroVex.Localization.Properties.Resources.MMRCSTR_Eoopti_Model_ViewModel__Local_Script_Title,
                    });
                    return;
                }

                DisplayFormEventArgs args = new DisplayFormEventArgs
                {
                    FormProgId = "MMScMethod.MMScMethod_Setup_LocScr",
                    LegacyFlags = 0,
                    HelpId = 166,
                    HelpFile = "eoconf.hlp",
                    ShowPrompts = true,
                    ShortName = BelneLia.LanroVex.Localization.Properties.Resources.MMRCSTR_Eoopti_Model_ViewModel__ShortName_Local_Script,
                };
                // With root "A.Data" and id "S1", the Input parameter becomes "A.Data.EO
                // Configuration.Local Scripts.S1.Input".
                args.Parameters.Add("Input", configPath + "Local Scripts." + scriptId + ".Input");
                DisplayForm(args);
            }
            else if (string.Compare(scriptType, "GLOBALSCRIPT", StringComparison.OrdinalIgnoreCase) == 0)
            {
                // Same empty-identifier guard as the local branch, with global-script message
                // text.
                if (string.IsNullOrEmpty(scriptId))
                {
                    ShowMessageBox(new ShowMessageBoxEventArgs
                    {
                        Message = BelneLia.LanroVex.Localization.Properties.Resources.MMRCSTR_Eoopti_Model_ViewModel__Global_Script_Message,
                        Title = BelneLia.LanroVex.Localization.Properties.Resources.MMRCSTR_Eoopti_Model_ViewModel__Global_Script_Title,
                    });
                    return;
                }

                DisplayFormEventArgs args = new DisplayFormEventArgs
                {
                    FormProgId = "MMScMethod.MMScMethod_Setup_GloScr",
                    LegacyFlags = 0,
                    HelpId = 166,
                    HelpFile = "eoconf.hlp",
                    ShowPrompts = true,
                    ShortName = BelneLia.LanroVex.Localization.Properties.Resources.MMRCSTR_Eoopti_Model_ViewModel__ShortName_Global_Script,
                };
                // Same path shape as the local case, but under "Global Scripts.", for example
                // "A.Data.EO Configuration.Global Scripts.S1.Input".
                args.Parameters.Add("Input", configPath + "Global Scripts." + scriptId + ".Input");
                DisplayForm(args);
            }
        }

        /// <summary>
        /// Enables editing only for a single selected row whose script type is not "File". A null
        /// selection collection also yields false.
        /// </summary>
        public bool cmdEdit_CommandCanExecute(object parameter)
        {
            if (_selectedRowIndexes != null && _selectedRowIndexes.Count == 1)
            {
                int rowIndex = _selectedRowIndexes[0];
                System.Collections.IList rows = grdScMeth_GridData as System.Collections.IList;
                // The upper bound is rows.Count - 1, so the last grid row never enables editing.
                // For example, with 3 rows only indexes 0 and 1 pass.
                if (rowIndex >= 0 && rowIndex < rows.Count - 1)
                {
                    grdScMeth_GridData_ItemTemplate row = rows[rowIndex] as grdScMeth_GridData_ItemTemplate;
                    // The comparison ignores case, so a stored "FILE" matches "File" and disables
                    // the command; a null type does not match, so editing stays enabled.
                    return string.Compare(row.ResolveViewPropertyPath("MMComboBox3_var1.Value") as string, "File", StringComparison.InvariantCultureIgnoreCase) != 0;
                }
            }
            return false;
        }

        private ICommand _cmdBrowse_Command;
        public ICommand cmdBrowse_Command
        {
            get
            {
                if (_cmdBrowse_Command == null)
                {
                    _cmdBrowse_Command = new CxvDelegateCommand<object>(cmdBrowse_CommandExecute);
                }
                return _cmdBrowse_Command;
            }
        }

        /// <summary>
        /// The command parameter is the browse editor itself, and the chosen file path is written
        /// straight back into its Value.
        /// </summary>
        private void cmdBrowse_CommandExecute(object parameter)
        {
            AesXamValueEditBrowse editor = parameter as AesXamValueEditBrowse;
            OpenFileDialog dialog = new OpenFileDialog();
            dialog.RestoreDirectory = true;
            // Pre-fills the dialog with the current path only when the editor holds a non-empty
            // value.
            if (editor.Value != null && !string.IsNullOrEmpty(editor.Value.ToString()))
            {
                dialog.FileName = editor.Value.ToString();
            }
            // The editor changes only when the dialog returns true; cancelling leaves the old
            // value.
            if (dialog.ShowDialog().Value)
            {
                editor.Value = dialog.FileName;
            }
        }

        #endregion

        /// <summary>
        /// Indexes of the selected grid rows, supplied by the view; cmdEdit reads the first entry
        /// only when the count is exactly one.
        /// </summary>
        private ObservableCollection<int> _selectedRowIndexes;
        public ObservableCollection<int> SelectedRowIndexes
        {
            get { return _selectedRowIndexes; }
            set
            {
                // Assigning the same instance again is skipped. Removing the handler before adding
                // it keeps this view model subscribed once to the new collection.
                if (value != _selectedRowIndexes)
                {
                    _selectedRowIndexes = value;
                    _selectedRowIndexes.CollectionChanged -= SelectedRowIndexes_CollectionChanged;
                    _selectedRowIndexes.CollectionChanged += SelectedRowIndexes_CollectionChanged;
                }
            }
        }

        /// <summary>
        /// Any add, remove or reset in the selection re-queries cmdEdit_CommandCanExecute, so the
        /// edit button tracks the current selection.
        /// </summary>
        private void SelectedRowIndexes_CollectionChanged(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            cmdEdit_Command.RaiseCanExecuteChanged();
        }
    }
}
