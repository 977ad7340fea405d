/*
 * Backs a tab page that shows a specification's components as a grid and offers buttons to find
 * components, start the wizards or the assistant, reorder them and review parameters. Static
 * property declarations tie each grid row to one child of the @main.Input.TYPE node and to the
 * matching children of the ANAME1, DBNAME1 and CASN nodes, and the getters read these values back
 * through GetValue. Each button command is built lazily and forwards to a handler that mostly
 * makes a single Gx call. Where a row number is needed, the handler passes the 1-based value from
 * FirstRowIndex. SelectedRowIndexes holds 0-based grid indexes and feeds both that row number and
 * the component name sent with the reorder event. The reorder and review handlers carry the real
 * logic: the first checks the grid before publishing a dialog event, and the second saves and
 * restores a report parameter around the review call.
 */
using BelneLia.CydaRa;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.CydaRa.CxsViewModel.CompositeEvents;
using BelneLia.CydaRa.CxsViewModel.ViewData;
using BelneLia.LanroVex.Localization;
using BelneLia.LanroVex.MMControls;
using BelneLia.LanroVex.MMControls.CompositeEvents;
using BelneLia.LanroVex.MMControls.ViewModelExtensions;
using Microsoft.Practices.Composite.Events;
using Microsoft.Practices.Composite.Presentation.Events;
using Microsoft.Practices.Unity;
using System;
using System.Collections.ObjectModel;
using System.Windows;
using System.Windows.Input;

namespace BelneLia.LanroVex.MMForms.Components.Specifications
{
    public class MMComp_Spec_Input_Selection_ViewModel : MMTabPageViewModel
    {
        #region Private Fields
        /// <summary>
        /// Backing fields for the lazily built commands; each stays null until its property getter
        /// first runs and is then reused for the life of the view model.
        /// </summary>
        private ICommand _cmdFind_Command;
        private ICommand _cmdElecWizard_Command;
        private ICommand _cmdUserDefWizard_Command;
        private ICommand _cmdReorder_Command;
        private ICommand _cmdReview_Command;
        

        #endregion Private Fields

        #region Public Properties - Commands
        /// <summary>
        /// Attach this Command to a Control such as a Button.
        /// </summary>
        public ICommand cmdFind_Command
        {
            get
            {
                // Built on the first read so that every binding reading this property gets the
                // same command instance; the handler ignores the command parameter.
                if (_cmdFind_Command == null)
                {
                    _cmdFind_Command = new CxvDelegateCommand<object>(cmdFind_CommandExecute);
                }

                return _cmdFind_Command;
            }
        }

        /// <summary>
        /// Attach this Command to a Control such as a Button.
        /// </summary>
        public ICommand cmdElecWizard_Command
        {
            get
            {
                // Same lazy pattern as cmdFind_Command; the electrolyte wizard handler takes no
                // row number, so the current selection does not affect it.
                if (_cmdElecWizard_Command == null)
                {
                    _cmdElecWizard_Command = new CxvDelegateCommand<object>(cmdElecWizard_CommandExecute);
                }

                return _cmdElecWizard_Command;
            }
        }

        /// <summary>
        /// Attach this Command to a Control such as a Button.
        /// </summary>
        public ICommand cmdUserDefWizard_Command
        {
            get
            {
                // Same lazy pattern; unlike the electrolyte wizard, this handler passes the
                // 1-based selected row on to its wizard call.
                if (_cmdUserDefWizard_Command == null)
                {
                    _cmdUserDefWizard_Command = new CxvDelegateCommand<object>(cmdUserDefWizard_CommandExecute);
                }

                return _cmdUserDefWizard_Command;
            }
        }

        /// <summary>
        /// Attach this Command to a Control such as a Button.
        /// </summary>
        public ICommand cmdReorder_Command
        {
            get
            {
                // Same lazy pattern; the reorder handler is the only command handler that
                // validates the grid before acting.
                if (_cmdReorder_Command == null)
                {
                    _cmdReorder_Command = new CxvDelegateCommand<object>(cmdReorder_CommandExecute);
                }

                return _cmdReorder_Command;
            }
        }

