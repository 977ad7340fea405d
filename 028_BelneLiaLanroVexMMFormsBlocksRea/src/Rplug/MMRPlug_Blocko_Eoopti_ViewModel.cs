/*
 * Connects a tab page's controls to data paths under the "@main" node and opens follow-up forms
 * from its buttons. The static constructor registers one property declaration for each bound
 * control. The read-only properties pass those declarations to GetValue. The script grid's rows
 * come from a nested item template, one per child of "@main.Input.SC_METHOD". Every command object
 * is created on first access. Executing one fills a DisplayFormEventArgs and hands it to
 * DisplayForm. The edit command's enabled state follows SelectedRowIndexes, so the view must
 * supply that collection before edit can ever become enabled.
 */
namespace BelneLia.LanroVex.MMForms.Blocks.Reactor.Rplug
{
    using Microsoft.Practices.Composite.Presentation.Commands;
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.Windows;
    using System.Windows.Input;
    using BelneLia.CydaRa;
    using BelneLia.CydaRa.CxsViewModel;
    using BelneLia.CydaRa.CxsViewModel.CompositeEvents;
    using BelneLia.LanroVex.MMControls;
    using BelneLia.LanroVex.MMControls.CompositeEvents;
    using BelneLia.LanroVex.Localization.Properties;

    /// <summary>
    /// Tab-page view model: its static declarations describe the bindings, and its instance members
    /// read values and launch dialogs through the inherited GetValue, DisplayForm and
    /// ShowMessageBox.
    /// </summary>
    public class MMRPlug_Blocko_Eoopti_ViewModel : MMTabPageViewModel
    {
        /// <summary>
        /// Backing fields for the lazily built commands. Each stays null until its property getter
        /// first runs and is then reused for the life of the instance.
        /// </summary>
        private ICommand _cmdAddOpt_Command;

        private ICommand _cmdAddVar_Command;

        private ICommand _cmdAddInput_Command;

        /// <summary>
        /// Declaration keys assigned exactly once in the static constructor. Each instance getter
        /// passes its key to GetValue, so a key and its registration must stay paired.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMFrame1_state_Property;

        public static readonly CxvPropertyDeclaration MMComboBox5_MultiMap_Property;

        public static readonly CxvPropertyDeclaration MMComboBox7_MultiMap_Property;

        public static readonly CxvPropertyDeclaration MMLBUText10_var1_Property;

        public static readonly CxvPropertyDeclaration MMComboBox6_var1_Property;

        public static readonly CxvPropertyDeclaration MMComboBox1_var1_Property;

        public static readonly CxvPropertyDeclaration cmdAddVar_var1_Property;

        public static readonly CxvPropertyDeclaration grdScMeth_GridData_Property;

        /// <summary>
        /// Built on first read and cached, so every binding that reads the property receives the
        /// same command object.
        /// </summary>
        public ICommand cmdAddOpt_Command
        {
            get
            {
                if (this._cmdAddOpt_Command == null)
                {
                    this._cmdAddOpt_Command =
                        new CxvDelegateCommand<object>(this.cmdAddOpt_CommandExecute);
                }

                return this._cmdAddOpt_Command;
            }
        }

        public ICommand cmdAddVar_Command
        {
            get
            {
                if (this._cmdAddVar_Command == null)
                {
                    this._cmdAddVar_Command =
                        new CxvDelegateCommand<object>(this.cmdAddVar_CommandExecute);
                }

                return this._cmdAddVar_Command;
            }
        }

        public ICommand cmdAddInput_Command
        {
            get
            {
                if (this._cmdAddInput_Command == null)
                {
                    this._cmdAddInput_Command =
                        new CxvDelegateCommand<object>(this.cmdAddInput_CommandExecute);
                }

                return this._cmdAddInput_Command;
            }
        }

        
        /// <summary>
        /// Like every getter below, this holds no state of its own and returns whatever GetValue
        /// resolves for the declaration registered under the matching name.
        /// </summary>
        public object MMFrame1_state
        {
            get
            {
                return this.GetValue(MMFrame1_state_Property);
            }
        }

        public object MMComboBox5_MultiMap
        {
            get
            {
                return this.GetValue(MMComboBox5_MultiMap_Property);
            }
        }

        public object MMComboBox7_MultiMap
        {
            get
            {
                return this.GetValue(MMComboBox7_MultiMap_Property);
            }
        }

        public object MMLBUText10_var1
        {
            get
            {
                return this.GetValue(MMLBUText10_var1_Property);
            }
        }

