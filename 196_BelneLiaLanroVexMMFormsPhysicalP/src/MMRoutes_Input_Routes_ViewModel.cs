/*
 * Binds one tab page of route and model settings to the "@main.Input" data tree. Each static
 * CxvPropertyDeclaration registers a named view property against a data path, and the matching
 * instance getter reads it back through GetValue. Two grids get their rows from the child counts
 * of PROP_NAME and PROP, and each row's "@y" path resolves to that row's child. The view writes
 * selection counts and selected row indexes into the four properties at the bottom, and the two
 * command handlers read those backing fields to choose a route or model. Both handlers run guard
 * checks that may show a message box and return early, then raise DisplayForm with a parameter bag
 * for a secondary form.
 */
using System;
using System.Collections;
using System.Collections.ObjectModel;
using System.Windows;
using System.Windows.Input;

using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;

using BelneLia.LanroVex.Localization.Properties;

using static BelneLia.CydaRa.CxsConverter;


namespace BelneLia.LanroVex.MMForms.PhysicalProperties
{
    namespace Advanced.Route
    {

        // ----------------------------------------------------------------------
        public class MMRoutes_Input_Routes_ViewModel: MMTabPageViewModel
        {
            /// <summary>
            /// Backing fields for the two commands. Each stays null until its property getter first
            /// runs, so each command object is built once and then reused.
            /// </summary>
            ICommand _cmdViewTree_Command;
            ICommand _cmdOptionCodes_Command;
            /// <summary>
            /// Wraps cmdViewTree_CommandExecute in a CxvDelegateCommand on first access. The
            /// handler never reads its parameter, so any CommandParameter bound in the view has no
            /// effect.
            /// </summary>
            public ICommand cmdViewTree_Command
            {
                get
                {
                    if (_cmdViewTree_Command == null)
                    {
                        _cmdViewTree_Command = new CxvDelegateCommand<Object>(cmdViewTree_CommandExecute);
                    }

                    return _cmdViewTree_Command;
                }
            }
            /// <summary>
            /// Uses the same lazy pattern as the view-tree command, this time wrapping
            /// cmdOptionCodes_CommandExecute.
            /// </summary>
            public ICommand cmdOptionCodes_Command
            {
                get
                {
                    if (_cmdOptionCodes_Command == null)
                    {
                        _cmdOptionCodes_Command = new CxvDelegateCommand<Object>(cmdOptionCodes_CommandExecute);
                    }

                    return _cmdOptionCodes_Command;
                }
            }

            /// <summary>
            /// Binds to the "0" child of PROP under the input tree. This class offers only a getter
            /// for it.
            /// </summary>
            public static readonly CxvPropertyDeclaration fraSpecifyRequiredRoutesAndModels_nummod_Property = CxvPropertyDeclaration.Register("fraSpecifyRequiredRoutesAndModels_nummod", typeof(MMRoutes_Input_Routes_ViewModel), (new CxvVariableProperty { DataPath = "@main.Input.PROP.0" }));

            public object fraSpecifyRequiredRoutesAndModels_nummod
            {
                get { return GetValue(fraSpecifyRequiredRoutesAndModels_nummod_Property); }
            }

            /// <summary>
            /// Works like the property above but binds to the "0" child of PROP_NAME, the
            /// collection that also sizes the selection grid.
            /// </summary>
            public static readonly CxvPropertyDeclaration fraSpecifyRequiredRoutesAndModels_numroute_Property = CxvPropertyDeclaration.Register("fraSpecifyRequiredRoutesAndModels_numroute", typeof(MMRoutes_Input_Routes_ViewModel), (new CxvVariableProperty { DataPath = "@main.Input.PROP_NAME.0" }));

            public object fraSpecifyRequiredRoutesAndModels_numroute
            {
                get { return GetValue(fraSpecifyRequiredRoutesAndModels_numroute_Property); }
            }

            /// <summary>
            /// Exposed as VAR_EDITOPTIONAL, unlike the plain bindings above.
            /// cmdViewTree_CommandExecute falls back to the PROPNAME value as the alias when no
            /// selection-grid row is used.
            /// </summary>
            public static readonly CxvPropertyDeclaration cboSelectProperty_Name_propname_Property = CxvPropertyDeclaration.Register("cboSelectProperty_Name_propname", typeof(MMRoutes_Input_Routes_ViewModel), (new CxvVariableProperty { ExposeAs = CxvVariableTypeCode.VAR_EDITOPTIONAL, DataPath = "@main.Input.PROPNAME" }));