        /// <summary>
        /// Attach this Command to a Control such as a Button.
        /// </summary>
        public ICommand cmdReview_Command
        {
            get
            {
                // Same lazy pattern; the review handler saves and restores a report parameter
                // around its Gx call.
                if (_cmdReview_Command == null)
                {
                    _cmdReview_Command = new CxvDelegateCommand<object>(cmdReview_CommandExecute);
                }

                return _cmdReview_Command;
            }
        }


        #endregion Public Properties - Commands

        #region Private Properties - Command handlers
        /// <summary>
        /// method for the cmdFind_Command
        /// </summary>
        private void cmdFind_CommandExecute(object parameter)
        {

           // Forwards to the public Find, so the same search can also be started directly without
           // going through the command.
           Find();
        }

        public void Find()
        {
            // Starts the search from the 1-based FirstRowIndex and passes an empty string as the
            // second argument. If 0-based row 4 is selected, the call receives 5; with no
            // selection it receives 1.
            this.GxSearchComponents(FirstRowIndex, "");
        }

        private void cmdElecWizard_CommandExecute(object parameter)
        {
           // No row number is passed, so the result does not depend on the grid selection.
           this.GxElectrolyteWizard();
        }

        private void cmdUserDefWizard_CommandExecute(object parameter)
        {
           // Passes the 1-based FirstRowIndex, which is 1 when nothing is selected and the first
           // selected index plus one otherwise.
           this.GxUserDefWizard(FirstRowIndex);
        }

        private void cmdReorder_CommandExecute(object parameter)
        {
            // Only a CxvVectorPropertyData grid is handled. Anything else, including null, ends
            // the command at once with no message, no event and no UpdateDisplay call.
            var grid = grdComponents_GridData as CxvVectorPropertyData;
            if (grid == null)
            {
                return;
            }

            // Stays null unless a selected row gives a string id; a null name is still sent in the
            // event args.
            string oCompName = null;

            // With zero or one row there is nothing to reorder, so the first reorder message is
            // shown and the dialog event is never published.
            if (grid.Count < 2)
            {
                var showMessageBoxEventArgs = new ShowMessageBoxEventArgs
                {
                    Message = Localization.Properties.Resources.MMComp_Spec_Input_Selection_ViewModel__Reorder_Message1,
                    MsgBoxButton = MessageBoxButton.OK,
                    MsgBoxImage = MessageBoxImage.Asterisk,
                    Title = Localization.Properties.Resources.MMComp_Spec_Input_Selection_ViewModel__Reorder_Title
                };
                ShowMessageBox(showMessageBoxEventArgs);
                return;
            }

            // Checks rows 0 through Count-2, so the id of the last row is not examined; with 5
            // rows, indexes 0 to 3 are checked.
            for (int ii = 0; ii < grid.Count - 1; ii++)
            {
                // The id cell is read as a CxvVariableData; a row whose id cell is some other type
                // passes this check.
                var txtCompID = (grid[ii] as grdComponents_GridData_ItemTemplate).txtCompID_cid as CxvVariableData;
                if (txtCompID != null)
                {
                    // A null id, or one whose string form is empty, stops the command with the
                    // second reorder message before anything is published or refreshed.
                    if (txtCompID.Value == null || string.IsNullOrEmpty(txtCompID.Value.ToString()))
                    {
                        var showMessageBoxEventArgs = new ShowMessageBoxEventArgs
                        {
                            Message = Localization.Properties.Resources.MMComp_Spec_Input_Selection_ViewModel__Reorder_Message2,
                            MsgBoxButton = MessageBoxButton.OK,
                            MsgBoxImage = MessageBoxImage.Asterisk,
                            Title = Localization.Properties.Resources.MMComp_Spec_Input_Selection_ViewModel__Reorder_Title
                        };
                        ShowMessageBox(showMessageBoxEventArgs);
                        return;
                    }
                }
            }

            // Only the first selected index is used. It is 0-based and indexes the grid directly,
            // unlike the 1-based FirstRowIndex; selected index 2 reads grid[2].
            if (SelectedRowIndexes != null && SelectedRowIndexes.Count > 0)
            {
                var child = grid[SelectedRowIndexes[0]] as grdComponents_GridData_ItemTemplate;
                if (child != null)
                {
                    var txtCompID = child.txtCompID_cid as CxvVariableData;
                    if (txtCompID != null)
                    {
                        // The as-cast leaves the name null when the id value is not a string.
                        oCompName = txtCompID.Value as string;
                    }
                }
            }

            // The event aggregator is resolved from the container on every run. If either the
            // container or the aggregator is missing, the event is skipped, but UpdateDisplay
            // still runs.
            var container = UnityContainer;
            if (container != null)
            {
                var eventAggregator = container.TryResolve<IEventAggregator>();
                if (eventAggregator != null)
                {
                    // Publishes the request to open the reorder dialog with the selected component
                    // name, which may be null; any work after this depends on the subscribers to
                    // OpenReorderComponentsDialogEvent.
                    eventAggregator.GetEvent<OpenReorderComponentsDialogEvent>().Publish(new OpenReorderComponentsDialogEventArgs(oCompName));
                }
            }
            // Runs after the publish returns, and also when no aggregator was found.
            UpdateDisplay(null);
        }
        
