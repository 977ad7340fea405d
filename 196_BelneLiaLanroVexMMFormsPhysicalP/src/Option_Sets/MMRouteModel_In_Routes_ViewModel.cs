/*
 * Backs a tab that lists property routes in a grid and opens route forms from it. Picking a new
 * item in either of two menus reaches OnSubPropertyDataChanged, which calls RoutesMap; RoutesMap
 * points the parameters colone, coltwo and colthree at a set of data names for that type and role.
 * The grid makes one row per child under @main.Input.@colthree, and each row reads its alias and
 * route id at the same child index y. Three commands check the selected-record count, take the
 * first selected row index, and either open another form with that row's values or show a warning.
 * Selection state arrives through AllSelectedRecordsCount and SelectedRowIndexes.
 */
namespace BelneLia.LanroVex.MMForms.PhysicalProperties.Option_Sets
{
    using System;
    using System.Collections;
    using System.Collections.ObjectModel;
    using System.Windows;
    using System.Windows.Input;
    using BelneLia.CydaRa;
    using BelneLia.CydaRa.CxsViewModel;
    using BelneLia.CydaRa.CxsViewModel.CompositeEvents;
    using BelneLia.LanroVex.Localization.Properties;
    using BelneLia.LanroVex.MMControls;
    using BelneLia.LanroVex.MMControls.CompositeEvents;
    using BelneLia.LanroVex.MMControls.ViewModelExtensions;
    
    public partial class MMRouteModel_In_Routes_ViewModel : MMTabPageViewModel
    {
        /// <summary>
        /// Each command field starts null and is built on the first read of its public property,
        /// then reused on later reads.
        /// </summary>
        private ICommand _cmdBuildRoute_Command;

        private ICommand _cmdEditRoute_Command;

        private ICommand _cmdViewTree_Command;

        /// <summary>
        /// The first read wraps cmdBuildRoute_CommandExecute in a CxvDelegateCommand&lt;object&gt;;
        /// later reads return that same instance. The handler ignores the parameter the binding
        /// passes in.
        /// </summary>
        public ICommand cmdBuildRoute_Command
        {
            get
            {
                if (_cmdBuildRoute_Command == null)
                {
                    _cmdBuildRoute_Command = new CxvDelegateCommand<object>(cmdBuildRoute_CommandExecute);
                }
                return _cmdBuildRoute_Command;
            }
        }

        /// <summary>
        /// Built lazily like cmdBuildRoute_Command, but it runs cmdEditRoute_CommandExecute.
        /// </summary>
        public ICommand cmdEditRoute_Command
        {
            get
            {
                if (_cmdEditRoute_Command == null)
                {
                    _cmdEditRoute_Command = new CxvDelegateCommand<object>(cmdEditRoute_CommandExecute);
                }
                return _cmdEditRoute_Command;
            }
        }

        /// <summary>
        /// Built lazily like the other two commands, but it runs cmdViewTree_CommandExecute.
        /// </summary>
        public ICommand cmdViewTree_Command
        {
            get
            {
                if (_cmdViewTree_Command == null)
                {
                    _cmdViewTree_Command = new CxvDelegateCommand<object>(cmdViewTree_CommandExecute);
                }
                return _cmdViewTree_Command;
            }
        }

        /// <summary>
        /// Reads the value registered under the parameter name "colone", which RoutesMap sets to a
        /// data name.
        /// </summary>
        public object fraRoutes_colone
        {
            get
            {
                return GetValue(fraRoutes_colone_Property);
            }
        }

        public static readonly CxvPropertyDeclaration fraRoutes_colone_Property = CxvPropertyDeclaration.Register("fraRoutes_colone", typeof(MMRouteModel_In_Routes_ViewModel), new CxvParameterProperty { Parameter = "colone" });

        public object fraRoutes_coltwo
        {
            get
            {
                return GetValue(fraRoutes_coltwo_Property);
            }
        }

