/*
 * A tab-page view model binds its controls to data paths under "@main" through static property
 * declarations registered with CxvPropertyDeclaration, and each public getter reads its value back
 * through GetValue. A nested item template declares the per-row properties of a grid whose rows
 * come from the children of "@main.Input.SC_METHOD", and row data paths use "@y" as the row's
 * index name. Commands open other forms through DisplayForm: fixed forms for additional options
 * and input, a form chosen by the block's type for variables, and a script setup form for the one
 * selected grid row. The edit command depends on the view assigning SelectedRowIndexes, whose
 * changes make the command re-query whether it can run. A browse command opens a file dialog and
 * writes the chosen file name back into the editor passed as its parameter.
 */
using BelneLia.CydaRa;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.CydaRa.CxsViewModel.CompositeEvents;
using BelneLia.LanroVex.Localization.Properties;
using BelneLia.LanroVex.MMControls;
using BelneLia.LanroVex.MMControls.CompositeEvents;
using BelneLia.WpfControls.Engineering;
using Microsoft.Practices.Composite.Presentation.Commands;
using Microsoft.Win32;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.IO;
using System.Windows.Input;

namespace BelneLia.LanroVex.MMForms.Blocks.Flash_HX.Heatx
{
    /// <summary>
    /// Values are not stored in fields: each is described by a static declaration registered
    /// against this type and resolved through GetValue, so changing a binding means editing its
    /// declaration rather than a getter.
    /// </summary>
    public class MMHeatx_Eoopti_Model_ViewModel : MMTabPageViewModel
    {
        /// <summary>
        /// These backing fields stay null until their property is first read. Each property getter
        /// then creates the command once.
        /// </summary>
        private ICommand _cmdAddOpt_Command;
        private ICommand _cmdAddVar_Command;
        private ICommand _cmdAddInput_Command;

        public ICommand cmdAddOpt_Command
        {
            get
            {
                // The first read wraps the matching execute method in a CxvDelegateCommand, and
                // later reads return that same instance. No can-execute predicate is passed here.
                if (null == _cmdAddOpt_Command)
                {
                    _cmdAddOpt_Command =
                        new CxvDelegateCommand<object>(cmdAddOpt_CommandExecute);
                }
                return _cmdAddOpt_Command;
            }
        }

        public ICommand cmdAddVar_Command
        {
            get
            {
                if (null == _cmdAddVar_Command)
                {
                    _cmdAddVar_Command =
                        new CxvDelegateCommand<object>(cmdAddVar_CommandExecute);
                }
                return _cmdAddVar_Command;
            }
        }

        public ICommand cmdAddInput_Command
        {
            get
            {
                if (null == _cmdAddInput_Command)
                {
                    _cmdAddInput_Command =
                        new CxvDelegateCommand<object>(cmdAddInput_CommandExecute);
                }
                return _cmdAddInput_Command;
            }
        }

        /// <summary>
        /// This is read-only; the group-box declaration below decides its value.
        /// </summary>
        public object MMFrame1_state
        {
            get { return GetValue(MMFrame1_state_Property); }
        }

        /// <summary>
        /// The group-box declaration sets only a disabled prompt, taken from localized resources so
        /// the text follows the UI language.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMFrame1_state_Property =
            CxvPropertyDeclaration.Register("MMFrame1_state",
                typeof(MMHeatx_Eoopti_Model_ViewModel),
                new CxvGroupBoxProperty()
                {
                    DisabledPrompt = Resources.MMHeatx_Eoopti_Model_ViewModel_MMFrame1_state_DisabledPrompt
                });

        public object MMComboBox6_MultiMap
        {
            get { return GetValue(MMComboBox6_MultiMap_Property); }
        }