            public object cboSelectProperty_Name_propname
            {
                get { return GetValue(cboSelectProperty_Name_propname_Property); }
            }

            /// <summary>
            /// Maps five display choices onto one variable, cboMType_proptype, whose data path is
            /// PROPTYPE. Each option carries exactly one value for that variable; for example, the
            /// third option pairs it with "MIXTHERMO". Each Display text has a DisplayResourceKey
            /// beside it, and the option Value strings only tell the options apart within this map.
            /// </summary>
            public static readonly CxvPropertyDeclaration cboMType_MultiMap_Property = CxvPropertyDeclaration.Register("cboMType_MultiMap", typeof(MMRoutes_Input_Routes_ViewModel), (new CxvMultiMapProperty
            {
                Variables =
                {
                    (new CxvMultiMapVariable
                    {
                        Name = "cboMType_proptype",
                        DataPath = "@main.Input.PROPTYPE"
                    })
                },
                Options =
                {
                    (new CxvMultiMapOption
                    {
                        Display = "All",
                        DisplayResourceKey = "MMRoutes_Input_Routes_ViewModel__CxvMultiMapOption_Display_All",
                        Value = "cboMType_MultiMapOption_1",
                        Values =
                        {
                            (new CxvMultiMapValue
                            {
                                Variable = "cboMType_proptype",
                                Value = "ALL"
                            })
                        }
                    })
                    , (new CxvMultiMapOption
                    {
                        Display = "Pure thermodynamic",
                        DisplayResourceKey = "MMRoutes_Input_Routes_ViewModel__CxvMultiMapOption_Display_Pure_thermodynamic",
                        Value = "cboMType_MultiMapOption_2",
                        Values =
                        {
                            (new CxvMultiMapValue
                            {
                                Variable = "cboMType_proptype",
                                Value = "PURETHERMO"
                            })
                        }
                    })
                    , (new CxvMultiMapOption
                    {
                        Display = "Mixture thermodynamic",
                        DisplayResourceKey = "MMRoutes_Input_Routes_ViewModel__CxvMultiMapOption_Display_Mixture_thermodynamic",
                        Value = "cboMType_MultiMapOption_3",
                        Values =
                        {
                            (new CxvMultiMapValue
                            {
                                Variable = "cboMType_proptype",
                                Value = "MIXTHERMO"
                            })
                        }
                    })
                    , (new CxvMultiMapOption
                    {
                        Display = "Pure transport",
                        DisplayResourceKey = "MMRoutes_Input_Routes_ViewModel__CxvMultiMapOption_Display_Pure_transport",
                        Value = "cboMType_MultiMapOption_4",
                        Values =
                        {
                            (new CxvMultiMapValue
                            {
                                Variable = "cboMType_proptype",
                                Value = "PURETRANSPORT"
                            })
                        }
                    })
                    , (new CxvMultiMapOption
                    {
                        Display = "Mixture transport",
                        DisplayResourceKey = "MMRoutes_Input_Routes_ViewModel__CxvMultiMapOption_Display_Mixture_transport",
                        Value = "cboMType_MultiMapOption_5",
                        Values =
                        {
                            (new CxvMultiMapValue
                            {
                                Variable = "cboMType_proptype",
                                Value = "MIXTRANSPORT"
                            })
                        }
                    })
                }
            }));

            public object cboMType_MultiMap
            {
                get { return GetValue(cboMType_MultiMap_Property); }
            }

            /// <summary>
            /// Editable-optional binding for METHODCODE. Neither command handler in this class
            /// reads it.
            /// </summary>
            public static readonly CxvPropertyDeclaration cboMethodCode_methodcode_Property = CxvPropertyDeclaration.Register("cboMethodCode_methodcode", typeof(MMRoutes_Input_Routes_ViewModel), (new CxvVariableProperty { ExposeAs = CxvVariableTypeCode.VAR_EDITOPTIONAL, DataPath = "@main.Input.METHODCODE" }));

            public object cboMethodCode_methodcode
            {
                get { return GetValue(cboMethodCode_methodcode_Property); }
            }