        public static readonly CxvPropertyDeclaration fraRoutes_coltwo_Property = CxvPropertyDeclaration.Register("fraRoutes_coltwo", typeof(MMRouteModel_In_Routes_ViewModel), new CxvParameterProperty { Parameter = "coltwo" });

        public object fraRoutes_colthree
        {
            get
            {
                return GetValue(fraRoutes_colthree_Property);
            }
        }

        public static readonly CxvPropertyDeclaration fraRoutes_colthree_Property = CxvPropertyDeclaration.Register("fraRoutes_colthree", typeof(MMRouteModel_In_Routes_ViewModel), new CxvParameterProperty { Parameter = "colthree" });

        public object mnuType_AdvCollection
        {
            get
            {
                return GetValue(mnuType_AdvCollection_Property);
            }
        }

        /// <summary>
        /// The five Display texts are also the English strings RoutesMap compares the selection
        /// against. Each item's resource key supplies the localized text, which RoutesMap also
        /// accepts.
        /// </summary>
        public static readonly CxvPropertyDeclaration mnuType_AdvCollection_Property = CxvPropertyDeclaration.Register("mnuType_AdvCollection", typeof(MMRouteModel_In_Routes_ViewModel), new CxvAdvCollectionProperty { UseItemsCollection = true, Items = { new CxvAdvCollectionItem { Display = "All", DisplayResourceKey = "MMRouteModel_In_Routes_ViewModel__CxvAdvCollectionItem_Display_All" }, new CxvAdvCollectionItem { Display = "Pure thermodynamic", DisplayResourceKey = "MMRouteModel_In_Routes_ViewModel__CxvAdvCollectionItem_Display_Pure_thermodynamic" }, new CxvAdvCollectionItem { Display = "Mixture thermodynamic", DisplayResourceKey = "MMRouteModel_In_Routes_ViewModel__CxvAdvCollectionItem_Display_Mixture_thermodynamic" }, new CxvAdvCollectionItem { Display = "Pure transport", DisplayResourceKey = "MMRouteModel_In_Routes_ViewModel__CxvAdvCollectionItem_Display_Pure_transport" }, new CxvAdvCollectionItem { Display = "Mixture transport", DisplayResourceKey = "MMRouteModel_In_Routes_ViewModel__CxvAdvCollectionItem_Display_Mixture_transport" } }, CreateNewPrompt = "Property:", CreateNewPromptResourceKey = "MMRouteModel_In_Routes_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_Property_" });

        public object grdSelection_GridData
        {
            get
            {
                return GetValue(grdSelection_GridData_Property);
            }
        }

        public static readonly CxvPropertyDeclaration grdSelection_GridData_Property = CxvPropertyDeclaration.Register("grdSelection_GridData", typeof(MMRouteModel_In_Routes_ViewModel), new CxvVectorProperty { ItemType = typeof(grdSelection_GridData_ItemTemplate), IndexBasis = new CxvChildCountIndexBasis { Name = "y", DataPath = "@main.Input.@colthree", UseChildId = true }, AllowCollectionChange = false });

        public object mnuMajorSub_AdvCollection
        {
            get
            {
                return GetValue(mnuMajorSub_AdvCollection_Property);
            }
        }

        /// <summary>
        /// Picks between the major and the subordinate set of column names in RoutesMap. As with
        /// mnuType_AdvCollection, both the English text and the resource text are matched.
        /// </summary>
        public static readonly CxvPropertyDeclaration mnuMajorSub_AdvCollection_Property = CxvPropertyDeclaration.Register("mnuMajorSub_AdvCollection", typeof(MMRouteModel_In_Routes_ViewModel), new CxvAdvCollectionProperty { UseItemsCollection = true, Items = { new CxvAdvCollectionItem { Display = "Major property", DisplayResourceKey = "MMRouteModel_In_Routes_ViewModel__CxvAdvCollectionItem_Display_Major_property" }, new CxvAdvCollectionItem { Display = "Subordinate property", DisplayResourceKey = "MMRouteModel_In_Routes_ViewModel__CxvAdvCollectionItem_Display_Subordinate_property" } }, CreateNewPrompt = "Property route:", CreateNewPromptResourceKey = "MMRouteModel_In_Routes_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_Property_route_" });

