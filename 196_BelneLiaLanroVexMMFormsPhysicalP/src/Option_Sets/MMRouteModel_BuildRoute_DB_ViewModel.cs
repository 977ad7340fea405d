/*
 * Drives a form for building a route from its property names and models, binding its controls to
 * data under a node called "@main2". On the first update, OnUpdateData builds that node's path
 * from the form's "@main" path and the "routename" parameter, and every "@main2" declaration then
 * resolves under it. Two grids list the children of PROP_NAME (routes) and PROP (models). Their
 * selection counts and row indexes sit in public properties that the two command handlers read to
 * pick a row. The handlers then open nested forms with parameters taken from that row or from the
 * route's input. Changing the property type clears the chosen property name when the new type no
 * longer offers it.
 */
using Microsoft.Practices.Unity;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Resources;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using BelneLia.CydaRa;
using BelneLia.LanroVex.Localization.Properties;
using BelneLia.LanroVex.MMControls;
using BelneLia.LanroVex.MMControls.CompositeEvents;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.CydaRa.CxsViewModel.ViewData;
using BelneLia.CydaRa.CxsViewModel.CompositeEvents;

namespace BelneLia.LanroVex.MMForms.PhysicalProperties.Option_Sets
{
    public class MMRouteModel_BuildRoute_DB_ViewModel : BelneLia.LanroVex.MMControls.MMTabPageViewModel
    {
        #region PropertyCommands

        /// <summary>
        /// Built on first read and cached in the field below, so every binding shares one command
        /// instance that runs cmdViewTree_CommandExecute.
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
        private ICommand _cmdViewTree_Command;
        /// <summary>
        /// Built lazily like the other commands; runs cmdOptionCodes_CommandExecute, which works on
        /// the selected row of the models grid.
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
        private ICommand _cmdOptionCodes_Command;
        /// <summary>
        /// Lazily created command whose handler only closes the form.
        /// </summary>
        public ICommand cmdClose_Command
        {
            get
            {
                if (_cmdClose_Command == null)
                {
                    _cmdClose_Command = new CxvDelegateCommand<Object>(cmdClose_CommandExecute);
                }
                return _cmdClose_Command;
            }
        }
        private ICommand _cmdClose_Command;

        #endregion // PropertyCommands

        #region PropertyDeclarations