            /// <summary>
            /// cmdViewTree_CommandExecute reads COPY_FROM straight from the data tree rather than
            /// through this getter, so the stored value drives route selection either way.
            /// </summary>
            public static readonly CxvPropertyDeclaration cboCopyRouteFrom_copyfrom_Property = CxvPropertyDeclaration.Register("cboCopyRouteFrom_copyfrom", typeof(MMRoutes_Input_Routes_ViewModel), (new CxvVariableProperty { ExposeAs = CxvVariableTypeCode.VAR_EDITOPTIONAL, DataPath = "@main.Input.COPY_FROM" }));

            public object cboCopyRouteFrom_copyfrom
            {
                get { return GetValue(cboCopyRouteFrom_copyfrom_Property); }
            }

            /// <summary>
            /// Button metadata for the view-tree command. It declares only a tooltip and its
            /// resource key, with no enabling condition, so the handler performs its own guard
            /// checks.
            /// </summary>
            public static readonly CxvPropertyDeclaration cmdViewTree_Command_var1_Property = CxvPropertyDeclaration.Register("cmdViewTree_Command_var1", typeof(MMRoutes_Input_Routes_ViewModel), (new CxvCmdButtonProperty { ToolTipText = "View details of the selected route.", ToolTipTextResourceKey = "MMRoutes_Input_Routes_ViewModel__CxvCmdButtonProperty_ToolTipText_View" }));

            public object cmdViewTree_Command_var1
            {
                get { return GetValue(cmdViewTree_Command_var1_Property); }
            }

            /// <summary>
            /// The option-codes button is enabled only while PROP has a nonzero child_count, which
            /// is the same test that enables the models grid.
            /// </summary>
            public static readonly CxvPropertyDeclaration cmdOptionCodes_var1_Property = CxvPropertyDeclaration.Register("cmdOptionCodes_var1", typeof(MMRoutes_Input_Routes_ViewModel), (new CxvCmdButtonProperty { IsEnabledCondition = new CxvLogicalTest { DataPath = "@main.Input.PROP", DataAttribute = "child_count", Operator = CxvLogicalOperator.NOT_EQUAL, Value = 0 }, ToolTipText = "Option code for the model", ToolTipTextResourceKey = "MMRoutes_Input_Routes_ViewModel__CxvCmdButtonProperty_ToolTipText_OptCode" }));

            public object cmdOptionCodes_var1
            {
                get { return GetValue(cmdOptionCodes_var1_Property); }
            }

            // ----------------------------------------------------------------------
            public class grdSelection_GridData_ItemTemplate: MMViewModel
            {

                public static readonly CxvPropertyDeclaration txtAlias1_prop_name_Property = CxvPropertyDeclaration.Register("txtAlias1_prop_name", typeof(MMRoutes_Input_Routes_ViewModel.grdSelection_GridData_ItemTemplate), (new CxvVariableProperty { DataPath = "@main.Input.PROP_NAME.@y", DisplayedCase = CxsDisplayedCase.NONE }));

                public object txtAlias1_prop_name
                {
                    get { return GetValue(txtAlias1_prop_name_Property); }
                }

                /// <summary>
                /// Per-row route id from ROUTEID.@y. cmdViewTree_CommandExecute sends the first
                /// selected row's value as ROUTEVIEW.
                /// </summary>
                public static readonly CxvPropertyDeclaration cboRouteID_routeid_Property = CxvPropertyDeclaration.Register("cboRouteID_routeid", typeof(MMRoutes_Input_Routes_ViewModel.grdSelection_GridData_ItemTemplate), (new CxvVariableProperty { ExposeAs = CxvVariableTypeCode.VAR_EDITOPTIONAL, DataPath = "@main.Input.ROUTEID.@y" }));

                public object cboRouteID_routeid
                {
                    get { return GetValue(cboRouteID_routeid_Property); }
                }
            }