        public object cboBasemethod_var1
        {
            get
            {
                return GetValue(cboBasemethod_var1_Property);
            }
        }

        public static readonly CxvPropertyDeclaration cboBasemethod_var1_Property = CxvPropertyDeclaration.Register("cboBasemethod_var1", typeof(MMRouteModel_In_Routes_ViewModel), new CxvVariableProperty { ExposeAs = CxvVariableTypeCode.CxvVarString, DataPath = "@main.Input.BASE" });

        /// <summary>
        /// Builds a new route from the alias of the first selected row, passing it as ALIAS to the
        /// RouteName_DB form. When nothing is selected, it shows a warning instead.
        /// </summary>
        private void cmdBuildRoute_CommandExecute(object parameter)
        {
            string title;
            // The message box title depends on the product code. Any code other than 2 gets the
            // LanroVex title.
            if (GetProductCode() == 2)
            {
                title = Resources.MsgBox_Title_CalvoVan;
            }
            else
            {
                title = Resources.MsgBox_Title_LanroVex;
            }
            // Only a count of exactly zero shows the warning. Any other count goes on to read the
            // first entry of the index list.
            if (_allSelectedRecordsCount == 0)
            {
                base.ShowMessageBox(new ShowMessageBoxEventArgs
                {
                    Message = Resources.MsgBox_Message31,
                    Title = title,
                    MsgBoxButton = MessageBoxButton.OK,
                    MsgBoxImage = MessageBoxImage.Exclamation
                });
            }
            else
            {
                // Only the first selected index is used, even when several rows are selected; the
                // grid data is indexed through IList.
                int index = _selectedRowIndexes[0];
                // The alias comes from the row's cboAlias_alias value. Because of the "as string"
                // cast, a non-string value becomes null and is passed on as the ALIAS parameter.
                string val = ((grdSelection_GridData as IList)[index] as grdSelection_GridData_ItemTemplate).ResolveViewPropertyPath("cboAlias_alias.Value") as string;
                var args = new DisplayFormEventArgs
                {
                    FormProgId = "MMRouteModel.MMRouteModel_RouteName_DB",
                    LegacyFlags = (short)0,
                    HelpFile = "tormedor.chm",
                    HelpId = 140496,
                    ShowPrompts = false,
                    ShortName = Resources.ShortName_Route_ID,
                    Parameters = { { "ALIAS", val } }
                };
                // The form receives only the alias; the route id is not part of this request.
                base.DisplayForm(args);
            }
        }