        public static readonly CxvPropertyDeclaration main2_Property = CxvPropertyDeclaration.Register(
            "main2",
            typeof(MMRouteModel_BuildRoute_DB_ViewModel),
            new CxvParameterProperty
            {
                Parameter = "main2"
            }
        );
        public static readonly CxvPropertyDeclaration grdRoutes_0_GridData_Property = CxvPropertyDeclaration.Register(
            "grdRoutes_0_GridData",
            typeof(MMRouteModel_BuildRoute_DB_ViewModel),
            new CxvVectorProperty
            {
                AllowCollectionChange = false,
                IndexBasis = new CxvChildCountIndexBasis
                {
                    Name = "y",
                    DataPath = "@main2.Input.PROP_NAME",
                    UseChildId = true,
                    ProxyRow = false
                },
                IsEnabledCondition = new CxvLogicalTest
                {
                    DataPath = "@main2.Input.PROP_NAME",
                    DataAttribute = "child_count",
                    Operator = CxvLogicalOperator.GreaterThan,
                    Value = 0,
                },
                ItemType = typeof(grdRoutes_0_GridData_ItemTemplate),
            }
        );
        public static readonly CxvPropertyDeclaration grdModels_GridData_Property = CxvPropertyDeclaration.Register(
            "grdModels_GridData",
            typeof(MMRouteModel_BuildRoute_DB_ViewModel),
            new CxvVectorProperty
            {
                AllowCollectionChange = false,
                IndexBasis = new CxvChildCountIndexBasis
                {
                    Name = "y",
                    DataPath = "@main2.Input.PROP",
                    UseChildId = true,
                    ProxyRow = false
                },
                IsEnabledCondition = new CxvLogicalTest
                {
                    DataPath = "@main2.Input.PROP",
                    DataAttribute = "child_count",
                    Operator = CxvLogicalOperator.GreaterThan,
                    Value = 0,
                },
                ItemType = typeof(grdModels_GridData_ItemTemplate),
            }
        );
        public static readonly CxvPropertyDeclaration cmdOptionCodes_var1_Property = CxvPropertyDeclaration.Register(
            "cmdOptionCodes_var1",
            typeof(MMRouteModel_BuildRoute_DB_ViewModel),
            new CxvCmdButtonProperty
            {
                IsEnabledCondition = new CxvLogicalTest
                {
                    DataPath = "@main2.Input.PROP",
                    DataAttribute = "child_count",
                    Operator = CxvLogicalOperator.GreaterThan,
                    Value = 0,
                },
            }
        );
        /// <summary>
        /// Number of selected rows in the models grid; cmdOptionCodes_CommandExecute refuses to
        /// continue while it is zero.
        /// </summary>
        private int _allSelectedRecordsModelCount = 0;
        /// <summary>
        /// Row indexes of the selected model rows; only element 0 is read, as an index into
        /// grdModels_GridData.
        /// </summary>
        private ObservableCollection<int> _selectedRowModelIndexes;
        public event EventHandler AllSelectedRecordsModelCountChanged;
        /// <summary>
        /// Number of selected rows in the routes grid; cmdViewTree_CommandExecute uses it to choose
        /// between the selected row and the copy-from route.
        /// </summary>
        private int _allSelectedRecordsCount = 0;
        /// <summary>
        /// Row indexes selected in the routes grid; element 0 indexes grdRoutes_0_GridData when a
        /// row is viewed.
        /// </summary>
        private ObservableCollection<int> _selectedRowIndexes;
        public event EventHandler AllSelectedRecordsCountChanged;
        public static readonly CxvPropertyDeclaration cboMType_MultiMap_Property = CxvPropertyDeclaration.Register(
            "cboMType_MultiMap",
            typeof(MMRouteModel_BuildRoute_DB_ViewModel),
            new CxvMultiMapProperty
            {
                Variables =
                {
                    new CxvMultiMapVariable
                    {
                        Name = "cboMType_proptype",
                        DataPath = "@main2.Input.PROPTYPE",
                    }
                },
                Options =
                {
                    new CxvMultiMapOption
                    {
                        Display = "All",
                        DisplayResourceKey = "MMRouteModel_BuildRoute_DB_ViewModel__CxvMultiMapOption_Display_All",
                        Value = "cboMType_MultiMapOption_1",
                        Values = {
                            new CxvMultiMapValue
                            {
                                Variable = "cboMType_proptype",
                                Value = "ALL"
                            },
                        },
                    },
                    new CxvMultiMapOption
                    {
                        Display = "Pure thermodynamic",
                        DisplayResourceKey = "MMRouteModel_BuildRoute_DB_ViewModel__CxvMultiMapOption_Display_Pure_thermodynamic",
                        Value = "cboMType_MultiMapOption_2",
                        Values = {
                            new CxvMultiMapValue
                            {
                                Variable = "cboMType_proptype",
                                Value = "PURETHERMO"
                            },
                        },
                    },
                    new CxvMultiMapOption
                    {
                        Display = "Mixture thermodynamic",
                        DisplayResourceKey = "MMRouteModel_BuildRoute_DB_ViewModel__CxvMultiMapOption_Display_Mixture_thermodynamic",
                        Value = "cboMType_MultiMapOption_3",
                        Values = {
                            new CxvMultiMapValue
                            {
                                Variable = "cboMType_proptype",
                                Value = "MIXTHERMO"
                            },
                        },
                    },
                    new CxvMultiMapOption
                    {
                        Display = "Pure transport",
                        DisplayResourceKey = "MMRouteModel_BuildRoute_DB_ViewModel__CxvMultiMapOption_Display_Pure_transport",
                        Value = "cboMType_MultiMapOption_4",
                        Values = {
                            new CxvMultiMapValue
                            {
                                Variable = "cboMType_proptype",
                                Value = "PURETRANSPORT"
                            },
                        },
                    },
                    new CxvMultiMapOption
                    {
                        Display = "Mixture transport",
                        DisplayResourceKey = "MMRouteModel_BuildRoute_DB_ViewModel__CxvMultiMapOption_Display_Mixture_transport",
                        Value = "cboMType_MultiMapOption_5",
                        Values = {
                            new CxvMultiMapValue
                            {
                                Variable = "cboMType_proptype",
                                Value = "MIXTRANSPORT"
                            },
                        },
                    },
                }
            }
        );
        /// <summary>
        /// Exposed as an enum so its ValueOptions list exists; OnSubPropertyDataChanged checks the
        /// current value against that list.
        /// </summary>
        public static readonly CxvPropertyDeclaration cboSelectProperty_Name_propname_Property = CxvPropertyDeclaration.Register(
            "cboSelectProperty_Name_propname",
            typeof(MMRouteModel_BuildRoute_DB_ViewModel),
            new CxvVariableProperty
            {
                ExposeAs = CxvVariableTypeCode.Enum,
                DataPath = "@main2.Input.PROPNAME",
            }
        );
        /// <summary>
        /// Copy-from route combo; a non-empty value lets cmdViewTree_CommandExecute view that route
        /// when no row is selected.
        /// </summary>
        public static readonly CxvPropertyDeclaration cboCopyRouteFrom_copyfrom_Property = CxvPropertyDeclaration.Register(
            "cboCopyRouteFrom_copyfrom",
            typeof(MMRouteModel_BuildRoute_DB_ViewModel),
            new CxvVariableProperty
            {
                ExposeAs = CxvVariableTypeCode.Enum,
                DataPath = "@main2.Input.COPY_FROM",
            }
        );
        public static readonly CxvPropertyDeclaration cboMethodCode_methodcode_Property = CxvPropertyDeclaration.Register(
            "cboMethodCode_methodcode",
            typeof(MMRouteModel_BuildRoute_DB_ViewModel),
            new CxvVariableProperty
            {
                ExposeAs = CxvVariableTypeCode.Enum,
                DataPath = "@main2.Input.METHODCODE",
            }
        );
        public static readonly CxvPropertyDeclaration fraSpecifyRequiredRoutesAndModels_nummod_Property = CxvPropertyDeclaration.Register(
            "fraSpecifyRequiredRoutesAndModels_nummod",
            typeof(MMRouteModel_BuildRoute_DB_ViewModel),
            new CxvVariableProperty
            {
                DataPath = "@main.Input.PROP.0",
            }
        );
        public static readonly CxvPropertyDeclaration fraSpecifyRequiredRoutesAndModels_numroute_Property = CxvPropertyDeclaration.Register(
            "fraSpecifyRequiredRoutesAndModels_numroute",
            typeof(MMRouteModel_BuildRoute_DB_ViewModel),
            new CxvVariableProperty
            {
                DataPath = "@main.Input.PROP_NAME.0",
            }
        );