        private void cmdReview_CommandExecute(object parameter)
        {
            // Holds the path of the report parameter that the review call can overwrite and that
            // is written back afterwards.
            string oParameterPath = string.Empty;

            // The run class chooses which report parameter is protected: "ADA" picks the
            // ADA-Report PARAMS path, and any other string picks the Property-Report PARPLUS path.
            if (CxsConverter.ValueToString(ExpandDataPathAndGet("Top.appModelV8.Setup.Main.Input.RUN_CLASS", "value")) == "ADA")
            {
                oParameterPath = "Top.appModelV8.Setup.ReportOptions.ADA-Report.Input.PARAMS";
            }
            else
            {
                oParameterPath = "Top.appModelV8.Setup.ReportOptions.Property-Report.Input.PARPLUS";
            }

            // Must be read before GxReviewParameterMenuItem runs, because this value is written
            // back to the same path once the call returns.
            var oPreviousValue = ExpandDataPathAndGet(oParameterPath, "value");
            this.GxReviewParameterMenuItem();

            // Read after the review call and before the restore, so it holds the value as it
            // stands once the review has run. A value of 1 selects the REVIEW-1 node; any other
            // integer selects the results node.
            var oCopyRetrieved = CxsConverter.ValueToInt32(ExpandDataPathAndGet("Top.appModelV8.Settings.copy_retrieved", "value"));
            // forcibly reset parameter path to whatever what was before as the Review Command changes it anyways.

            ExpandDataPathAndSet(oParameterPath, "value", oPreviousValue);

            // now go to browser location according to what was in view before the Review Command was hit.
            if (oCopyRetrieved == 1)
            {
                // Builds a browser path from three resource strings and a final REVIEW-1 segment,
                // then navigates there with null and false as the remaining arguments.
                GoToNode(string.Format("Properties!{0}.{1}.{2}.REVIEW-1", TormedorResources.BrowserMethods, TormedorResources.BrowserParameters, TormedorResources.BrowserPureComponents), null, false);
            }
            else
            {
                // Uses the same first two resource segments, but ends in the results segment
                // instead of the pure components REVIEW-1 node.
                GoToNode(string.Format("Properties!{0}.{1}.{2}", TormedorResources.BrowserMethods, TormedorResources.BrowserParameters, TormedorResources.BrowserResults), null, false);
            }
        }
        #endregion Private Properties - Command handlers

        #region Public Fields - PropertyDeclarations
        public static readonly CxvPropertyDeclaration grdComponents_GridData_Property =
            CxvPropertyDeclaration.Register("grdComponents_GridData", typeof(MMComp_Spec_Input_Selection_ViewModel), new CxvVectorProperty
            {
                ItemType = typeof(grdComponents_GridData_ItemTemplate),
                IndexBasis = new CxvChildCountIndexBasis
                {
                    DataPath = "@main.Input.TYPE",
                    UseChildId = true,
                    Name = "y"
                }
            });

        public static readonly CxvPropertyDeclaration cmdReview_var1_Property =
            CxvPropertyDeclaration.Register("cmdReview_var1", typeof(MMComp_Spec_Input_Selection_ViewModel), new CxvCmdButtonProperty
            {
                IsEnabledCondition = new CxvLogicalTest
                {
                    SubConditions =
                    {
                        new CxvLogicalTest
                        {
                            // Has no Operator or Value, unlike its sibling test, so it tests this
                            // path on its own.
                            DataPath = "@main.@parent.@parent.Other Databanks.CC Nodes.LOADPURE"
                        },
                        new CxvLogicalTest
                        {
                            DataPath = "Top.AppModelV8",
                            DataAttribute = "status_code",
                            Operator = CxvLogicalOperator.EqualTo,
                            Value = 4
                        }
                    }
                },
                ToolTipText = "Review available pure component parameters",
                ToolTipTextResourceKey = "MMComp_Spec_Input_Selection_ViewModel__CxvCmdButtonProperty_ToolTipText_Review",
            });