        public static readonly CxvPropertyDeclaration MMComboBox6_MultiMap_Property =
            CxvPropertyDeclaration.Register("MMComboBox6_MultiMap",
                typeof(MMHeatx_Eoopti_Model_ViewModel),
                new CxvMultiMapProperty()
                {
                    Variables =
                    {
                        new CxvMultiMapVariable()
                        {
                            // The Variable field of every option's Values refers back to this
                            // Name. Renaming it here without changing those entries would unlink
                            // the options from the data path.
                            Name = "MMComboBox6_var1",
                            DataPath = "@main.Input.AUTO_COMPS"
                        }
                    },
                    Options =
                    {
                        new CxvMultiMapOption()
                        {
                            // Display is the fallback text, DisplayResourceKey gives the localized
                            // text, and Value identifies the option. The data value written is the
                            // inner "ALWAYS".
                            Display = "Always", DisplayResourceKey = "MMHeatx_Eoopti_Model_ViewModel__CxvMultiMapOption_Display_Always", Value = "MMComboBox6_MultiMapOption_1",
                            Values =
                            {
                                new CxvMultiMapValue()
                                {
                                    Variable = "MMComboBox6_var1",
                                    Value = "ALWAYS"
                                }
                            }
                        },
                        new CxvMultiMapOption()
                        {
                            Display = "No model comps", DisplayResourceKey = "MMHeatx_Eoopti_Model_ViewModel__CxvMultiMapOption_Display_No_model_comps", Value = "MMComboBox6_MultiMapOption_2",
                            Values =
                            {
                                new CxvMultiMapValue()
                                {
                                    Variable = "MMComboBox6_var1",
                                    Value = "IF-NO-COMPS"
                                }
                            }
                        },
                        new CxvMultiMapOption()
                        {
                            Display = "Never", DisplayResourceKey = "MMHeatx_Eoopti_Model_ViewModel__CxvMultiMapOption_Display_Never", Value = "MMComboBox6_MultiMapOption_3",
                            Values =
                            {
                                new CxvMultiMapValue()
                                {
                                    Variable = "MMComboBox6_var1",
                                    Value = "NEVER"
                                }
                            }
                        }
                    }
                });

        public object MMLBUText10_var1
        {
            get { return GetValue(MMLBUText10_var1_Property); }
        }

        /// <summary>
        /// Unlike the three component bindings that follow, this binding to AUTO_COMPS_T sets no
        /// ExposeAs.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMLBUText10_var1_Property =
            CxvPropertyDeclaration.Register("MMLBUText10_var1",
                typeof(MMHeatx_Eoopti_Model_ViewModel),
                new CxvVariableProperty()
                {
                    DataPath = "@main.Input.AUTO_COMPS_T"
                });

        public object cboColdComps_var1
        {
            get { return GetValue(cboColdComps_var1_Property); }
        }

        /// <summary>
        /// Like the hot, cold and EO component bindings, this one exposes its node as a string.
        /// </summary>
        public static readonly CxvPropertyDeclaration cboColdComps_var1_Property =
            CxvPropertyDeclaration.Register("cboColdComps_var1",
                typeof(MMHeatx_Eoopti_Model_ViewModel),
                new CxvVariableProperty()
                {
                    ExposeAs = CxvVariableTypeCode.String,
                    DataPath = "@main.Input.COLD_COMPS"
                });

        public object cboHotComps_var1
        {
            get { return GetValue(cboHotComps_var1_Property); }
        }

        public static readonly CxvPropertyDeclaration cboHotComps_var1_Property =
            CxvPropertyDeclaration.Register("cboHotComps_var1",
                typeof(MMHeatx_Eoopti_Model_ViewModel),
                new CxvVariableProperty()
                {
                    ExposeAs = CxvVariableTypeCode.String,
                    DataPath = "@main.Input.HOT_COMPS"
                });

        public object MMComboBox1_var1
        {
            get { return GetValue(MMComboBox1_var1_Property); }
        }

        public static readonly CxvPropertyDeclaration MMComboBox1_var1_Property =
            CxvPropertyDeclaration.Register("MMComboBox1_var1",
                typeof(MMHeatx_Eoopti_Model_ViewModel),
                new CxvVariableProperty()
                {
                    ExposeAs = CxvVariableTypeCode.String,
                    DataPath = "@main.Input.EO_COMPS"
                });

        public object cmdAddVar_var1
        {
            get { return GetValue(cmdAddVar_var1_Property); }
        }