        #endregion // PropertyDeclarations

        #region PropertyMembers

        /// <summary>
        /// Returns whatever OnUpdateData resolved into the main2 parameter.
        /// </summary>
        public Object main2
        {
            get
            {
                return GetValue(main2_Property);
            }
        }
        public Object grdRoutes_0_GridData
        {
            get
            {
                return GetValue(grdRoutes_0_GridData_Property);
            }
        }
        public Object grdModels_GridData
        {
            get
            {
                return GetValue(grdModels_GridData_Property);
            }
        }
        public Object cmdOptionCodes_var1
        {
            get
            {
                return GetValue(cmdOptionCodes_var1_Property);
            }
        }
        /// <summary>
        /// Raises the change notifications only when the value differs, so assigning the current
        /// count again does nothing.
        /// </summary>
        public int AllSelectedRecordsModelCount
        {
            get
            {
                return _allSelectedRecordsModelCount;
            }
            set
            {
                if (value != this._allSelectedRecordsModelCount)
                {
                    _allSelectedRecordsModelCount = value;
                    OnAllSelectedRecordsModelCountChanged();
                }
            }
        }
        /// <summary>
        /// The typed event fires before the PropertyChanged notification; both carry no data beyond
        /// the sender.
        /// </summary>
        private void OnAllSelectedRecordsModelCountChanged()
        {
            if (AllSelectedRecordsModelCountChanged != null)
                AllSelectedRecordsModelCountChanged(this, EventArgs.Empty);
            OnPropertyChanged("AllSelectedRecordsModelCount");
        }
        /// <summary>
        /// The setter only stores a different instance and raises no change notification; the
        /// handlers read the field directly when a command runs.
        /// </summary>
        public ObservableCollection<int> SelectedRowModelIndexes
        {
            get
            {
                return _selectedRowModelIndexes;
            }
            set
            {
                if (!ReferenceEquals(value, _selectedRowModelIndexes))
                {
                    _selectedRowModelIndexes = value;
                }
            }
        }
        /// <summary>
        /// Same change-only notification scheme as AllSelectedRecordsModelCount, but for the routes
        /// grid.
        /// </summary>
        public int AllSelectedRecordsCount
        {
            get
            {
                return _allSelectedRecordsCount;
            }
            set
            {
                if (value != this._allSelectedRecordsCount)
                {
                    _allSelectedRecordsCount = value;
                    OnAllSelectedRecordsCountChanged();
                }
            }
        }
        private void OnAllSelectedRecordsCountChanged()
        {
            if (AllSelectedRecordsCountChanged != null)
                AllSelectedRecordsCountChanged(this, EventArgs.Empty);
            OnPropertyChanged("AllSelectedRecordsCount");
        }
        /// <summary>
        /// Stored without notification; cmdViewTree_CommandExecute reads element 0 of the stored
        /// collection.
        /// </summary>
        public ObservableCollection<int> SelectedRowIndexes
        {
            get
            {
                return _selectedRowIndexes;
            }
            set
            {
                if (!ReferenceEquals(value, _selectedRowIndexes))
                {
                    _selectedRowIndexes = value;
                }
            }
        }
        public Object cboMType_MultiMap
        {
            get
            {
                return GetValue(cboMType_MultiMap_Property);
            }
        }
        public Object cboSelectProperty_Name_propname
        {
            get
            {
                return GetValue(cboSelectProperty_Name_propname_Property);
            }
        }
        public Object cboCopyRouteFrom_copyfrom
        {
            get
            {
                return GetValue(cboCopyRouteFrom_copyfrom_Property);
            }
        }
        public Object cboMethodCode_methodcode
        {
            get
            {
                return GetValue(cboMethodCode_methodcode_Property);
            }
        }
        public Object fraSpecifyRequiredRoutesAndModels_nummod
        {
            get
            {
                return GetValue(fraSpecifyRequiredRoutesAndModels_nummod_Property);
            }
        }
        public Object fraSpecifyRequiredRoutesAndModels_numroute
        {
            get
            {
                return GetValue(fraSpecifyRequiredRoutesAndModels_numroute_Property);
            }
        }