        /// <summary>
        /// Declares tooltip text and its resource key only; unlike the Review button, no enabled
        /// condition is set.
        /// </summary>
        public static readonly CxvPropertyDeclaration CmdFind_Command_var1_Property =
            CxvPropertyDeclaration.Register("CmdFind_Command_var1", typeof(MMComp_Spec_Input_Selection_ViewModel), new CxvCmdButtonProperty
            {
                ToolTipText = "Find components",
                ToolTipTextResourceKey = "MMComp_Spec_Input_Selection_ViewModel__CxvCmdButtonProperty_ToolTipText_Find_Components",
            });

        /// <summary>
        /// Tooltip-only declaration, matching the Find button.
        /// </summary>
        public static readonly CxvPropertyDeclaration CmdElecWizard_Command_var1_Property =
            CxvPropertyDeclaration.Register("CmdElecWizard_Command_var1", typeof(MMComp_Spec_Input_Selection_ViewModel), new CxvCmdButtonProperty
            {
                ToolTipText = "Electrolyte wizard",
                ToolTipTextResourceKey = "MMComp_Spec_Input_Selection_ViewModel__CxvCmdButtonProperty_ToolTipText_Electrolyte_Wizard",
            });

        /// <summary>
        /// Placed among the property declarations but follows the same lazy command pattern as the
        /// fields at the top of the class.
        /// </summary>
        private ICommand _cmdSFEAssistant_Command;

        /// <summary>
        /// Function to open the SFE Assistant
        /// </summary>
        public ICommand cmdSFEAssistant_Command
        {
            get
            {
                if (_cmdSFEAssistant_Command == null)
                {
                    // Built on the first read and reused afterwards, like the other commands.
                    _cmdSFEAssistant_Command = new CxvDelegateCommand<object>(cmdSFEAssistant_CommandExecute);
                }

                return _cmdSFEAssistant_Command;
            }
        }

        private void cmdSFEAssistant_CommandExecute(object parameter)
        {
            // Takes no row number, so the grid selection does not affect the assistant.
            this.GxSFEAssistantMain();
        }

        public static readonly CxvPropertyDeclaration CmdSFEAssistant_Command_var1_Property =
            CxvPropertyDeclaration.Register("CmdSFEAssistant_Command_var1", typeof(MMComp_Spec_Input_Selection_ViewModel), new CxvCmdButtonProperty
            {
                ToolTipText = "Solid-Fluid Equilibrium assistant",
                ToolTipTextResourceKey = "MMComp_Spec_Input_Selection_ViewModel__CxvCmdButtonProperty_ToolTipText_SFE_Assistant",
            });

        /// <summary>
        /// Tooltip-only declaration; the matching handler passes FirstRowIndex at run time.
        /// </summary>
        public static readonly CxvPropertyDeclaration CmdUserDefWizard_Command_var1_Property =
            CxvPropertyDeclaration.Register("CmdUserDefWizard_Command_var1", typeof(MMComp_Spec_Input_Selection_ViewModel), new CxvCmdButtonProperty
            {
                ToolTipText = "User-defined component wizard",
                ToolTipTextResourceKey = "MMComp_Spec_Input_Selection_ViewModel__CxvCmdButtonProperty_ToolTipText_User_Defined",
            });

        /// <summary>
        /// Tooltip-only declaration; the reorder handler does its own row-count and id checks at
        /// run time instead of relying on an enabled condition.
        /// </summary>
        public static readonly CxvPropertyDeclaration CmdReorder_Command_var1_Property =
            CxvPropertyDeclaration.Register("CmdReorder_Command_var1", typeof(MMComp_Spec_Input_Selection_ViewModel), new CxvCmdButtonProperty
            {
                ToolTipText = "Change order of components",
                ToolTipTextResourceKey = "MMComp_Spec_Input_Selection_ViewModel__CxvCmdButtonProperty_ToolTipText_Reorder_Components",
            });