        public static readonly CxvPropertyDeclaration cmdAddVar_var1_Property =
            CxvPropertyDeclaration.Register("cmdAddVar_var1",
                typeof(MMHeatx_Eoopti_Model_ViewModel),
                new CxvCmdButtonProperty()
                {
                    IsEnabledCondition = new CxvLogicalTest()
                    {
                        DataPath = "@main.CC Nodes.RTOPT"
                    }
                });

        public object grdScMeth_GridData
        {
            get { return GetValue(grdScMeth_GridData_Property); }
        }

        public static readonly CxvPropertyDeclaration grdScMeth_GridData_Property =
            CxvPropertyDeclaration.Register("grdScMeth_GridData",
                typeof(MMHeatx_Eoopti_Model_ViewModel),
                new CxvVectorProperty()
                {
                    ItemType = typeof(grdScMeth_GridData_ItemTemplate),
                    IndexBasis = new CxvChildCountIndexBasis()
                    {
                        Name = "y",
                        DataPath = "@main.Input.SC_METHOD",
                        UseChildId = true
                    }
                });

        /// <summary>
        /// This opens the additional-options form with fixed settings. The command parameter is
        /// ignored.
        /// </summary>
        private void cmdAddOpt_CommandExecute(object parameter)
        {
            DisplayFormEventArgs eventData = new DisplayFormEventArgs();
            eventData.FormProgId = "MMMixer.MMMixer_AddOpt";
            eventData.LegacyFlags = 0;
            eventData.HelpId = (int?)177;
            eventData.HelpFile = "Common.hlp";
            eventData.ShowPrompts = true;
            // Of the forms opened in this class, only this one is given CompleteDataPaths.
            eventData.CompleteDataPaths = new string[] { "@main.CC Nodes.12cp2" };
            eventData.ShortName = Resources.MMHeatx_Eoopti_Model_ViewModel_AdditionalOptions;

            // DisplayForm receives all settings through the event args, so every field must be
            // filled before this call.
            this.DisplayForm(eventData);
        }

        private void cmdAddVar_CommandExecute(object parameter)
        {
            // This reads the "type" value under "@main". If the result is missing or is not a
            // string, the `as` cast yields null and the method returns without opening any form.
            string blockType = this.ExpandDataPathAndGet(@"@main", "type") as string;
            if(string.IsNullOrEmpty(blockType))
            {
                return;
            }

            DisplayFormEventArgs eventData = new DisplayFormEventArgs();
            // LegacyFlags starts at 0 for every block type, and only the RADFRAC case below
            // changes it.
            eventData.LegacyFlags = 0;

            // Upper-casing with the invariant culture makes the match ignore case. For example,
            // "Flash2" becomes "FLASH2" and opens the Flash2 form.
            switch(blockType.ToUpperInvariant())
            {
                case "MIXER":
                    eventData.FormProgId = "MMMixer.MMMixer_RTOpt_Input";
                    break;
                // Some block types share a form: HEATER and FLASH2 use one form, and STRVAR and
                // FEEDBL use another.
                case "HEATER":
                case "FLASH2":
                    eventData.FormProgId = "MMFlash2.MMFlash2_RTOpt_Input";
                    break;
                case "FSPLIT":
                    eventData.FormProgId = "MMFSplit.MMFSplit_RTOpt_Input";
                    break;
                case "STRVAR":
                case "FEEDBL":
                    eventData.FormProgId = "MMStrvar.MMStrvar_RTOpt_Input";
                    break;
                case "RADFRAC":
                    eventData.FormProgId = "MMRadfrac.MMRadfrac_RTOpt";
                    // RADFRAC is the only block type that gets a different form family suffix and
                    // a nonzero LegacyFlags.
                    eventData.LegacyFlags = 4;
                    break;
            }

            // An unmatched block type assigns no FormProgId. In that case nothing is shown, and
            // help and title settings are only filled in when a form was actually chosen.
            if(!string.IsNullOrEmpty(eventData.FormProgId))
            {
                eventData.HelpId = (int?)186;
                eventData.HelpFile = "Common.hlp";
                eventData.ShowPrompts = true;
                eventData.ShortName = Resources.MMHeatx_Eoopti_Model_ViewModel_EOOptions;

                this.DisplayForm(eventData);
            }
        }