        #endregion // PropertyMembers

        public class grdRoutes_0_GridData_ItemTemplate : MMViewModel
        {
            /// <summary>
            /// Route id combo of a row; its Value becomes the ROUTEVIEW parameter when this row is
            /// viewed.
            /// </summary>
            public static readonly CxvPropertyDeclaration cboRouteID_routeid_Property = CxvPropertyDeclaration.Register(
                "cboRouteID_routeid",
                typeof(grdRoutes_0_GridData_ItemTemplate),
                new CxvVariableProperty
                {
                    ExposeAs = CxvVariableTypeCode.Enum,
                    DataPath = "@main2.Input.ROUTEID.@y",
                }
            );
            /// <summary>
            /// Property name of the route row, shown in lower case; its Value becomes the ALIAS
            /// parameter when the row is viewed.
            /// </summary>
            public static readonly CxvPropertyDeclaration txtAlias1_prop_name_Property = CxvPropertyDeclaration.Register(
                "txtAlias1_prop_name",
                typeof(grdRoutes_0_GridData_ItemTemplate),
                new CxvVariableProperty
                {
                    DataPath = "@main2.Input.PROP_NAME.@y",
                    DisplayedCase = CxsDisplayedCase.Lower,
                }
            );
            public Object cboRouteID_routeid
            {
                get
                {
                    return GetValue(cboRouteID_routeid_Property);
                }
            }
            public Object txtAlias1_prop_name
            {
                get
                {
                    return GetValue(txtAlias1_prop_name_Property);
                }
            }
        }
        public class grdModels_GridData_ItemTemplate : MMViewModel
        {
            /// <summary>
            /// Property alias of the model row, shown in lower case; passed as ZROUTE to the option
            /// codes form.
            /// </summary>
            public static readonly CxvPropertyDeclaration txtAlias2_prop_Property = CxvPropertyDeclaration.Register(
                "txtAlias2_prop",
                typeof(grdModels_GridData_ItemTemplate),
                new CxvVariableProperty
                {
                    DataPath = "@main2.Input.PROP.@y",
                    DisplayedCase = CxsDisplayedCase.Lower,
                }
            );
            /// <summary>
            /// Model name of the row; it is also inserted into the message shown when the row has
            /// no option codes.
            /// </summary>
            public static readonly CxvPropertyDeclaration cboModelName_modelname_Property = CxvPropertyDeclaration.Register(
                "cboModelName_modelname",
                typeof(grdModels_GridData_ItemTemplate),
                new CxvVariableProperty
                {
                    ExposeAs = CxvVariableTypeCode.Enum,
                    DataPath = "@main2.Input.MODELNAME.@y",
                }
            );
            /// <summary>
            /// Data set number for the model row, read from SETNO at the row's index.
            /// </summary>
            public static readonly CxvPropertyDeclaration spnDataSetNo_datasetno_Property = CxvPropertyDeclaration.Register(
                "spnDataSetNo_datasetno",
                typeof(grdModels_GridData_ItemTemplate),
                new CxvVariableProperty
                {
                    DataPath = "@main2.Input.SETNO.@y",
                }
            );
            public Object txtAlias2_prop
            {
                get
                {
                    return GetValue(txtAlias2_prop_Property);
                }
            }
            public Object cboModelName_modelname
            {
                get
                {
                    return GetValue(cboModelName_modelname_Property);
                }
            }
            public Object spnDataSetNo_datasetno
            {
                get
                {
                    return GetValue(spnDataSetNo_datasetno_Property);
                }
            }
        }