        #endregion Public Fields - PropertyDeclarations

        #region Public Properties - Grid Data templates
        /// <summary>
        /// Per-row view model. Every binding path ends in .@y, so one instance reads the child for
        /// its row from each of the TYPE, ANAME1, DBNAME1 and CASN nodes.
        /// </summary>
        public class grdComponents_GridData_ItemTemplate : MMViewModel
        {
            /// <summary>
            /// Maps a combo box onto the row's TYPE child. Each of the ten options pairs a display
            /// text and resource key with the code written to MMComboBox1_type; choosing Solid
            /// writes SOLID.
            /// </summary>
            public static readonly CxvPropertyDeclaration MMComboBox1_MultiMap_Property =
                CxvPropertyDeclaration.Register("MMComboBox1_MultiMap", typeof(MMComp_Spec_Input_Selection_ViewModel.grdComponents_GridData_ItemTemplate), new CxvMultiMapProperty
                {
                    Variables = 
                    {
                        new CxvMultiMapVariable
                        {
                            // The single variable every option writes to; it points at the same
                            // TYPE child whose id attribute feeds the id column below.
                            Name = "MMComboBox1_type",
                            DataPath = "@main.Input.TYPE.@y"
                        }
                    },
                    Options = 
                    {
                        new CxvMultiMapOption
                        {
                            // The option Value strings are internal identifiers numbered 1 to 10;
                            // the code actually stored comes from the nested Values entry.
                            Display = "Conventional",
                            DisplayResourceKey = "MMComp_Spec_Input_Selection_ViewModel__CxvMultiMapOption_Display_Conventional",
                            Value = "MMComboBox1_MultiMapOption_1",
                            Values = 
                            {
                                new CxvMultiMapValue
                                {
                                    Variable = "MMComboBox1_type",
                                    Value = "CONV"
                                }
                            }
                        },
                        new CxvMultiMapOption
                        {
                            Display = "Solid",
                            DisplayResourceKey = "MMComp_Spec_Input_Selection_ViewModel__CxvMultiMapOption_Display_Solid",
                            Value = "MMComboBox1_MultiMapOption_2",
                            Values = 
                            {
                                new CxvMultiMapValue
                                {
                                    Variable = "MMComboBox1_type",
                                    Value = "SOLID"
                                }
                            }
                        },
                        new CxvMultiMapOption
                        {
                            Display = "Nonconventional",
                            DisplayResourceKey = "MMComp_Spec_Input_Selection_ViewModel__CxvMultiMapOption_Display_Nonconventional",
                            Value = "MMComboBox1_MultiMapOption_3",
                            Values = 
                            {
                                new CxvMultiMapValue
                                {
                                    Variable = "MMComboBox1_type",
                                    Value = "NC"
                                }
                            }
                        },
                        new CxvMultiMapOption
                        {
                            Display = "Pseudocomponent",
                            DisplayResourceKey = "MMComp_Spec_Input_Selection_ViewModel__CxvMultiMapOption_Display_Pseudocomponent",
                            Value = "MMComboBox1_MultiMapOption_4",
                            Values = 
                            {
                                new CxvMultiMapValue
                                {
                                    Variable = "MMComboBox1_type",
                                    Value = "PSEUDO"
                                }
                            }
                        },
                        new CxvMultiMapOption
                        {
                            Display = "Assay",
                            DisplayResourceKey = "MMComp_Spec_Input_Selection_ViewModel__CxvMultiMapOption_Display_Assay",
                            Value = "MMComboBox1_MultiMapOption_5",
                            Values = 
                            {
                                new CxvMultiMapValue
                                {
                                    Variable = "MMComboBox1_type",
                                    Value = "ASSAY"
                                }
                            }
                        },
                        new CxvMultiMapOption
                        {
                            Display = "Blend",
                            DisplayResourceKey = "MMComp_Spec_Input_Selection_ViewModel__CxvMultiMapOption_Display_Blend",
                            Value = "MMComboBox1_MultiMapOption_6",
                            Values = 
                            {
                                new CxvMultiMapValue
                                {
                                    Variable = "MMComboBox1_type",
                                    Value = "BLEND"
                                }
                            }
                        },
                        new CxvMultiMapOption
                        {
                            Display = "Hypothetical liquid",
                            DisplayResourceKey = "MMComp_Spec_Input_Selection_ViewModel__CxvMultiMapOption_Display_Hypothetical_liquid",
                            Value = "MMComboBox1_MultiMapOption_7",
                            Values = 
                            {
                                new CxvMultiMapValue
                                {
                                    Variable = "MMComboBox1_type",
                                    Value = "HYPO-LIQ"
                                }
                            }
                        },
                        new CxvMultiMapOption
                        {
                            Display = "Polymer",
                            DisplayResourceKey = "MMComp_Spec_Input_Selection_ViewModel__CxvMultiMapOption_Display_Polymer",
                            Value = "MMComboBox1_MultiMapOption_8",
                            Values = 
                            {
                                new CxvMultiMapValue
                                {
                                    Variable = "MMComboBox1_type",
                                    Value = "POLYMER"
                                }
                            }
                        },
                        new CxvMultiMapOption
                        {
                            Display = "Oligomer",
                            DisplayResourceKey = "MMComp_Spec_Input_Selection_ViewModel__CxvMultiMapOption_Display_Oligomer",
                            Value = "MMComboBox1_MultiMapOption_9",
                            Values = 
                            {
                                new CxvMultiMapValue
                                {
                                    Variable = "MMComboBox1_type",
                                    Value = "OLIGOMER"
                                }
                            }
                        },
                        new CxvMultiMapOption
                        {
                            Display = "Segment",
                            DisplayResourceKey = "MMComp_Spec_Input_Selection_ViewModel__CxvMultiMapOption_Display_Segment",
                            Value = "MMComboBox1_MultiMapOption_10",
                            Values = 
                            {
                                new CxvMultiMapValue
                                {
                                    Variable = "MMComboBox1_type",
                                    Value = "SEGMENT"
                                }
                            }
                        },
                    }
                });