        /// <summary>
        /// This follows the same fixed pattern as the add-options command but uses an object
        /// initializer and passes no CompleteDataPaths. The parameter is ignored.
        /// </summary>
        private void cmdAddInput_CommandExecute(object parameter)
        {
            this.DisplayForm(new DisplayFormEventArgs()
            {
                FormProgId = "MMMixer.MMMixer_AddInp",
                LegacyFlags = 0,
                HelpId = (int?)193,
                HelpFile = "Common.hlp",
                ShowPrompts = true,
                ShortName = Resources.MMHeatx_Eoopti_Model_ViewModel_AddInput
            });
        }
        public class grdScMeth_GridData_ItemTemplate : MMViewModel
        {
            /// <summary>
            /// Gets the MMComboBox3_var1 property.
            /// </summary>
            public object MMComboBox3_var1
            {
                get { return GetValue(MMComboBox3_var1_Property); }
            }

            /// <summary>
            /// This holds the local script name for the row. It is shown only while the row's
            /// "LOCASC" test holds, and the ID selector reads the same path when that test is true.
            /// </summary>
            public static readonly CxvPropertyDeclaration MMComboBox3_var1_Property =
                CxvPropertyDeclaration.Register("MMComboBox3_var1",
                    typeof(MMHeatx_Eoopti_Model_ViewModel.grdScMeth_GridData_ItemTemplate),
                    new CxvVariableProperty()
                    {
                        ExposeAs = CxvVariableTypeCode.String,
                        DataPath = "@main.Input.LOCALSCRIPT.@y",

                        IsVisibleCondition = new CxvLogicalTest()
                        {
                            DataPath = "@main.CC Nodes.LOCASC.@y"
                        }
                    });

            /// <summary>
            /// Gets the MMComboBox2_var1 property.
            /// </summary>
            public object MMComboBox2_var1
            {
                get { return GetValue(MMComboBox2_var1_Property); }
            }

            /// <summary>
            /// This is the script-type selector. Unlike the other multi-maps, each option's Value
            /// equals the data value it writes. The edit command reads "MMComboBox2_var1.Value" and
            /// compares it with LOCALSCRIPT, GLOBALSCRIPT and "File", so those strings must stay in
            /// step with these options.
            /// </summary>
            public static readonly CxvPropertyDeclaration MMComboBox2_var1_Property =
                CxvPropertyDeclaration.Register("MMComboBox2_var1",
                    typeof(MMHeatx_Eoopti_Model_ViewModel.grdScMeth_GridData_ItemTemplate),
                    new CxvMultiMapProperty()
                    {
                        Variables =
                        {
                            new CxvMultiMapVariable()
                            {
                                // This variable binds to the row's SC_TYPE node, and each option
                                // below writes one of three values into it.
                                Name = "MultimapOptionScriptType",
                                DataPath = "@main.Input.SC_TYPE.@y"
                            }
                        },
                        Options =
                        {
                            new CxvMultiMapOption()
                            {
                                Display = "LOCALSCRIPT", DisplayResourceKey = "MMFlash_HX_Eoopti_Model_ViewModel__CxvMultiMapOption_Display_Localscript", Value = "LOCALSCRIPT",
                                Values =
                                {
                                    new CxvMultiMapValue()
                                    {
                                        Variable = "MultimapOptionScriptType",
                                        Value = "LOCALSCRIPT"
                                    }
                                }
                            },
                            new CxvMultiMapOption()
                            {
                                Display = "Globalscript", DisplayResourceKey = "MMFlash_HX_Eoopti_Model_ViewModel__CxvMultiMapOption_Display_Globalscript", Value = "GLOBALSCRIPT",
                                Values =
                                {
                                    new CxvMultiMapValue()
                                    {
                                        Variable = "MultimapOptionScriptType",
                                        Value = "GLOBALSCRIPT"
                                    }
                                }
                            },
                            new CxvMultiMapOption()
                            {
                                Display = "File", DisplayResourceKey = "MMFlash_HX_Eoopti_Model_ViewModel__CxvMultiMapOption_Display_File", Value = "FILE",
                                Values =
                                {
                                    new CxvMultiMapValue()
                                    {
                                        Variable = "MultimapOptionScriptType",
                                        Value = "FILE"
                                    }
                                }
                            }
                        }
                    });