        /// <summary>
        /// Edits the route of the first selected row, but only after GxEditRoute approves its route
        /// id. The same product-based title serves the no-selection warning and the refusal
        /// message.
        /// </summary>
        private void cmdEditRoute_CommandExecute(object parameter)
        {
            string title;
            if (GetProductCode() == 2)
            {
                title = Resources.MsgBox_Title_CalvoVan;
            }
            else
            {
                title = Resources.MsgBox_Title_LanroVex;
            }
            if (_allSelectedRecordsCount == 0)
            {
                base.ShowMessageBox(new ShowMessageBoxEventArgs
                {
                    Message = Resources.MsgBox_Message32,
                    Title = title,
                    MsgBoxButton = MessageBoxButton.OK,
                    MsgBoxImage = MessageBoxImage.Exclamation
                });
                // Returning here keeps the no-selection case from reaching the row lookup below.
                return;
            }
            int index = _selectedRowIndexes[0];
            // Editing keys on the route id column, whereas building keys on the alias column.
            string val = ((grdSelection_GridData as IList)[index] as grdSelection_GridData_ItemTemplate).ResolveViewPropertyPath("cboRouteID_route.Value") as string;
            // Only a result of exactly 1 opens the build-and-edit form. Any other value shows
            // Message33 with the same title.
            int test1 = this.GxEditRoute(val);
            if (test1 == 1)
            {
                // Unlike the build form, this one shows prompts and lists MAIN in
                // CompleteDataPaths; the route id goes in as "routename".
                var args = new DisplayFormEventArgs
                {
                    FormProgId = "MMRouteModel.MMRouteModel_BuildRoute_DB",
                    LegacyFlags = (short)0,
                    HelpId = 778,
                    HelpFile = "PROPS.HLP",
                    ShowPrompts = true,
                    ShortName = Resources.ShortName_Build_And_Edit_Route,
                    CompleteDataPaths = new[] { "MAIN" },
                    Parameters = { { "routename", val } }
                };
                base.DisplayForm(args);
            }
            else
            {
                base.ShowMessageBox(new ShowMessageBoxEventArgs
                {
                    Message = Resources.MsgBox_Message33,
                    Title = title,
                    MsgBoxButton = MessageBoxButton.OK,
                    MsgBoxImage = MessageBoxImage.Exclamation
                });
            }
        }

        private void cmdViewTree_CommandExecute(object parameter)
        {
            string title;
            if (GetProductCode() == 2)
            {
                title = Resources.MsgBox_Title_CalvoVan;
            }
            else
            {
                title = Resources.MsgBox_Title_LanroVex;
            }
            if (_allSelectedRecordsCount == 0)
            {
                base.ShowMessageBox(new ShowMessageBoxEventArgs
                {
                    Message = Resources.MsgBox_Message34,
                    Title = title,
                    MsgBoxButton = MessageBoxButton.OK,
                    MsgBoxImage = MessageBoxImage.Exclamation
                });
                return;
            }
            int index = _selectedRowIndexes[0];
            // The row is looked up once and reused for both column reads, so alias and route
            // always come from the same row.
            grdSelection_GridData_ItemTemplate row = (grdSelection_GridData as IList)[index] as grdSelection_GridData_ItemTemplate;
            string alias = row.ResolveViewPropertyPath("cboAlias_alias.Value") as string;
            string route = row.ResolveViewPropertyPath("cboRouteID_route.Value") as string;
            // The display name of @main is converted to a string. A null result becomes "" on the
            // next line, so OPSETID is always a string.
            string opsetid = CxsConverter.ValueToString(ExpandDataPathAndGet("@main", "display_name"));
            opsetid = (opsetid == null) ? "" : opsetid;
            // FLAG is always 2 for this command; nothing in this file varies it.
            Int32 flag = 2;
            var args = new DisplayFormEventArgs
            {
                FormProgId = "MMRouteModel.MMRouteModel_ViewTree_DB",
                LegacyFlags = (short)0,
                HelpId = 787,
                HelpFile = "PROPS.HLP",
                ShowPrompts = false,
                ShortName = Resources.ShortName_Route_Details,
                Parameters = { { "ALIAS", alias }, { "ROUTEVIEW", route },{ "OPSETID", opsetid }, { "FLAG", flag } }
            };
            base.DisplayForm(args);
        }

        /// <summary>
        /// The setter acts only on a real change. Setting 3 twice raises the notifications once;
        /// setting 3 and then 0 raises them twice.
        /// </summary>
        public int AllSelectedRecordsCount
        {
            get
            {
                return _allSelectedRecordsCount;
            }
            set
            {
                if (value != _allSelectedRecordsCount)
                {
                    _allSelectedRecordsCount = value;
                    OnAllSelectedRecordsCountChanged();
                }
            }
        }

        public event EventHandler AllSelectedRecordsCountChanged;