        public object MMComboBox6_var1
        {
            get
            {
                return this.GetValue(MMComboBox6_var1_Property);
            }
        }

        public object MMComboBox1_var1
        {
            get
            {
                return this.GetValue(MMComboBox1_var1_Property);
            }
        }

        public object cmdAddVar_var1
        {
            get
            {
                return this.GetValue(cmdAddVar_var1_Property);
            }
        }

        /// <summary>
        /// The edit methods cast this value to IList and each element to
        /// grdScMeth_GridData_ItemTemplate, so row positions in SelectedRowIndexes index straight
        /// into it.
        /// </summary>
        public object grdScMeth_GridData
        {
            get
            {
                return this.GetValue(grdScMeth_GridData_Property);
            }
        }

        private ICommand _cmdBrowse_Command;

        public ICommand cmdBrowse_Command
        {
            get
            {
                if (this._cmdBrowse_Command == null)
                {
                    this._cmdBrowse_Command = new CxvDelegateCommand<object>(this.cmdBrowse_CommandExecute);
                }

                return this._cmdBrowse_Command;
            }
        }

        /// <summary>
        /// The command parameter is cast with "as" and then dereferenced, so it must be the browse
        /// editor that raised the command. The editor's current value seeds the dialog. The chosen
        /// path is written back only on a positive result, so cancelling leaves the value as it
        /// was.
        /// </summary>
        private void cmdBrowse_CommandExecute(object parameter)
        {
            BelneLia.WpfControls.Engineering.AesXamValueEditBrowse p = (parameter as BelneLia.WpfControls.Engineering.AesXamValueEditBrowse);
            //Create OpenFileDialog
            Microsoft.Win32.OpenFileDialog dlg = new Microsoft.Win32.OpenFileDialog();

            // RestoreDirectory makes the dialog restore the process's current directory when it
            // closes, so browsing elsewhere does not change the working directory for later
            // relative paths.
            dlg.RestoreDirectory = true;
            // Only a non-empty current value is used as the starting file name. A null value or
            // one whose text is empty opens the dialog with no preset.
            if (p.Value != null && !string.IsNullOrEmpty(p.Value.ToString()))
            {
                dlg.FileName = p.Value.ToString();
            }
            // The dialog returns a nullable bool. Cancelling or closing yields false, which skips
            // the write-back below.
            Nullable<bool> result = dlg.ShowDialog();
            // Get the selected file name and display it in the editor
            if (result.Value == true)
            {
                p.Value = dlg.FileName;
            }
        }

        /// <summary>
        /// Opens one fixed form for additional options. Besides the form id and help settings, it
        /// passes a single complete data path for the form to work on.
        /// </summary>
        private void cmdAddOpt_CommandExecute(object parameter)
        {
            var e = new DisplayFormEventArgs();
            e.FormProgId = "MMMixer.MMMixer_AddOpt";
            e.LegacyFlags = (short)0;
            e.HelpId = 177;
            e.HelpFile = "common.hlp";
            e.ShowPrompts = true;
            e.CompleteDataPaths = new string[] { "@main.CC Nodes.l2cp2" };
            e.ShortName = Resources.MMRPlug_Blocko_Eoopti_ViewModel__ShortName_Additional_Options;

            this.DisplayForm(e);
        }

        #region dialog functions
        private void cmdAddVar_CommandExecute(object parameter)
        {
            var sNodeType = this.ExpandDataPathAndGet("@main", "type") as string;
            if (string.IsNullOrEmpty(sNodeType))
            {
                return;
            }

            var e = new DisplayFormEventArgs();
            e.LegacyFlags = (short)0;
            // ToUpperInvariant makes the match case-insensitive and culture-independent, so
            // "radfrac" and "RadFrac" both reach the RADFRAC case.
            switch (sNodeType.ToUpperInvariant())
            {
                case "MIXER":
                    e.FormProgId = "MMMixer.MMMixer_RTOpt_Input";
                    break;
                // HEATER falls through to share the FLASH2 form, just as ANALYZER shares FEEDBL's
                // form below.
                case "HEATER":
                case "FLASH2":
                    e.FormProgId = "MMFlash2.MMFlash2_RTOpt_Input";
                    break;
                case "FSPLIT":
                    e.FormProgId = "MMFSplit.MMFSplit_RTOpt_Input";
                    break;
                case "ANALYZER":
                case "FEEDBL":
                    e.FormProgId = "MMStrvar.MMStrvar_RTOpt_Input";
                    break;
                case "RADFRAC":
                    e.FormProgId = "MMRadfrac.MMRadfrac_RTOpt";
                    // RADFRAC is the only type that opens a form without the _Input suffix and the
                    // only one that overrides the LegacyFlags value of 0 set above.
                    e.LegacyFlags = (short)4;
                    break;
                // An unmatched type assigns no form id here, so the check below can skip the
                // dialog.
                default:
                    break;
            }

            // Help id, help file, prompts and short name are filled in only when some case chose a
            // form, so an unmatched node type ends with nothing shown.
            if (!string.IsNullOrEmpty(e.FormProgId))
            {
                e.HelpId = 186;
                e.HelpFile = "Common.hlp";
                e.ShowPrompts = true;
                e.ShortName = Resources.MMRPlug_Blocko_Eoopti_ViewModel__ShortName_Additional_Variables;

                this.DisplayForm(e);
            }
        }