            /// <summary>
            /// Gets the MMComboBox4_var1 property.
            /// </summary>
            public object MMComboBox4_var1
            {
                get { return GetValue(MMComboBox4_var1_Property); }
            }

            /// <summary>
            /// This holds the global script name for the row. It is displayed upper-case and is
            /// visible only while the row's "GLOBSC" test holds.
            /// </summary>
            public static readonly CxvPropertyDeclaration MMComboBox4_var1_Property =
                CxvPropertyDeclaration.Register("MMComboBox4_var1",
                    typeof(MMHeatx_Eoopti_Model_ViewModel.grdScMeth_GridData_ItemTemplate),
                    new CxvVariableProperty()
                    {
                        ExposeAs = CxvVariableTypeCode.String,
                        DataPath = "@main.Input.GLOBALSCRIPT.@y",
                        DisplayedCase = CxsDisplayedCase.Upper,

                        IsVisibleCondition = new CxvLogicalTest()
                        {
                            DataPath = "@main.CC Nodes.GLOBSC.@y"
                        }
                    });

            /// <summary>
            /// Gets the MMTextBox3_var1 property.
            /// </summary>
            public object MMTextBox3_var1
            {
                get { return GetValue(MMTextBox3_var1_Property); }
            }

            /// <summary>
            /// This holds the row's USER_METHOD, shown in lower case. It has no visibility or
            /// enabled condition.
            /// </summary>
            public static readonly CxvPropertyDeclaration MMTextBox3_var1_Property =
                CxvPropertyDeclaration.Register("MMTextBox3_var1",
                    typeof(MMHeatx_Eoopti_Model_ViewModel.grdScMeth_GridData_ItemTemplate),
                    new CxvVariableProperty()
                    {
                        DataPath = "@main.Input.USER_METHOD.@y",
                        DisplayedCase = CxsDisplayedCase.Lower
                    });

            /// <summary>
            /// Gets the MMComboBox5_MultiMap property.
            /// </summary>
            public object MMComboBox5_MultiMap
            {
                get { return GetValue(MMComboBox5_MultiMap_Property); }
            }

            /// <summary>
            /// This selects the row's stage. It writes INIT, PRESOLVE or POSTSOLVE into
            /// "SC_METHOD.@y", the same node whose children define the grid rows.
            /// </summary>
            public static readonly CxvPropertyDeclaration MMComboBox5_MultiMap_Property =
                CxvPropertyDeclaration.Register("MMComboBox5_MultiMap",
                    typeof(MMHeatx_Eoopti_Model_ViewModel.grdScMeth_GridData_ItemTemplate),
                    new CxvMultiMapProperty()
                    {
                        Variables =
                        {
                            new CxvMultiMapVariable()
                            {
                                Name = "MMComboBox5_var1",
                                DataPath = "@main.Input.SC_METHOD.@y"
                            }
                        },
                        Options =
                        {
                            new CxvMultiMapOption()
                            {
                                Display = "INIT", DisplayResourceKey = "MMHeatx_Eoopti_Model_ViewModel__CxvMultiMapOption_Display_INIT", Value = "MMComboBox5_MultiMapOption_1",
                                Values =
                                {
                                    new CxvMultiMapValue()
                                    {
                                        Variable = "MMComboBox5_var1",
                                        Value = "INIT"
                                    }
                                }
                            },
                            new CxvMultiMapOption()
                            {
                                Display = "PRESOLVE", DisplayResourceKey = "MMHeatx_Eoopti_Model_ViewModel__CxvMultiMapOption_Display_PRESOLVE", Value = "MMComboBox5_MultiMapOption_2",
                                Values =
                                {
                                    new CxvMultiMapValue()
                                    {
                                        Variable = "MMComboBox5_var1",
                                        Value = "PRESOLVE"
                                    }
                                }
                            },
                            new CxvMultiMapOption()
                            {
                                Display = "POSTSOLVE", DisplayResourceKey = "MMHeatx_Eoopti_Model_ViewModel__CxvMultiMapOption_Display_POSTSOLVE", Value = "MMComboBox5_MultiMapOption_3",
                                Values =
                                {
                                    new CxvMultiMapValue()
                                    {
                                        Variable = "MMComboBox5_var1",
                                        Value = "POSTSOLVE"
                                    }
                                }
                            }
                        }
                    });