            /// <summary>
            /// Exposes the id attribute of the row's TYPE child as a string and marks it as not
            /// entered. The reorder handler reads this cell and rejects empty ids.
            /// </summary>
            public static readonly CxvPropertyDeclaration txtCompID_cid_Property =
                CxvPropertyDeclaration.Register("txtCompID_cid", typeof(MMComp_Spec_Input_Selection_ViewModel.grdComponents_GridData_ItemTemplate), new CxvVariableProperty
                {
                    ExposeAs = CxvVariableTypeCode.CharString,
                    DataPath = "@main.Input.TYPE.@y",
                    DataAttribute = "id",
                    IsEntered = false
                });

            /// <summary>
            /// The name, database name and CAS columns bind to the row's child under ANAME1,
            /// DBNAME1 and CASN; no attribute, type or entered flag is set for them.
            /// </summary>
            public static readonly CxvPropertyDeclaration txt_Formula_name_Property =
                CxvPropertyDeclaration.Register("txt_Formula_name", typeof(MMComp_Spec_Input_Selection_ViewModel.grdComponents_GridData_ItemTemplate), new CxvVariableProperty
                {
                    DataPath = "@main.Input.ANAME1.@y"
                });

            public static readonly CxvPropertyDeclaration txtComponentName_dbname_Property =
                CxvPropertyDeclaration.Register("txtComponentName_dbname", typeof(MMComp_Spec_Input_Selection_ViewModel.grdComponents_GridData_ItemTemplate), new CxvVariableProperty
                {
                    DataPath = "@main.Input.DBNAME1.@y"
                });

            public static readonly CxvPropertyDeclaration txt_Formula_CAS_Property =
                CxvPropertyDeclaration.Register("txt_Formula_CAS", typeof(MMComp_Spec_Input_Selection_ViewModel.grdComponents_GridData_ItemTemplate), new CxvVariableProperty
                {
                    DataPath = "@main.Input.CASN.@y"
                });

            /// <summary>
            /// gets the value of a specified CxvDataBinding.
            /// </summary>
            public object MMComboBox1_MultiMap
            {
                // Each getter returns whatever GetValue yields for its declaration, typed as
                // object; callers cast it, as the reorder handler does with CxvVariableData.
                get { return GetValue(MMComboBox1_MultiMap_Property); }
            }