        /// <summary>
        /// The plain event is raised first and the property-changed notification second; both run
        /// synchronously inside the setter.
        /// </summary>
        private void OnAllSelectedRecordsCountChanged()
        {
            if (AllSelectedRecordsCountChanged != null)
            {
                AllSelectedRecordsCountChanged(this, EventArgs.Empty);
            }
            OnPropertyChanged("AllSelectedRecordsCount");
        }

        private int _allSelectedRecordsCount;

        /// <summary>
        /// The setter swaps the collection reference and raises no notification. Adding to or
        /// removing from the current collection does not pass through this setter, but the commands
        /// still read the new contents at index 0.
        /// </summary>
        public ObservableCollection<int> SelectedRowIndexes
        {
            get
            {
                return _selectedRowIndexes;
            }
            set
            {
                if (value != _selectedRowIndexes)
                {
                    _selectedRowIndexes = value;
                }
            }
        }

        private ObservableCollection<int> _selectedRowIndexes;

        /// <summary>
        /// Maps the pair of menu selections to three data names for colone, coltwo and colthree. If
        /// either selection is null or empty, or either value matches no known item, the parameters
        /// keep their previous values. Each selection matches either its English Display text or
        /// its localized resource text.
        /// </summary>
        private void RoutesMap()
        {
            string selectedItem1 = this.ResolveViewPropertyPath("mnuType_AdvCollection.SelectedItem") as string;
            string selectedItem2 = this.ResolveViewPropertyPath("mnuMajorSub_AdvCollection.SelectedItem") as string;
            if (string.IsNullOrEmpty(selectedItem1) || string.IsNullOrEmpty(selectedItem2))
            {
                return;
            }
            // Example: "Pure transport" with "Major property" sets colone to PRLMPROPNAME, coltwo
            // to PRMPROPNAME and colthree to PRMROUTEID. The grid rows then come from PRMROUTEID,
            // with aliases read from PRMPROPNAME.
            if (selectedItem1.Equals("All") || selectedItem1.Equals(Resources.MMRouteModel_In_Routes_ViewModel__CxvAdvCollectionItem_Display_All))
            {
                if (selectedItem2.Equals("Subordinate property") || selectedItem2.Equals(Resources.MMRouteModel_In_Routes_ViewModel__CxvAdvCollectionItem_Display_Subordinate_property))
                {
                    // Each branch sets all three parameters together, so the alias column (coltwo)
                    // and the row source (colthree) always come from the same set.
                    this.ResolveUpdateParameter("colone", "LSPROP_NAME");
                    this.ResolveUpdateParameter("coltwo", "SPROP_NAME");
                    this.ResolveUpdateParameter("colthree", "SROUTEID");
                }
                else if (selectedItem2.Equals("Major property") || selectedItem2.Equals(Resources.MMRouteModel_In_Routes_ViewModel__CxvAdvCollectionItem_Display_Major_property))
                {
                    this.ResolveUpdateParameter("colone", "LMPROP_NAME");
                    this.ResolveUpdateParameter("coltwo", "MPROP_NAME");
                    this.ResolveUpdateParameter("colthree", "MROUTEID");
                }
            }
            else if (selectedItem1.Equals("Pure thermodynamic") || selectedItem1.Equals(Resources.MMRouteModel_In_Routes_ViewModel__CxvAdvCollectionItem_Display_Pure_thermodynamic))
            {
                if (selectedItem2.Equals("Subordinate property") || selectedItem2.Equals(Resources.MMRouteModel_In_Routes_ViewModel__CxvAdvCollectionItem_Display_Subordinate_property))
                {
                    this.ResolveUpdateParameter("colone", "PTLSPROPNAME");
                    this.ResolveUpdateParameter("coltwo", "PTSPROPNAME");
                    this.ResolveUpdateParameter("colthree", "PTSROUTEID");
                }
                else if (selectedItem2.Equals("Major property") || selectedItem2.Equals(Resources.MMRouteModel_In_Routes_ViewModel__CxvAdvCollectionItem_Display_Major_property))
                {
                    this.ResolveUpdateParameter("colone", "PTLMPROPNAME");
                    this.ResolveUpdateParameter("coltwo", "PTMPROPNAME");
                    this.ResolveUpdateParameter("colthree", "PTMROUTEID");
                }
            }
            else if (selectedItem1.Equals("Mixture thermodynamic") || selectedItem1.Equals(Resources.MMRouteModel_In_Routes_ViewModel__CxvAdvCollectionItem_Display_Mixture_thermodynamic))
            {
                if (selectedItem2.Equals("Subordinate property") || selectedItem2.Equals(Resources.MMRouteModel_In_Routes_ViewModel__CxvAdvCollectionItem_Display_Subordinate_property))
                {
                    this.ResolveUpdateParameter("colone", "MTLSPROPNAME");
                    this.ResolveUpdateParameter("coltwo", "MTSPROPNAME");
                    this.ResolveUpdateParameter("colthree", "MTSROUTEID");
                }
                else if (selectedItem2.Equals("Major property") || selectedItem2.Equals(Resources.MMRouteModel_In_Routes_ViewModel__CxvAdvCollectionItem_Display_Major_property))
                {
                    this.ResolveUpdateParameter("colone", "MTLMPROPNAME");
                    this.ResolveUpdateParameter("coltwo", "MTMPROPNAME");
                    this.ResolveUpdateParameter("colthree", "MTMROUTEID");
                }
            }
            else if (selectedItem1.Equals("Pure transport") || selectedItem1.Equals(Resources.MMRouteModel_In_Routes_ViewModel__CxvAdvCollectionItem_Display_Pure_transport))
            {
                if (selectedItem2.Equals("Subordinate property") || selectedItem2.Equals(Resources.MMRouteModel_In_Routes_ViewModel__CxvAdvCollectionItem_Display_Subordinate_property))
                {
                    this.ResolveUpdateParameter("colone", "PRLSPROPNAME");
                    this.ResolveUpdateParameter("coltwo", "PRSPROPNAME");
                    this.ResolveUpdateParameter("colthree", "PRSROUTEID");
                }
                else if (selectedItem2.Equals("Major property") || selectedItem2.Equals(Resources.MMRouteModel_In_Routes_ViewModel__CxvAdvCollectionItem_Display_Major_property))
                {
                    this.ResolveUpdateParameter("colone", "PRLMPROPNAME");
                    this.ResolveUpdateParameter("coltwo", "PRMPROPNAME");
                    this.ResolveUpdateParameter("colthree", "PRMROUTEID");
                }
            }
            else if (selectedItem1.Equals("Mixture transport") || selectedItem1.Equals(Resources.MMRouteModel_In_Routes_ViewModel__CxvAdvCollectionItem_Display_Mixture_transport))
            {
                if (selectedItem2.Equals("Subordinate property") || selectedItem2.Equals(Resources.MMRouteModel_In_Routes_ViewModel__CxvAdvCollectionItem_Display_Subordinate_property))
                {
                    this.ResolveUpdateParameter("colone", "MRLSPROPNAME");
                    this.ResolveUpdateParameter("coltwo", "MRSPROPNAME");
                    this.ResolveUpdateParameter("colthree", "MRSROUTEID");
                }
                else if (selectedItem2.Equals("Major property") || selectedItem2.Equals(Resources.MMRouteModel_In_Routes_ViewModel__CxvAdvCollectionItem_Display_Major_property))
                {
                    this.ResolveUpdateParameter("colone", "MRLMPROPNAME");
                    this.ResolveUpdateParameter("coltwo", "MRMPROPNAME");
                    this.ResolveUpdateParameter("colthree", "MRMROUTEID");
                }
            }
        }