            /// <summary>
            /// Creates one row per child of PROP_NAME, keyed by child id, with no proxy row. The
            /// grid is enabled only when PROP_NAME has children, which matches the RecordTotal test
            /// in cmdViewTree_CommandExecute.
            /// </summary>
            public static readonly CxvPropertyDeclaration grdSelection_GridData_Property = CxvPropertyDeclaration.Register("grdSelection_GridData", typeof(MMRoutes_Input_Routes_ViewModel), (new CxvVectorProperty
            {
                IndexBasis = (new CxvChildCountIndexBasis
                {
                    Name = "y",
                    DataPath = "@main.Input.PROP_NAME",
                    UseChildId = true,
                    ProxyRow = false
                })
                , IsEnabledCondition = new CxvLogicalTest { DataPath = "@main.Input.PROP_NAME", DataAttribute = "child_count", Operator = CxvLogicalOperator.NOT_EQUAL, Value = 0 }, ItemType = typeof(MMRoutes_Input_Routes_ViewModel.grdSelection_GridData_ItemTemplate)
            }));

            public object grdSelection_GridData
            {
                get { return GetValue(grdSelection_GridData_Property); }
            }
            // ----------------------------------------------------------------------
            public class grdModels_GridData_ItemTemplate: MMViewModel
            {

                /// <summary>
                /// Per-model row text from PROP.@y. cmdOptionCodes_CommandExecute reads it into
                /// sRouteID and sends it as the ZROUTE parameter.
                /// </summary>
                public static readonly CxvPropertyDeclaration txtAlias2_prop_Property = CxvPropertyDeclaration.Register("txtAlias2_prop", typeof(MMRoutes_Input_Routes_ViewModel.grdModels_GridData_ItemTemplate), (new CxvVariableProperty { DataPath = "@main.Input.PROP.@y", DisplayedCase = CxsDisplayedCase.NONE }));

                public object txtAlias2_prop
                {
                    get { return GetValue(txtAlias2_prop_Property); }
                }

                /// <summary>
                /// The model name for the row. cmdOptionCodes_CommandExecute inserts it into the
                /// message shown when that row has no option codes.
                /// </summary>
                public static readonly CxvPropertyDeclaration cboModelName_modelname_Property = CxvPropertyDeclaration.Register("cboModelName_modelname", typeof(MMRoutes_Input_Routes_ViewModel.grdModels_GridData_ItemTemplate), (new CxvVariableProperty { ExposeAs = CxvVariableTypeCode.VAR_EDITOPTIONAL, DataPath = "@main.Input.MODELNAME.@y" }));

                public object cboModelName_modelname
                {
                    get { return GetValue(cboModelName_modelname_Property); }
                }

                /// <summary>
                /// Spin binding for SETNO.@y. Neither command handler reads it.
                /// </summary>
                public static readonly CxvPropertyDeclaration spnDataSetNo_datasetno_Property = CxvPropertyDeclaration.Register("spnDataSetNo_datasetno", typeof(MMRoutes_Input_Routes_ViewModel.grdModels_GridData_ItemTemplate), (new CxvVariableProperty { DataPath = "@main.Input.SETNO.@y" }));

                public object spnDataSetNo_datasetno
                {
                    get { return GetValue(spnDataSetNo_datasetno_Property); }
                }
            }

            /// <summary>
            /// Creates one row per child of PROP. Its enabling test matches the option-codes
            /// button, so the grid and the button are enabled and disabled together.
            /// </summary>
            public static readonly CxvPropertyDeclaration grdModels_GridData_Property = CxvPropertyDeclaration.Register("grdModels_GridData", typeof(MMRoutes_Input_Routes_ViewModel), (new CxvVectorProperty
            {
                IndexBasis = (new CxvChildCountIndexBasis
                {
                    Name = "y",
                    DataPath = "@main.Input.PROP",
                    UseChildId = true,
                    ProxyRow = false
                })
                , IsEnabledCondition = new CxvLogicalTest { DataPath = "@main.Input.PROP", DataAttribute = "child_count", Operator = CxvLogicalOperator.NOT_EQUAL, Value = 0 }, ItemType = typeof(MMRoutes_Input_Routes_ViewModel.grdModels_GridData_ItemTemplate)
            }));

            public object grdModels_GridData
            {
                get { return GetValue(grdModels_GridData_Property); }
            }