            /// <summary>
            /// gets the value of a specified CxvDataBinding.
            /// </summary>
            public object txtCompID_cid
            {
                // The reorder handler casts this value to CxvVariableData and reads its Value both
                // for the empty-id check and for the name sent with the event.
                get { return GetValue(txtCompID_cid_Property); }
            }

            /// <summary>
            /// gets the value of a specified CxvDataBinding.
            /// </summary>
            public object txt_Formula_name
            {
                get { return GetValue(txt_Formula_name_Property); }
            }

            /// <summary>
            /// gets the value of a specified CxvDataBinding.
            /// </summary>
            public object txtComponentName_dbname
            {
                get { return GetValue(txtComponentName_dbname_Property); }
            }

            /// <summary>
            /// gets the value of a specified CxvDataBinding.
            /// </summary>
            public object txt_Formula_CAS
            {
                get { return GetValue(txt_Formula_CAS_Property); }
            }
        }
        #endregion Public Properties - Grid Data templates
        /// <summary>
        /// gets the value of a specified CxvDataBinding.
        /// </summary>
        public object grdComponents_GridData
        {
            // Returned as object; the reorder handler requires a CxvVectorPropertyData and does
            // nothing otherwise.
            get { return GetValue(grdComponents_GridData_Property); }
        }

        /// <summary>
        /// gets the value of a specified CxvDataBinding.
        /// </summary>
        public object cmdReview_var1
        {
            // Returns the Review button declaration's value, including the result of its enabled
            // condition, through GetValue.
            get { return GetValue(cmdReview_var1_Property); }
        }

        /// <summary>
        /// gets the value of a specified CxvDataBinding.
        /// </summary>
        public object CmdFind_Command_var1
        {
            // The button getters below follow the same pattern, one for each tooltip-only
            // declaration.
            get { return GetValue(CmdFind_Command_var1_Property); }
        }

        /// <summary>
        /// gets the value of a specified CxvDataBinding.
        /// </summary>
        public object CmdElecWizard_Command_var1
        {
            get { return GetValue(CmdElecWizard_Command_var1_Property); }
        }

        /// <summary>
        /// gets the value of a specified CxvDataBinding.
        /// </summary>
        public object CmdSFEAssistant_Command_var1
        {
            get { return GetValue(CmdSFEAssistant_Command_var1_Property); }
        }

        /// <summary>
        /// gets the value of a specified CxvDataBinding.
        /// </summary>
        public object CmdUserDefWizard_Command_var1
        {
            get { return GetValue(CmdUserDefWizard_Command_var1_Property); }
        }

        /// <summary>
        /// gets the value of a specified CxvDataBinding.
        /// </summary>
        public object CmdReorder_Command_var1
        {
            get { return GetValue(CmdReorder_Command_var1_Property); }
        }

        /// <summary>
        /// Backing store for AllSelectedRecordsCount, starting at 0.
        /// </summary>
        private int _allSelectedRecordsCount;

        /// <summary>
        /// Number of selected records
        /// </summary>
        public int AllSelectedRecordsCount
        {
            get
            {
                return _allSelectedRecordsCount;
            }
            set
            {
                // Assigning the current value again changes nothing.
                if (value != _allSelectedRecordsCount)
                {
                    _allSelectedRecordsCount = value;
                }
            }
        }

        /// <summary>
        /// Holds 0-based grid indexes. It is read by FirstRowIndex and the reorder handler, and
        /// null is treated the same as an empty selection in both.
        /// </summary>
        private ObservableCollection<int> _SelectedRowIndexes;

        /// <summary>
        /// List of the Indexes into the Data Grid
        /// </summary>
        public ObservableCollection<int> SelectedRowIndexes
        {
            get { return _SelectedRowIndexes; }
            // Stores the reference as given, so later changes to the assigned collection are seen
            // directly by FirstRowIndex and the reorder handler.
            set { _SelectedRowIndexes = value; }
        }
        /// <summary>
        /// Return the First Index.
        /// </summary>
        private int FirstRowIndex
        {
            get
            {
                // Converts the first selected 0-based index to a 1-based row: [2, 5] gives 3,
                // while null or an empty collection gives 1.
                return _SelectedRowIndexes == null
                    ? 1
                    : _SelectedRowIndexes.Count > 0 ? (_SelectedRowIndexes[0] + 1) : 1;
            }
        }

    }
}