        /// <summary>
        /// Opens one fixed input form with its own help id. Unlike the options form, it passes no
        /// data paths.
        /// </summary>
        private void cmdAddInput_CommandExecute(object parameter)
        {
            var e = new DisplayFormEventArgs();
            e.FormProgId = "MMMixer.MMMixer_AddInp";
            e.LegacyFlags = (short)0;
            e.HelpId = 193;
            e.HelpFile = "common.hlp";
            e.ShowPrompts = true;
            e.ShortName = Resources.MMRPlug_Blocko_Eoopti_ViewModel__ShortName_Add_Input;

            this.DisplayForm(e);
        }

        #endregion
        #region grid button
        /// <summary>
        /// Unlike the other commands, this one is created with a CanExecute predicate and exposes
        /// RaiseCanExecuteChanged. The SelectedRowIndexes handler calls RaiseCanExecuteChanged so
        /// the edit button re-evaluates whenever the selection changes.
        /// </summary>
        private DelegateCommand<object> _cmdEdit_Command;

        public DelegateCommand<object> cmdEdit_Command
        {
            get
            {
                if (_cmdEdit_Command == null)
                    _cmdEdit_Command = new DelegateCommand<object>(cmdEdit_CommandExecute, cmdEdit_CommandCanExecute);
                return _cmdEdit_Command;
            }
        }