        #region ParameterUpdateHandlers

        /// <summary>
        /// Called as the form is initialized and when the parameters are updated.
        /// </summary>
        protected override void OnUpdateData()
        {
            // Base update runs first so the parameters read below are current.
            base.OnUpdateData();

            // The route node is fixed once, on the first update; later parameter updates leave
            // main2 pointing at the same route.
            if (IsInitialUpdate)
            {
                // Without a routename parameter main2 is never set and the method stops here.
                string routename = CxsConverter.ValueToString(this.ResolveParameter("routename"));
                if (routename == null)
                {
                    return;
                }

                // Worked example: for "@main" expanded to "Root.Property Methods.X", IndexOf finds
                // ".Property Methods" at 4, Substring(0, 5) keeps "Root.", and routename "R1"
                // gives "Root.Advanced.Route.R1". If the text is absent, IndexOf returns -1, the
                // length becomes 0 and the prefix is empty.
                string path = ExpandDataPath("@main");
                string routePath = path.Substring(0, path.IndexOf(".Property Methods") + 1);
                routePath = routePath + "Advanced.Route." + routename;
                // Points main2 at the route node, so every "@main2" binding and grid reads from
                // that route.
                ResolveUpdateParameter("main2", routePath);
            }
        }

        /// <summary>
        /// Clears the selected property name when it is not offered for the newly selected property type.
        /// </summary>
        protected override void OnSubPropertyDataChanged(CxvPropertyDeclaration pd, string subPropertyName)
        {
            // Base handling runs first; the check below reacts only to the property-type combo's
            // SelectedItem.
            base.OnSubPropertyDataChanged(pd, subPropertyName);

            if (ReferenceEquals(pd, cboMType_MultiMap_Property) && subPropertyName == "SelectedItem")
            {
                // The cast yields null when the combo value is not a CxvVariableData, and then
                // nothing is cleared.
                var propNameData = cboSelectProperty_Name_propname as CxvVariableData;
                if (!ReferenceEquals(propNameData, null))
                {
                    bool found = false;
                    // Values are compared as strings against the options now offered; a null
                    // current value never matches, so it is also cleared to null.
                    foreach (var option in propNameData.ValueOptions)
                    {
                        if (option != null && propNameData.Value != null && option.ToString() == propNameData.Value.ToString())
                        {
                            found = true;
                            break;
                        }
                    }
                    if (!found)
                    {
                        // Clears the name through the view path so the combo and
                        // @main2.Input.PROPNAME both drop a name the new type does not offer.
                        ResolveUpdateViewPropertyPath("cboSelectProperty_Name_propname.Value", null);
                    }
                }
            }
        }
        #endregion // ParameterUpdateHandlers