            // ----------------------------------------------------------------------
            void cmdViewTree_CommandExecute(Object parameter)
            {
                // Resolve the message caption for the running product

                string sMessage_caption;

                if (GetProductCode() == ProductCode.ASPEN_PROP)
                {
                    sMessage_caption = Resources.MsgBox_Title_CalvoVan;
                }
                else
                {
                    sMessage_caption = Resources.MsgBox_Title_LanroVex;
                }
                // End of message caption resolution

                Byte flag = new byte();
                string sAlias;
                string sRouteView;
                // Nothing in the handler assigns this again, so it reaches the form as an empty
                // OPSETID.
                string sOpSetID = "";
                // Reads the COPY_FROM value from the data tree each time the command runs, so the
                // handler sees the current value.
                string sCopyFrom = (ValueToString(ExpandDataPathAndGet("@main.Input.COPY_FROM", "value")) as string);
                int RecordTotal;
                // Only the #0 entry of ROUTEID is read, whichever grid row is selected. It is the
                // fallback route when neither a selected row nor COPY_FROM supplies one.
                string sRouteID = (ValueToString(ExpandDataPathAndGet("@main.Input.ROUTEID.#0", "value")) as string);
                // With no copy source and no route id at #0, there is nothing to view, so the user
                // gets an OK-only warning and no form opens.
                if ((string.IsNullOrEmpty(sCopyFrom) && string.IsNullOrEmpty(sRouteID)))
                {
                    ShowMessageBox(new BelneLia.CydaRa.CxsViewModel.CompositeEvents.ShowMessageBoxEventArgs
                    {

                        Message = Resources.MsgBox_Message4
                        , Title = sMessage_caption
                        , MsgBoxButton = MessageBoxButton.OK
                        , MsgBoxImage = MessageBoxImage.Exclamation
                    });

                    return;
                }
                // A missing child_count converts to null, which is treated as zero rows.
                RecordTotal = ValueToInt32(ExpandDataPathAndGet("@main.Input.PROP_NAME", "child_count")) ?? 0;
                // Setting flag to 1 here only skips the no-selection prompt below when the grid is
                // empty. Both branches further down overwrite flag before it is sent, so its final
                // value depends only on which of those branches runs.
                if ((RecordTotal == 0))
                {
                    flag = 1;
                }
                // When rows exist but none is selected, the user gets an OK/Cancel prompt. Cancel
                // always stops the command, and OK continues only when COPY_FROM is set. For
                // example, with 3 rows, a selection count of 0, COPY_FROM "R1" and OK pressed, the
                // row branch is skipped, so sRouteView becomes "R1" and flag becomes 0.
                if ((((flag == 0)
                                && (_allSelectedRecordsCount == 0))))
                {
                    var arg = new BelneLia.CydaRa.CxsViewModel.CompositeEvents.ShowMessageBoxEventArgs
                    {

                        Message = Resources.MsgBox_Message5
                        , Title = sMessage_caption
                        , MsgBoxButton = MessageBoxButton.OKCancel
                        , MsgBoxImage = MessageBoxImage.Exclamation
                    };
                    ShowMessageBox(arg);
                    if ((arg.DialogResult == MessageBoxResult.OK))
                    {
                        if ((string.IsNullOrEmpty(sCopyFrom)))
                        {
                            return;
                        }
                    }
                    else
                    {
                        return;
                    }
                }
                // Takes the route from a selected row when there is no copy source or the
                // selection count is above zero, but only if the index list exists and is
                // non-empty. With COPY_FROM empty and a null index list, the else branch runs and
                // uses the ROUTEID #0 value.
                if ((string.IsNullOrEmpty(sCopyFrom)
                                || (_allSelectedRecordsCount > 0))
                                && _selectedRowIndexes != null && _selectedRowIndexes.Count > 0)
                {
                    // Only the first selected index is used. It serves as a position in the grid's
                    // item list, so the same index must also pick the row in IList order.
                    int sel_row = _selectedRowIndexes[0];
                    var sel_rec = (grdSelection_GridData as IList)[sel_row] as grdSelection_GridData_ItemTemplate;

                    sAlias = sel_rec.ResolveViewPropertyPath("txtAlias1_prop_name.Value") as string;
                    sRouteView = sel_rec.ResolveViewPropertyPath("cboRouteID_routeid.Value") as string;
                    flag = 1;
                }
                else
                {
                    // Prefers COPY_FROM over ROUTEID #0. With COPY_FROM empty and ROUTEID #0 "R2",
                    // the result is "R2"; with COPY_FROM "R1", the result is "R1" whatever ROUTEID
                    // holds.
                    sRouteView = string.IsNullOrEmpty(sCopyFrom) ? sRouteID : sCopyFrom;
                    // A null alias becomes an empty string, so this branch always sends a non-null
                    // ALIAS.
                    sAlias = ValueToString(ExpandDataPathAndGet("@main.Input.PROPNAME", "value"));
                    if (sAlias == null)
                        sAlias = "";
                    flag = 0;

                }
                // Requests the route-details form with ShowPrompts off. The help id and help file
                // are passed along unchanged.
                var args = new BelneLia.LanroVex.MMControls.CompositeEvents.DisplayFormEventArgs
                {

                    FormProgId = "MMRouteModel.MMRouteModel_ViewTree_DB"
                    , LegacyFlags = (short)0
                    , HelpId = 787
                    , HelpFile = "PROPS.HLP"
                    , ShowPrompts = false
                    , ShortName = Resources.ShortName_Route_Details
                };
                args.Parameters.Add("ALIAS", sAlias);
                args.Parameters.Add("ROUTEVIEW", sRouteView);
                args.Parameters.Add("OPSETID", sOpSetID);
                // flag is a byte, so it is cast to send an int: 1 when a grid row supplied the
                // alias and route, and 0 for the fallback branch.
                args.Parameters.Add("FLAG", (int)flag);
                DisplayForm(args);
            }
            void cmdOptionCodes_CommandExecute(Object parameter)
            {
                // Resolve the message caption for the running product

                string sMessage_caption;

                if (GetProductCode() == ProductCode.ASPEN_PROP)
                {
                    sMessage_caption = Resources.MsgBox_Title_CalvoVan;
                }
                else
                {
                    sMessage_caption = Resources.MsgBox_Title_LanroVex;
                }
                // End of message caption resolution

                string sRouteID;
                // This guard tests only the model selection count, not the contents of the model
                // index list.
                if ((_allSelectedRecordsModelCount == 0))
                {
                    ShowMessageBox(new BelneLia.CydaRa.CxsViewModel.CompositeEvents.ShowMessageBoxEventArgs
                    {

                        Message = Resources.MsgBox_Message6
                        , Title = sMessage_caption
                        , MsgBoxButton = MessageBoxButton.OK
                        , MsgBoxImage = MessageBoxImage.Exclamation
                    });

                    return;
                }
                string sModelName;
                // The first selected model position is used twice: to fetch the grid item and to
                // build the OPCODE path. Both therefore rely on the grid order matching the OPCODE
                // positions.
                int sel_row = _selectedRowModelIndexes[0];
                var sel_rec = (grdModels_GridData as IList)[sel_row] as grdModels_GridData_ItemTemplate;

                // The alias text of the selected model row goes into sRouteID and is later sent as
                // ZROUTE.
                sRouteID = sel_rec.ResolveViewPropertyPath("txtAlias2_prop.Value") as string;
                sModelName = sel_rec.ResolveViewPropertyPath("cboModelName_modelname.Value") as string;
                int ySCSharp = sel_row;
                // The path is built from the row position; for example, sel_row 2 gives
                // "@main.Input.OPCODE.#2".
                var sModelCode_child_count = ValueToInt32(ExpandDataPathAndGet("@main.Input.OPCODE.#" + ySCSharp, "child_count"));
                // A null count (no child_count available) is treated like zero. The user then sees
                // a message naming the model, and no form opens.
                if (sModelCode_child_count == null || sModelCode_child_count.HasValue && sModelCode_child_count.Value == 0)
                {
                    ShowMessageBox(new BelneLia.CydaRa.CxsViewModel.CompositeEvents.ShowMessageBoxEventArgs
                    {

                        Message = string.Format(Resources.MsgBox_Message7, sModelName)
                        , Title = sMessage_caption
                        , MsgBoxButton = MessageBoxButton.OK
                        , MsgBoxImage = MessageBoxImage.Exclamation
                    });

                    return;
                }
                // Requests the option-code form with ShowPrompts on, unlike the route form, and
                // passes CompleteDataPaths {"MAIN"} with the request.
                var args = new BelneLia.LanroVex.MMControls.CompositeEvents.DisplayFormEventArgs
                {

                    FormProgId = "MMRoutes.MMRoutes_OptCodeDB"
                    , LegacyFlags = (short)0
                    , HelpId = 786
                    , HelpFile = "PROPS.HLP"
                    , ShowPrompts = true
                    , ShortName = Resources.ShortName_Option_Codes
                    , CompleteDataPaths = new [] { "MAIN" }
                };
                args.Parameters.Add("ZROUTE", sRouteID);
                // Sends the row reference in the same "#n" form used for the OPCODE path, for
                // example "#2".
                args.Parameters.Add("rowy", "#" + ySCSharp);
                DisplayForm(args);
            }