            /// <summary>
            /// Gets the ID property.
            /// </summary>
            public object ID
            {
                get { return GetValue(ID_Property); }
            }

            /// <summary>
            /// ID picks its underlying variable by condition: the GLOBSC choice is listed first and
            /// reads the global script name, and the LOCASC choice reads the local script name. The
            /// edit command reads "ID.Value" as the script ID and appends it to the script path.
            /// </summary>
            public static readonly CxvPropertyDeclaration ID_Property =
                CxvPropertyDeclaration.Register("ID",
                    typeof(MMHeatx_Eoopti_Model_ViewModel.grdScMeth_GridData_ItemTemplate),
                    new CxvPropertySelector()
                    {
                        Choices =
                        {
                            new CxvPropertyChoice()
                            {
                                Conditions =
                                {
                                    new CxvLogicalTest()
                                    {
                                        DataPath = "@main.CC Nodes.GLOBSC.@y"
                                    }
                                },
                            
                                Property = new CxvVariableProperty()
                                {
                                    ExposeAs = CxvVariableTypeCode.String,
                                    DataPath = "@main.Input.GLOBALSCRIPT.@y"
                                }
                            },
                            new CxvPropertyChoice()
                            {
                                Conditions =
                                {
                                    new CxvLogicalTest()
                                    {
                                        DataPath = "@main.CC Nodes.LOCASC.@y"
                                    }
                                },
                            
                                Property = new CxvVariableProperty()
                                {
                                    ExposeAs = CxvVariableTypeCode.String,
                                    DataPath = "@main.Input.LOCALSCRIPT.@y"
                                }
                            }
                        }
                    });

            /// <summary>
            /// Gets the MMTextBox2_var1 property.
            /// </summary>
            public object MMTextBox2_var1
            {
                get { return GetValue(MMTextBox2_var1_Property); }
            }

            /// <summary>
            /// This holds the file name for a row whose script type is a file. It is displayed in
            /// lower case and editable only while the row's "FILESC" test holds.
            /// </summary>
            public static readonly CxvPropertyDeclaration MMTextBox2_var1_Property =
                CxvPropertyDeclaration.Register("MMTextBox2_var1",
                    typeof(MMHeatx_Eoopti_Model_ViewModel.grdScMeth_GridData_ItemTemplate),
                    new CxvVariableProperty()
                    {
                        DataPath = "@main.Input.FILE.@y",
                        DisplayedCase = CxsDisplayedCase.Lower,

                        IsEnabledCondition = new CxvLogicalTest()
                        {
                            DataPath = "@main.CC Nodes.FILESC.@y"
                        }
                    });
        }

        /// <summary>
        /// The constructor adds nothing to the base constructor. All bindings come from the static
        /// declarations.
        /// </summary>
        public MMHeatx_Eoopti_Model_ViewModel()
            : base()
        {
        }