        #region CommandHandlers

        /// <summary>
        /// Chooses which route to show and opens the route details tree as a nested form. It needs
        /// either a copy-from route or a new-route id, and it prefers a selected grid row over
        /// both.
        /// </summary>
        private void cmdViewTree_CommandExecute(Object parameter)
        {
            var caption = GetProductI18nName();
            // Set to 1 below when the routes grid has no rows, which skips the no-selection
            // prompt.
            byte flag = 0;

            // case 1: Copy from is specified
            var copyFromRouteName = CxsConverter.ValueToString(this.ExpandDataPathAndGet("@main2.Input.COPY_FROM", "value"));

            // case 2: Create new route is checked and route id is specified
            var createNewRouteFor = CxsConverter.ValueToString(this.ExpandDataPathAndGet("@main2.Input.ROUTEID.#0", "value"));

            // With neither a copy-from route nor a first route id there is nothing to view, so a
            // warning is shown and the command stops.
            if (string.IsNullOrEmpty(copyFromRouteName) && string.IsNullOrEmpty(createNewRouteFor))
            {
                ShowMessageBox(new ShowMessageBoxEventArgs { Message = Localization.Properties.Resources.MsgBox_Message4, Title = caption, MsgBoxButton = MessageBoxButton.OK, MsgBoxImage = MessageBoxImage.Exclamation });
                return;
            }
            // Nullable count: a missing value and zero children both count as an empty grid.
            var routeCount = CxsConverter.ValueToInt32(this.ExpandDataPathAndGet("@main2.Input.PROP_NAME", "child_count"));
            if (routeCount == null || routeCount == 0)
            {
                flag = 1;
            }
            // Rows exist but none is selected: OK goes on only when a copy-from route exists,
            // which is then viewed; Cancel, or OK without copy-from, stops.
            if (flag == 0 && _allSelectedRecordsCount == 0)
            {
                //When rows are added but none is selected
                var evtArgsMessageBox1 = new ShowMessageBoxEventArgs { Message = Localization.Properties.Resources.MsgBox_Message5, Title = caption, MsgBoxButton = MessageBoxButton.OKCancel, MsgBoxImage = MessageBoxImage.Exclamation };
                ShowMessageBox(evtArgsMessageBox1);
                if (evtArgsMessageBox1.DialogResult == MessageBoxResult.OK)
                {
                    if (string.IsNullOrEmpty(copyFromRouteName))
                    {
                        return;
                    }

                }
                else
                {
                    return;
                }
            }

            string alias;
            string view;
            int edit;
            // A selected row wins over the copy-from route. When no copy-from route is set, the
            // code reaches here only with a selection, or with no rows when a new-route id exists;
            // with no selected row the new-route id is viewed.
            if ((string.IsNullOrEmpty(copyFromRouteName) || _allSelectedRecordsCount > 0)
                && _selectedRowIndexes != null && _selectedRowIndexes.Count > 0)
            {
                // Only the first selected row is used.
                int rowIndex = _selectedRowIndexes[0];
                // The grid data is indexed as an IList with the first selected index, and the row
                // item supplies alias and route id.
                var gridItem = (grdRoutes_0_GridData as IList)[rowIndex] as grdRoutes_0_GridData_ItemTemplate;
            alias = gridItem.ResolveViewPropertyPath("txtAlias1_prop_name.Value") as string;
                view = gridItem.ResolveViewPropertyPath("cboRouteID_routeid.Value") as string;
            // FLAG 1 is sent when the viewed route comes from a selected row.
            edit = 1;
            }
            else
            {
                // Copy-from wins over the new-route id; the alias falls back to the selected
                // property name, or empty when none is set.
                view = string.IsNullOrEmpty(copyFromRouteName) ? createNewRouteFor : copyFromRouteName;
                alias = CxsConverter.ValueToString(this.ExpandDataPathAndGet("@main2.Input.PROPNAME", "value")) ?? string.Empty;
            // FLAG 0 marks a route viewed from copy-from or the new-route id rather than from a
            // row.
            edit = 0;
            }

            // The tree form always receives an empty option set id from this form.
            const string opsetid = "";

            // Opens the route details tree nested in this form without prompts; the help id and
            // file select its help topic.
            DisplayFormEventArgs evtArgs = new DisplayFormEventArgs()
            {
                FormProgId = "MMRouteModel.MMRouteModel_ViewTree_DB",
                LegacyFlags = (short)32,
                HelpId = 787,
                HelpFile = "PROPS.HLP",
                ShowPrompts = false,
                ShortName = Localization.Properties.Resources.ShortName_Route_Details,
                IsNested = true
            };
            // ALIAS, ROUTEVIEW, OPSETID and FLAG are the tree form's inputs, taken from the branch
            // chosen above.
            evtArgs.Parameters.Add("ALIAS", alias);
            evtArgs.Parameters.Add("ROUTEVIEW", view);
            evtArgs.Parameters.Add("OPSETID", opsetid);
            evtArgs.Parameters.Add("FLAG", edit);
            DisplayForm(evtArgs);
        }