        /// <summary>
        /// The base handler runs first. Afterward, only a SelectedItem change on one of the two
        /// menus remaps the columns; any other sub-property change is passed on without remapping.
        /// </summary>
        protected override void OnSubPropertyDataChanged(CxvPropertyDeclaration pd, string subPropertyName)
        {
            base.OnSubPropertyDataChanged(pd, subPropertyName);
            if (pd.Name == "mnuMajorSub_AdvCollection" || pd.Name == "mnuType_AdvCollection")
            {
                if (subPropertyName == "SelectedItem")
                {
                    RoutesMap();
                }
            }
        }

        /// <summary>
        /// One instance per grid row; its two string columns read the child at the row's index y
        /// under the parameters coltwo and colthree.
        /// </summary>
        public class grdSelection_GridData_ItemTemplate : MMViewModel
        {

            public object cboAlias_alias
            {
                get
                {
                    return GetValue(cboAlias_alias_Property);
                }
            }

            public static readonly CxvPropertyDeclaration cboAlias_alias_Property = CxvPropertyDeclaration.Register("cboAlias_alias", typeof(grdSelection_GridData_ItemTemplate), new CxvVariableProperty { ExposeAs = CxvVariableTypeCode.CxvVarString, DataPath = "@main.Input.@coltwo.@y", Sorted = true });