        /// <summary>
        /// Acts only when exactly one grid row is selected. It reads that row's script type and
        /// script id, builds the configuration root path, and then opens the local- or
        /// global-script setup form for that id. Rows of any other type fall through with nothing
        /// shown.
        /// </summary>
        private void cmdEdit_CommandExecute(object parameter)
        {
            if (_selectedRowIndexes.Count == 1)
            {
                var index = _selectedRowIndexes[0];
                if (index >= 0)
                {
                    // The selected index points into the grid's item list, and that element is the
                    // row's item template. The type and id are resolved through the row's own view
                    // properties.
                    Rplug.MMRPlug_Blocko_Eoopti_ViewModel.grdScMeth_GridData_ItemTemplate itemTemplate = (grdScMeth_GridData as IList)[index] as Rplug.MMRPlug_Blocko_Eoopti_ViewModel.grdScMeth_GridData_ItemTemplate;
                    string methodType = itemTemplate.ResolveViewPropertyPath("MMComboBox3_var1.Value") as string;
                    string sScrId = itemTemplate.ResolveViewPropertyPath("ID.Value") as string;
                    // The root path keeps the "main" parameter up to and including its last
                    // "Data". For example, "Top.Sim.Data.Blocks.B1" gives pos 8, and Substring(0,
                    // 12) yields "Top.Sim.Data". That becomes "Top.Sim.Data.EO Configuration."
                    // after the append below.
                    string rootFormDataPath = CxsConverter.ValueToString(this.ResolveParameter("main"));
                    int pos = rootFormDataPath.LastIndexOf("Data");
                    // Because the test is pos > 0, a path without "Data" (pos -1) and a path
                    // starting with "Data" (pos 0) both take the fixed fallback root instead.
                    if (pos > 0)
                    {
                        rootFormDataPath = rootFormDataPath.Substring(0, pos + 4);
                    }
                    else
                    {
                        rootFormDataPath = "Top.appModelV8";
                    }
                    rootFormDataPath = rootFormDataPath + ".EO Configuration.";

                    // Compared ordinally and ignoring case against the LOCALSCRIPT option value,
                    // which is what the row's script-type multimap stores when Localscript is
                    // picked.
                    if (string.Compare(methodType, "LOCALSCRIPT", StringComparison.OrdinalIgnoreCase) == 0)
                    {
                        if (!string.IsNullOrEmpty(sScrId))
                        {
                            DisplayFormEventArgs e1 = new DisplayFormEventArgs();
                            e1.FormProgId = "MMScMethod.MMScMethod_Setup_LocScr";
                            e1.LegacyFlags = 0;
                            e1.HelpId = 166;
                            e1.HelpFile = "eoconf.hlp";
                            e1.ShowPrompts = true;
                            e1.ShortName = Resources.MMRPlug_Blocko_Eoopti_ViewModel__ShortName_Local_Script;
                            string rootForm = rootFormDataPath + "Local Scripts.";
                            // The form receives the script's input node as its "Input" parameter.
                            // For id "S1" under root "Top.Sim.Data.EO Configuration.", that is
                            // "Top.Sim.Data.EO Configuration.Local Scripts.S1.Input".
                            e1.Parameters.Add("Input", rootForm + sScrId + ".Input");
                            this.DisplayForm(e1);
                        }
                        else
                        {
                            // With no script id on the row there is no node to open, so a message
                            // box is shown instead of the form.
                            this.ShowMessageBox(new ShowMessageBoxEventArgs() { Message = Resources.MMRPlug_Blocko_Eoopti_ViewModel__Local_Script_Message, Title = Resources.MMRPlug_Blocko_Eoopti_ViewModel__Local_Script_Title });
                        }
                    }
                    else if (string.Compare(methodType, "GLOBALSCRIPT", StringComparison.OrdinalIgnoreCase) == 0)
                    {
                        // Mirrors the local branch, but the path is built under "Global Scripts."
                        // and a different form and different message texts are used.
                        if (!string.IsNullOrEmpty(sScrId))
                        {
                            DisplayFormEventArgs e1 = new DisplayFormEventArgs();
                            e1.FormProgId = "MMScMethod.MMScMethod_Setup_GloScr";
                            e1.LegacyFlags = 0;
                            e1.HelpId = 166;
                            e1.HelpFile = "eoconf.hlp";
                            e1.ShowPrompts = true;
                            e1.ShortName = Resources.MMRPlug_Blocko_Eoopti_ViewModel__ShortName_Global_Script;
                            string glbForm = rootFormDataPath + "Global Scripts.";
                            e1.Parameters.Add("Input", glbForm + sScrId + ".Input");
                            this.DisplayForm(e1);
                        }
                        else
                        {
                            this.ShowMessageBox(new ShowMessageBoxEventArgs() { Message = Resources.MMRPlug_Blocko_Eoopti_ViewModel__Global_Script_Message, Title = Resources.MMRPlug_Blocko_Eoopti_ViewModel__Global_Script_Title });
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Enables edit only for a single selected row whose index lies from 0 up to Count - 2, so
        /// the final row never qualifies. With three rows, index 2 fails 2 &lt; 2. A row whose type
        /// is "File" in any case is also excluded. A null type differs from "File", so such a row
        /// counts as editable.
        /// </summary>
        private bool cmdEdit_CommandCanExecute(object parameter)
        {
            if (_selectedRowIndexes != null && _selectedRowIndexes.Count == 1)
            {
                var index = _selectedRowIndexes[0];
                IList list = grdScMeth_GridData as IList;
                
                // The list is not null-checked here, so the grid data must already resolve to an
                // IList whenever exactly one row is selected.
                if (index >= 0 && index < list.Count - 1)
                {
                    string methodType = (list[index] as Rplug.MMRPlug_Blocko_Eoopti_ViewModel.grdScMeth_GridData_ItemTemplate).ResolveViewPropertyPath("MMComboBox3_var1.Value") as string;
                    // A row that passes but holds neither LOCALSCRIPT nor GLOBALSCRIPT enables the
                    // button, yet executing does nothing because the execute method handles only
                    // those two types.
                    if (string.Compare(methodType, "File", StringComparison.InvariantCultureIgnoreCase) != 0)
                    {
                        return true;
                    }
                }
            }

            return false;
        }
        #endregion

        /// <summary>
        /// Row positions selected in the grid. This stays null until the view assigns a collection,
        /// which is why CanExecute checks for null before counting.
        /// </summary>
        private ObservableCollection<int> _selectedRowIndexes;

        public ObservableCollection<int> SelectedRowIndexes
        {
            get { return _selectedRowIndexes; }
            // Assigning the same instance again does nothing. A new collection gets a handler so
            // that every add, remove or reset re-queries the edit command's CanExecute.
            set
            {
                if (value != _selectedRowIndexes)
                {
                    this._selectedRowIndexes = value;
                    _selectedRowIndexes.CollectionChanged -= (sender, e) =>
                    {
                        cmdEdit_Command.RaiseCanExecuteChanged();
                    };
                    // The edit command's enabled state is evaluated only when raised, so without
                    // this subscription a selection change would leave the button showing the
                    // previous row's state.
                    _selectedRowIndexes.CollectionChanged += (sender, e) =>
                    {
                        cmdEdit_Command.RaiseCanExecuteChanged();
                    };
                }
            }
        }

        /// <summary>
        /// Runs once before the type is first used, so every declaration field is set before any
        /// getter reaches GetValue. Each registration ties a control name to a data path and, where
        /// given, an options list or an enabled or visible test.
        /// </summary>
        static MMRPlug_Blocko_Eoopti_ViewModel()
        {
            MMFrame1_state_Property =
                CxvPropertyDeclaration.Register(
                    "MMFrame1_state", typeof(MMRPlug_Blocko_Eoopti_ViewModel),
                    new CxvGroupBoxProperty
                    {
                        DisabledPrompt = Resources.MMRPlug_Blocko_Eoopti_ViewModel__MMFrame1_state_DisabledPrompt,
                    });

            // A two-way choice over one variable bound to "@main.Input.USER_FLASH". Picking "Yes"
            // writes "YES" and picking "No" writes "NO". Each option's Value is an internal key,
            // not the stored text.
            MMComboBox5_MultiMap_Property =
                CxvPropertyDeclaration.Register(
                    "MMComboBox5_MultiMap", typeof(MMRPlug_Blocko_Eoopti_ViewModel),
                    new CxvMultiMapProperty
                    {
                        Variables =
                {
                    new CxvMultiMapVariable
                    {
                        Name = "MMComboBox5_var1",
                        DataPath = "@main.Input.USER_FLASH",
                    },
                },
                        Options =
                {
                    new CxvMultiMapOption
                    {
                        Display = "Yes",
                        DisplayResourceKey = "MMRPlug_Blocko_Eoopti_ViewModel__CxvMultiMapOption_Display_Yes",
                        Value = "MMComboBox5_MultiMapOption_1",
                        Values =
                        {
                            new CxvMultiMapValue
                            {
                                Variable = "MMComboBox5_var1",
                                Value = "YES",
                            },
                        },
                    },

                    new CxvMultiMapOption
                    {
                        Display = "No",
                        DisplayResourceKey = "MMRPlug_Blocko_Eoopti_ViewModel__CxvMultiMapOption_Display_No",
                        Value = "MMComboBox5_MultiMapOption_2",
                        Values =
                        {
                            new CxvMultiMapValue
                            {
                                Variable = "MMComboBox5_var1",
                                Value = "NO",
                            },
                        },
                    },
                },
                    });

            // A three-way choice over "@main.Input.AUTO_COMPS". For example, selecting the "No
            // model comps" entry stores "IF-NO-COMPS" rather than its display text.
            MMComboBox7_MultiMap_Property =
                CxvPropertyDeclaration.Register(
                    "MMComboBox7_MultiMap", typeof(MMRPlug_Blocko_Eoopti_ViewModel),
                    new CxvMultiMapProperty
                    {
                        Variables =
                {
                    new CxvMultiMapVariable
                    {
                        Name = "MMComboBox7_var1",
                        DataPath = "@main.Input.AUTO_COMPS",
                    },
                },
                        Options =
                {
                    new CxvMultiMapOption
                    {
                        Display = "Always",
                        DisplayResourceKey = "MMRPlug_Blocko_Eoopti_ViewModel__CxvMultiMapOption_Display_Always",
                        Value = "MMComboBox7_MultiMapOption_1",
                        Values =
                        {
                            new CxvMultiMapValue
                            {
                                Variable = "MMComboBox7_var1",
                                Value = "ALWAYS",
                            },
                        },
                    },

                    new CxvMultiMapOption
                    {
                        Display = "No model comps",
                        DisplayResourceKey = "MMRPlug_Blocko_Eoopti_ViewModel__CxvMultiMapOption_Display_No_model_comps",
                        Value = "MMComboBox7_MultiMapOption_2",
                        Values =
                        {
                            new CxvMultiMapValue
                            {
                                Variable = "MMComboBox7_var1",
                                Value = "IF-NO-COMPS",
                            },
                        },
                    },

                    new CxvMultiMapOption
                    {
                        Display = "Never",
                        DisplayResourceKey = "MMRPlug_Blocko_Eoopti_ViewModel__CxvMultiMapOption_Display_Never",
                        Value = "MMComboBox7_MultiMapOption_3",
                        Values =
                        {
                            new CxvMultiMapValue
                            {
                                Variable = "MMComboBox7_var1",
                                Value = "NEVER",
                            },
                        },
                    },
                },
                    });

            // A plain value binding to "@main.Input.AUTO_COMPS_T", with no options and no enabled
            // or visible condition.
            MMLBUText10_var1_Property =
                CxvPropertyDeclaration.Register(
                    "MMLBUText10_var1", typeof(MMRPlug_Blocko_Eoopti_ViewModel),
                    new CxvVariableProperty
                    {
                        DataPath = "@main.Input.AUTO_COMPS_T",
                    });

            // This and MMComboBox1_var1 below are exposed with the Node type code and point at
            // sibling input entries, COOL_COMPS and EO_COMPS respectively.
            MMComboBox6_var1_Property =
                CxvPropertyDeclaration.Register(
                    "MMComboBox6_var1", typeof(MMRPlug_Blocko_Eoopti_ViewModel),
                    new CxvVariableProperty
                    {
                        ExposeAs = CxvVariableTypeCode.Node,
                        DataPath = "@main.Input.COOL_COMPS",
                    });

            MMComboBox1_var1_Property =
                CxvPropertyDeclaration.Register(
                    "MMComboBox1_var1", typeof(MMRPlug_Blocko_Eoopti_ViewModel),
                    new CxvVariableProperty
                    {
                        ExposeAs = CxvVariableTypeCode.Node,
                        DataPath = "@main.Input.EO_COMPS",
                    });

            // The add-variables button is enabled by a logical test on "@main.CC Nodes.RTOPT". The
            // execute method does not repeat that test, so the condition lives only here.
            cmdAddVar_var1_Property =
                CxvPropertyDeclaration.Register(
                    "cmdAddVar_var1", typeof(MMRPlug_Blocko_Eoopti_ViewModel),
                    new CxvCmdButtonProperty
                    {
                        IsEnabledCondition = new CxvLogicalTest
                        {
                            DataPath = "@main.CC Nodes.RTOPT",
                        },
                    });

            // One grid row per child of "@main.Input.SC_METHOD". The index variable is named "y",
            // and the item template's data paths refer to it as "@y", so each row reads and writes
            // its own entry.
            grdScMeth_GridData_Property =
                CxvPropertyDeclaration.Register(
                    "grdScMeth_GridData", typeof(MMRPlug_Blocko_Eoopti_ViewModel),
                    new CxvVectorProperty
                    {
                        ItemType = typeof(MMRPlug_Blocko_Eoopti_ViewModel.grdScMeth_GridData_ItemTemplate),
                        IndexBasis = new CxvChildCountIndexBasis
                        {
                            Name = "y",
                            DataPath = "@main.Input.SC_METHOD",
                            UseChildId = true,
                        },
                    });
        }

        /// <summary>
        /// View model for one script-method grid row. Each of its paths ends in ".@y", which binds
        /// it to the row's entry. The edit command reads the script type and the ID from here.
        /// </summary>
        public class grdScMeth_GridData_ItemTemplate : MMViewModel
        {
            public static readonly CxvPropertyDeclaration MMComboBox8_var1_Property;

            public static readonly CxvPropertyDeclaration MMComboBox3_var1_Property;

            public static readonly CxvPropertyDeclaration MMComboBox4_var1_Property;

            public static readonly CxvPropertyDeclaration MMTextBox3_var1_Property;

            public static readonly CxvPropertyDeclaration MMComboBox2_MultiMap_Property;

            public static readonly CxvPropertyDeclaration ID_Property;

            public static readonly CxvPropertyDeclaration MMTextBox2_var1_Property;

            
            public object MMComboBox8_var1
            {
                get
                {
                    return this.GetValue(MMComboBox8_var1_Property);
                }
            }
            
            public object MMComboBox3_var1
            {
                get
                {
                    return this.GetValue(MMComboBox3_var1_Property);
                }
            }
            
            public object MMComboBox4_var1
            {
                get
                {
                    return this.GetValue(MMComboBox4_var1_Property);
                }
            }
            
            public object MMTextBox3_var1
            {
                get
                {
                    return this.GetValue(MMTextBox3_var1_Property);
                }
            }
            
            public object MMComboBox2_MultiMap
            {
                get
                {
                    return this.GetValue(MMComboBox2_MultiMap_Property);
                }
            }
            
            public object ID
            {
                get
                {
                    return this.GetValue(ID_Property);
                }
            }
            
            public object MMTextBox2_var1
            {
                get
                {
                    return this.GetValue(MMTextBox2_var1_Property);
                }
            }

            static grdScMeth_GridData_ItemTemplate()
            {
                // The local-script selector is shown only where the LOCASC test for row y holds.
                // The global-script selector below uses the GLOBSC test instead.
                MMComboBox8_var1_Property =
                    CxvPropertyDeclaration.Register(
                        "MMComboBox8_var1", typeof(MMRPlug_Blocko_Eoopti_ViewModel.grdScMeth_GridData_ItemTemplate),
                        new CxvVariableProperty
                        {
                            ExposeAs = CxvVariableTypeCode.Node,
                            IsVisibleCondition = new CxvLogicalTest
                            {
                                DataPath = "@main.CC Nodes.LOCASC.@y",
                            },
                            DataPath = "@main.Input.LOCALSCRIPT.@y",
                        });

                // Here each option's Value equals the stored text (LOCALSCRIPT, GLOBALSCRIPT,
                // FILE). That makes "MMComboBox3_var1.Value" directly comparable in the edit
                // command and its CanExecute test.
                MMComboBox3_var1_Property =
                    CxvPropertyDeclaration.Register(
                        "MMComboBox3_var1", typeof(MMRPlug_Blocko_Eoopti_ViewModel.grdScMeth_GridData_ItemTemplate),
                        new CxvMultiMapProperty
                        {
                            Variables =
                        {
                    new CxvMultiMapVariable
                    {
                        Name = "MultimapOptionScriptType",
                        DataPath = "@main.Input.SC_TYPE.@y",
                    },
                },
                            Options =
                        {
                    new CxvMultiMapOption
                    {
                        Display = "Localscript",
                        DisplayResourceKey = "MMReaction_Eoopti_Model_ViewModel__CxvMultiMapOption_Display_Localscript",
                        Value = "LOCALSCRIPT",
                        Values =
                        {
                            new CxvMultiMapValue
                            {
                                Variable = "MultimapOptionScriptType",
                                Value = "LOCALSCRIPT",
                            },
                        },
                    },

                    new CxvMultiMapOption
                    {
                        Display = "Globalscript",
                        DisplayResourceKey = "MMReaction_Eoopti_Model_ViewModel__CxvMultiMapOption_Display_Globalscript",
                        Value = "GLOBALSCRIPT",
                        Values =
                        {
                            new CxvMultiMapValue
                            {
                                Variable = "MultimapOptionScriptType",
                                Value = "GLOBALSCRIPT",
                            },
                        },
                    },

                    new CxvMultiMapOption
                    {
                        Display = "File",
                        DisplayResourceKey = "MMReaction_Eoopti_Model_ViewModel__CxvMultiMapOption_Display_File",
                        Value = "FILE",
                        Values =
                        {
                            new CxvMultiMapValue
                            {
                                Variable = "MultimapOptionScriptType",
                                Value = "FILE",
                            },
                        },
                    },
                },
                        });

                // Shows the chosen global script in lower case and is visible only when the GLOBSC
                // test for row y holds.
                MMComboBox4_var1_Property =
                    CxvPropertyDeclaration.Register(
                        "MMComboBox4_var1", typeof(MMRPlug_Blocko_Eoopti_ViewModel.grdScMeth_GridData_ItemTemplate),
                        new CxvVariableProperty
                        {
                            ExposeAs = CxvVariableTypeCode.Node,
                            IsVisibleCondition = new CxvLogicalTest
                            {
                                DataPath = "@main.CC Nodes.GLOBSC.@y",
                            },
                            DataPath = "@main.Input.GLOBALSCRIPT.@y",
                            DisplayedCase = CxsDisplayedCase.Lower,
                        });

                // A free-text user method bound to row y, shown in upper case.
                MMTextBox3_var1_Property =
                    CxvPropertyDeclaration.Register(
                        "MMTextBox3_var1", typeof(MMRPlug_Blocko_Eoopti_ViewModel.grdScMeth_GridData_ItemTemplate),
                        new CxvVariableProperty
                        {
                            DataPath = "@main.Input.USER_METHOD.@y",
                            DisplayedCase = CxsDisplayedCase.Upper,
                        });

                // Stores INIT, PRESOLVE or POSTSOLVE in the row's own SC_METHOD entry. That vector
                // also supplies the grid's rows.
                MMComboBox2_MultiMap_Property =
                    CxvPropertyDeclaration.Register(
                        "MMComboBox2_MultiMap", typeof(MMRPlug_Blocko_Eoopti_ViewModel.grdScMeth_GridData_ItemTemplate),
                        new CxvMultiMapProperty
                        {
                            Variables =
                        {
                    new CxvMultiMapVariable
                    {
                        Name = "MMComboBox2_var1",
                        DataPath = "@main.Input.SC_METHOD.@y",
                    },
                },
                            Options =
                        {
                    new CxvMultiMapOption
                    {
                        Display = "INIT",
                        DisplayResourceKey = "MMRPlug_Blocko_Eoopti_ViewModel__CxvMultiMapOption_Display_INIT",
                        Value = "MMComboBox2_MultiMapOption_1",
                        Values =
                        {
                            new CxvMultiMapValue
                            {
                                Variable = "MMComboBox2_var1",
                                Value = "INIT",
                            },
                        },
                    },

                    new CxvMultiMapOption
                    {
                        Display = "PRESOLVE",
                        DisplayResourceKey = "MMRPlug_Blocko_Eoopti_ViewModel__CxvMultiMapOption_Display_PRESOLVE",
                        Value = "MMComboBox2_MultiMapOption_2",
                        Values =
                        {
                            new CxvMultiMapValue
                            {
                                Variable = "MMComboBox2_var1",
                                Value = "PRESOLVE",
                            },
                        },
                    },

                    new CxvMultiMapOption
                    {
                        Display = "POSTSOLVE",
                        DisplayResourceKey = "MMRPlug_Blocko_Eoopti_ViewModel__CxvMultiMapOption_Display_POSTSOLVE",
                        Value = "MMComboBox2_MultiMapOption_3",
                        Values =
                        {
                            new CxvMultiMapValue
                            {
                                Variable = "MMComboBox2_var1",
                                Value = "POSTSOLVE",
                            },
                        },
                    },
                },
                        });

                // The row's script id is chosen between the global-script and local-script
                // variables, gated by the GLOBSC and LOCASC tests for row y. The edit command
                // reads it through "ID.Value" to build the form's Input path.
                ID_Property =
                    CxvPropertyDeclaration.Register(
                        "ID", typeof(MMRPlug_Blocko_Eoopti_ViewModel.grdScMeth_GridData_ItemTemplate),
                        new CxvPropertySelector
                        {
                            Choices =
                        {
                    new CxvPropertyChoice
                    {
                        Conditions =
                        {
                            new CxvLogicalTest
                            {
                                DataPath = "@main.CC Nodes.GLOBSC.@y",
                            },
                        },
                        Property = new CxvVariableProperty
                        {
                            ExposeAs = CxvVariableTypeCode.Node,
                            DataPath = "@main.Input.GLOBALSCRIPT.@y",
                        },
                    },
                    new CxvPropertyChoice
                    {
                        Conditions =
                        {
                            new CxvLogicalTest
                            {
                                DataPath = "@main.CC Nodes.LOCASC.@y",
                            },
                        },
                        Property = new CxvVariableProperty
                        {
                            ExposeAs = CxvVariableTypeCode.Node,
                            DataPath = "@main.Input.LOCALSCRIPT.@y",
                        },
                    },
                },
                        });

                // The file name is editable only when the FILESC test for row y holds and is shown
                // in upper case. File rows never enable the edit command.
                MMTextBox2_var1_Property =
                    CxvPropertyDeclaration.Register(
                        "MMTextBox2_var1", typeof(MMRPlug_Blocko_Eoopti_ViewModel.grdScMeth_GridData_ItemTemplate),
                        new CxvVariableProperty
                        {
                            DataPath = "@main.Input.FILE.@y",
                            IsEnabledCondition = new CxvLogicalTest
                            {
                                DataPath = "@main.CC Nodes.FILESC.@y",
                            },
                            DisplayedCase = CxsDisplayedCase.Upper,
                        });
            }
        }
    }
}