        /// <summary>
        /// Unlike the other commands, this one is a DelegateCommand with a can-execute predicate.
        /// The SelectedRowIndexes setter calls its RaiseCanExecuteChanged.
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
        /// This opens the setup form for the script referenced by the single selected row. It reads
        /// the row's script type and ID, derives the configuration root from the "main" parameter,
        /// and chooses the local or global script form. For any other script type, or a negative
        /// index, nothing happens.
        /// </summary>
        private void cmdEdit_CommandExecute(object parameter)
        {
            if (_selectedRowIndexes.Count == 1)
            {
                int selRowIndex = _selectedRowIndexes[0];
                if (selRowIndex >= 0)
                {
                    var view = grdScMeth_GridData as System.Collections.IList;
                    // The selected index is applied directly to the grid list, so it must match
                    // the grid's row order.
                    grdScMeth_GridData_ItemTemplate selViewModel = view[selRowIndex] as grdScMeth_GridData_ItemTemplate;
                    string scriptType = selViewModel.ResolveViewPropertyPath("MMComboBox2_var1.Value") as string;
                    string scriptID = selViewModel.ResolveViewPropertyPath("ID.Value") as string;
                    // The path is cut just after its last "Data", with 4 being the length of
                    // "Data". For example, "A.Data.Blocks.B1" gives offset 2 and becomes "A.Data".
                    // If "Data" is absent (-1) or sits at offset 0, the fixed fallback root is
                    // used instead.
                    string parentPath = CxsConverter.ValueToString(ResolveParameter("main"));
                    int dataCompletePathOffset = parentPath.LastIndexOf("Data");
                    if (dataCompletePathOffset > 0)
                        parentPath = parentPath.Substring(0, dataCompletePathOffset + 4);
                    else
                        parentPath = @"Top.appModelV8";

                    // Continuing the example, the root becomes "A.Data.EO Configuration.". A local
                    // script with ID "S1" then yields "A.Data.EO Configuration.Local
                    // Scripts.S1.Input".
                    parentPath += @".EO Configuration.";

                    // The comparison is ordinal and ignores case, so "localscript" also matches. A
                    // FILE row, or one with a null type, falls through both branches and opens
                    // nothing.
                    if (0 == string.Compare(scriptType, "LOCALSCRIPT", StringComparison.OrdinalIgnoreCase))
                    {
                        // If the script ID is empty, a message box is shown instead of the form,
                        // because the script path cannot be built without an ID.
                        if (!string.IsNullOrEmpty(scriptID))
                        {
                            DisplayFormEventArgs eventData = new DisplayFormEventArgs();
                            eventData.FormProgId = "MMScMethod.MMScMethod_Setup_LocScr";
                            eventData.LegacyFlags = 0;
                            eventData.HelpId = (int?)166;
                            eventData.HelpFile = "eoconf.hlp";
                            eventData.ShowPrompts = true;
                            eventData.ShortName = Resources.MMACMModel_Blocko_EOOptions_LocalScript;

                            string scriptParentPath = parentPath + @"Local Scripts.";

                            // The form receives the script's Input node as its only named
                            // parameter.
                            eventData.Parameters.Add("Input", scriptParentPath + scriptID + ".Input");

                            DisplayForm(eventData);
                        }
                        else
                        {
                            ShowMessageBox(new ShowMessageBoxEventArgs()
                            {
                                Message = Resources.MMACMModel_Blocko_EOOptions_SpecifyGlobalScriptID,
                                Title = Resources.MMACMModel_Blocko_EOOptions_EditVariable
                            });
                        }
                    }
                    else if (0 == string.Compare(scriptType, "GLOBALSCRIPT", StringComparison.OrdinalIgnoreCase))
                    {
                        // The global branch mirrors the local one but opens a different form and
                        // uses the "Global Scripts." segment.
                        if (!string.IsNullOrEmpty(scriptID))
                        {
                            DisplayFormEventArgs eventData = new DisplayFormEventArgs();
                            eventData.FormProgId = "MMScMethod.MMScMethod_Setup_GloScr";
                            eventData.LegacyFlags = 0;
                            eventData.HelpId = (int?)166;
                            eventData.HelpFile = "eoconf.hlp";
                            eventData.ShowPrompts = true;
                            eventData.ShortName = Resources.MMACMModel_Blocko_EOOptions_GlobalScript;

                            string scriptParentPath = parentPath + @"Global Scripts.";

                            eventData.Parameters.Add("Input", scriptParentPath + scriptID + ".Input");

                            DisplayForm(eventData);
                        }
                        else
                        {
                            ShowMessageBox(new ShowMessageBoxEventArgs()
                            {
                                Message = Resources.MMACMModel_Blocko_EOOptions_SpecifyGlobalScriptID,
                                Title = Resources.MMACMModel_Blocko_EOOptions_EditVariable
                            });
                        }
                    }
                }
            }
        }