            public object cboRouteID_route
            {
                get
                {
                    return GetValue(cboRouteID_route_Property);
                }
            }

            public static readonly CxvPropertyDeclaration cboRouteID_route_Property = CxvPropertyDeclaration.Register("cboRouteID_route", typeof(grdSelection_GridData_ItemTemplate), new CxvVariableProperty { ExposeAs = CxvVariableTypeCode.CxvVarString, DataPath = "@main.Input.@colthree.@y" });
        }

        /// <summary>
        /// Holds only tooltip text and its resource key for the build button; the action itself is
        /// cmdBuildRoute_Command.
        /// </summary>
        public static readonly CxvPropertyDeclaration cmdBuildRoute_Command_var1_Property = CxvPropertyDeclaration.Register("cmdBuildRoute_Command_var1", typeof(MMRouteModel_In_Routes_ViewModel), new CxvCmdButtonProperty
        {
            ToolTipText = "Create a new route",
            ToolTipTextResourceKey = "MMRouteModel_In_Routes_ViewModel__CxvCmdButtonProperty_ToolTipText_Build"
        });

        public object cmdBuildRoute_Command_var1
        {
            get
            {
                return GetValue(cmdBuildRoute_Command_var1_Property);
            }
        }

        /// <summary>
        /// Holds the tooltip for the edit button; its action is cmdEditRoute_Command.
        /// </summary>
        public static readonly CxvPropertyDeclaration cmdEditRoute_Command_var1_Property = CxvPropertyDeclaration.Register("cmdEditRoute_Command_var1", typeof(MMRouteModel_In_Routes_ViewModel), new CxvCmdButtonProperty
        {
            ToolTipText = "Edit the selected route",
            ToolTipTextResourceKey = "MMRouteModel_In_Routes_ViewModel__CxvCmdButtonProperty_ToolTipText_Edit"
        });

        public object cmdEditRoute_Command_var1
        {
            get
            {
                return GetValue(cmdEditRoute_Command_var1_Property);
            }
        }

        /// <summary>
        /// Holds the tooltip for the view-details button; its action is cmdViewTree_Command.
        /// </summary>
        public static readonly CxvPropertyDeclaration cmdViewTree_Command_var1_Property = CxvPropertyDeclaration.Register("cmdViewTree_Command_var1", typeof(MMRouteModel_In_Routes_ViewModel), new CxvCmdButtonProperty
        {
            ToolTipText = "View details of the selected route",
            ToolTipTextResourceKey = "MMRouteModel_In_Routes_ViewModel__CxvCmdButtonProperty_ToolTipText_View"
        });

        public object cmdViewTree_Command_var1
        {
            get
            {
                return GetValue(cmdViewTree_Command_var1_Property);
            }
        }
    }
}