            /// <summary>
            /// The view sets this through AllSelectedRecordsCount. cmdViewTree_CommandExecute reads
            /// the field directly when deciding between the prompt and the selected row.
            /// </summary>
            int _allSelectedRecordsCount = 0;

            // System property: value of records selection count
            public int AllSelectedRecordsCount
            {
                get { return _allSelectedRecordsCount; }
                // Notifies only on a real change: setting 3 twice raises the event and
                // PropertyChanged once.
                set
                {
                    if (value != _allSelectedRecordsCount)
                    {
                        _allSelectedRecordsCount = value;
                        OnAllSelectedRecordsCountChanged();
                    }
                }
            }

            /// <summary>
            /// Raised only from OnAllSelectedRecordsCountChanged, so it fires whenever the count
            /// actually changes.
            /// </summary>
            public event EventHandler AllSelectedRecordsCountChanged;

            /// <summary>
            /// Raises the plain event first and then PropertyChanged("AllSelectedRecordsCount"), so
            /// event subscribers run before binding updates.
            /// </summary>
            private void OnAllSelectedRecordsCountChanged()
            {
                if (AllSelectedRecordsCountChanged != null)
                    AllSelectedRecordsCountChanged(this, EventArgs.Empty);

                OnPropertyChanged("AllSelectedRecordsCount");
            }