        /// <summary>
        /// The edit command can run only when exactly one row is selected, that row is not the
        /// grid's last row, and its script type is not "File" (case ignored). A null selection
        /// collection returns false. A null script type compares as unequal to "File", so such a
        /// row counts as editable.
        /// </summary>
        private bool cmdEdit_CommandCanExecute(object parameter)
        {
            if (_selectedRowIndexes != null && _selectedRowIndexes.Count == 1)
            {
                int selRowIndex = _selectedRowIndexes[0];
                var view = grdScMeth_GridData as System.Collections.IList;
                // For example, with 4 rows in the grid, indexes 0 to 2 pass and index 3 is
                // rejected.
                if (selRowIndex >= 0 && selRowIndex < view.Count - 1)     // the last row is always empty.
                {
                    grdScMeth_GridData_ItemTemplate selViewModel = view[selRowIndex] as grdScMeth_GridData_ItemTemplate;
                    string scriptType = selViewModel.ResolveViewPropertyPath("MMComboBox2_var1.Value") as string;
                    // The comparison uses the invariant culture and ignores case, so "FILE", which
                    // is the value the type selector writes, disables editing.
                    return (0 != string.Compare(scriptType, "File", StringComparison.InvariantCultureIgnoreCase));
                }
            }
            return false;
        }

        /// <summary>
        /// This stays null until the view assigns it. The can-execute check returns false while it
        /// is null.
        /// </summary>
        private ObservableCollection<int> _selectedRowIndexes;
        public ObservableCollection<int> SelectedRowIndexes
        {
            get
            {
                return _selectedRowIndexes;
            }
            set
            {
                // Handlers are attached only when a different collection instance is assigned.
                // Reassigning the same instance adds nothing.
                if (value != _selectedRowIndexes)
                {
                    _selectedRowIndexes = value;
                    _selectedRowIndexes.CollectionChanged -= (s, se) => { cmdEdit_Command.RaiseCanExecuteChanged(); };
                    // Every add, remove or replace in the selection re-raises CanExecuteChanged,
                    // so the edit button's state follows the selection as it changes.
                    _selectedRowIndexes.CollectionChanged += (s, se) => { cmdEdit_Command.RaiseCanExecuteChanged(); };
                }
            }
        }

        /// <summary>
        /// This is created lazily like the other commands and has no can-execute predicate.
        /// </summary>
        ICommand _cmdBrowse_Command;
        public ICommand cmdBrowse_Command
        {
            get
            {
                if ( null == _cmdBrowse_Command )
                {
                    _cmdBrowse_Command = new CxvDelegateCommand<object>( cmdBrowse_CommandExecute );
                }
                return _cmdBrowse_Command;
            }
        }

        /// <summary>
        /// The parameter is expected to be the browse editor itself. When the editor already holds
        /// a non-empty value, it seeds the dialog's file name. RestoreDirectory makes the dialog
        /// put the process's current directory back after it closes. The editor's value is replaced
        /// only when the dialog returns true, so cancelling leaves it unchanged.
        /// </summary>
        void cmdBrowse_CommandExecute( object parameter )
        {
            AesXamValueEditBrowse eg = parameter as AesXamValueEditBrowse;
            OpenFileDialog ofd = new OpenFileDialog();
            ofd.RestoreDirectory = true;
            if ( ( eg.Value != null ) && ( !string.IsNullOrEmpty( eg.Value.ToString() ) ) )
            {
                ofd.FileName = eg.Value.ToString();
            }
            // Microsoft.Win32.OpenFileDialog.ShowDialog returns a nullable bool. Here .Value is
            // true only when the user confirmed a file.
            if ( ofd.ShowDialog().Value )
            {
                eg.Value = ofd.FileName;
            }
        }

    }
}