        /// <summary>
        /// Opens the option codes form for the first selected model row, after checking that a row
        /// is selected and that it has option codes.
        /// </summary>
        private void cmdOptionCodes_CommandExecute(Object parameter)
        {
            string caption;
            // The message box caption depends on which product is running.
            if (GetProductCode() == ProductInfo.ProductCode.Properties)
            {
                caption = Localization.Properties.Resources.MsgBox_Title_CalvoVan;
            }
            else
            {
                caption = Localization.Properties.Resources.MsgBox_Title_LanroVex;
            }

            // With no model row selected there is no row to read, so a warning is shown instead.
            if (_allSelectedRecordsModelCount == 0)
            {
                ShowMessageBox(new ShowMessageBoxEventArgs { Message = Localization.Properties.Resources.MsgBox_Message6, Title = caption, MsgBoxButton = MessageBoxButton.OK, MsgBoxImage = MessageBoxImage.Exclamation });
                return;
            }

            string aliasName;
            string property;

            // Only the first selected model row is used; its index is also the OPCODE child index
            // below.
            int rowIndex = _selectedRowModelIndexes[0];
            var gridItem = (grdModels_GridData as IList)[rowIndex] as grdModels_GridData_ItemTemplate;

            aliasName = gridItem.ResolveViewPropertyPath("txtAlias2_prop.Value") as string;

            property = gridItem.ResolveViewPropertyPath("cboModelName_modelname.Value") as string;

            int row = rowIndex;
            // Example: row 2 reads child_count of "@main2.Input.OPCODE.#2"; null or zero means the
            // model has no option codes.
            var optCode = CxsConverter.ValueToInt32(this.ExpandDataPathAndGet("@main2.Input.OPCODE.#" + row, "child_count"));
            if (optCode == null || optCode == 0)
            {
                // The warning names the row's model, inserted into the resource text through
                // String.Format.
                ShowMessageBox(new ShowMessageBoxEventArgs { Message = String.Format(Localization.Properties.Resources.MsgBox_Message7, property), Title = caption, MsgBoxButton = MessageBoxButton.OK, MsgBoxImage = MessageBoxImage.Exclamation });
                return;
            }

            // Opens the option code form with prompts shown and "MAIN" as its complete data path.
            DisplayFormEventArgs evtArgs = new DisplayFormEventArgs()
            {
                FormProgId = "MMRoutes.MMRoutes_OptCodeDB",
                LegacyFlags = (short)32,
                HelpId = 786,
                HelpFile = "PROPS.HLP",
                ShowPrompts = true,
                ShortName = Localization.Properties.Resources.ShortName_Option_Codes,
                CompleteDataPaths = new string[] { "MAIN" }
            };
            // ZROUTE carries the row's alias, and rowy carries the row as "#" plus its index, for
            // example "#2".
            evtArgs.Parameters.Add("ZROUTE", aliasName);
            evtArgs.Parameters.Add("rowy", "#" + row);
            // Tells the option code form it was opened from this route builder and passes on this
            // form's own routename parameter.
            evtArgs.Parameters.Add("isFromBuildRoute_DB", "Yes");
            evtArgs.Parameters.Add("routename", ResolveParameter("routename"));
            DisplayForm(evtArgs);
        }

        /// <summary>
        /// Closes the form without any check or prompt.
        /// </summary>
        private void cmdClose_CommandExecute(Object parameter)
        {
            CloseForm();
        }

        #endregion // CommandHandlers
    }
}