            /// <summary>
            /// Positions of the selected rows in the selection grid. The field is null until the
            /// view assigns it, which is why cmdViewTree_CommandExecute checks for null and empty
            /// before indexing.
            /// </summary>
            private ObservableCollection<int> _selectedRowIndexes;

            // System property: value of selected rows indexes
            public ObservableCollection<int> SelectedRowIndexes
            {
                get { return _selectedRowIndexes; }
                // Replaces the list only when given a different instance and raises no change
                // notification. The handler reads the field on every run, so changes made inside
                // the same collection are still seen.
                set
                {
                    {
                        if ((value != _selectedRowIndexes))
                            _selectedRowIndexes = value;
                    }
                }
            }

            /// <summary>
            /// Selection count for the models grid. It gates cmdOptionCodes_CommandExecute, where
            /// zero shows a warning and stops the command.
            /// </summary>
            int _allSelectedRecordsModelCount = 0;

            // System property: value of records selection count
            public int AllSelectedRecordsModelCount
            {
                get { return _allSelectedRecordsModelCount; }
                // Follows the same change-only rule as AllSelectedRecordsCount, raising the event
                // and then PropertyChanged once per real change.
                set
                {
                    if (value != _allSelectedRecordsModelCount)
                    {
                        _allSelectedRecordsModelCount = value;
                        OnAllSelectedRecordsModelCountChanged();
                    }
                }
            }

            public event EventHandler AllSelectedRecordsModelCountChanged;

            private void OnAllSelectedRecordsModelCountChanged()
            {
                if (AllSelectedRecordsModelCountChanged != null)
                    AllSelectedRecordsModelCountChanged(this, EventArgs.Empty);

                OnPropertyChanged("AllSelectedRecordsModelCount");
            }

            /// <summary>
            /// Positions of the selected rows in the models grid. cmdOptionCodes_CommandExecute
            /// reads element 0 once the model count is nonzero.
            /// </summary>
            private ObservableCollection<int> _selectedRowModelIndexes;
            // System property: value of selected rows indexes
            public ObservableCollection<int> SelectedRowModelIndexes
            {
                get { return _selectedRowModelIndexes; }
                // Follows the same rule as SelectedRowIndexes: it replaces the list only for a
                // different instance and raises no notification.
                set
                {
                    {
                        if ((value != _selectedRowModelIndexes))
                            _selectedRowModelIndexes = value;
                    }
                }
            }
        }
    }
}
