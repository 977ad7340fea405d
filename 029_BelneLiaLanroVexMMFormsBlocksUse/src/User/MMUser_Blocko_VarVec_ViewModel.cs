/*
 * Backs a grid listing the children of @main.Input.FVN_VARTYPE, with one row per child and that
 * child's id exposed to the row as parameter y. Static constructors register the bound properties
 * once per type, and the instance getters read them through GetValue. Edit and row double-click
 * open the MMUser.MMUser_Blocko_VarWiz form for the selected row's y, while delete removes the
 * children behind all selected rows. Edit and delete share one enable condition, that the list has
 * at least one child. The commands read SelectedRowIndexes, which must be assigned through its
 * setter. Each row also builds a read-only text summary from several Input variables and re-raises
 * its change notification when any of them change.
 */
using BelneLia.CydaRa;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.CydaRa.CxsViewModel.CompositeEvents;
using BelneLia.CydaRa.CxsViewModel.ViewData;
using BelneLia.LanroVex.Localization.Properties;
using BelneLia.LanroVex.MMControls;
using BelneLia.LanroVex.MMControls.CompositeEvents;
using Microsoft.Practices.Composite.Presentation.Commands;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Collections;
using System.Linq;
using System.Windows.Input;
using System.Windows;

namespace BelneLia.LanroVex.MMForms.Blocks.User.User
{
    public class MMUser_Blocko_VarVec_ViewModel : MMTabPageViewModel
    {
        /// <summary>
        /// Property descriptors. They are assigned once in the static constructor and used as keys
        /// for GetValue in the getters below.
        /// </summary>
        public static readonly CxvPropertyDeclaration fraDefine_choice_Property;
        public static readonly CxvPropertyDeclaration NumCol_Property;
        public static readonly CxvPropertyDeclaration grdDefine_GridData_Property;
        /// <summary>
        /// Descriptor for the enable condition shared by the edit and delete commands. Its Name
        /// plus ".Value" is the path both commands are given.
        /// </summary>
        public static CxvPropertyDeclaration cmdEditCanExecuteProperty;

        #region Constructor

        /// <summary>
        /// Initializes the static fields of the class MMUser_Blocko_VarVec_ViewModel.
        /// </summary>
        static MMUser_Blocko_VarVec_ViewModel()
        {
            // NOTE: Do not add complex static initializing code to this function, because it will be called just once.

            // Create the property: fraDefine_choice.
            fraDefine_choice_Property = CxvPropertyDeclaration.Register(
                "fraDefine_choice", 
                typeof(MMUser_Blocko_VarVec_ViewModel),
                new CxvParameterProperty
                {
                    Parameter = "choice"
                });

            // Create the property: NumCol.
            NumCol_Property = CxvPropertyDeclaration.Register(
                "NumCol", 
                typeof(MMUser_Blocko_VarVec_ViewModel),
                new CxvVariableProperty
                {
                    DataPath = "@main.Input.FVN_VARTYPE.0"
                });

            // Create the property: grdDefine_GridData.
            grdDefine_GridData_Property = CxvPropertyDeclaration.Register(
                "grdDefine_GridData", 
                typeof(MMUser_Blocko_VarVec_ViewModel),
                new CxvVectorProperty
                {
                    ItemType = typeof(grdDefine_GridData_ItemTemplate),
                    IndexBasis = new CxvChildCountIndexBasis
                    {
                        Name = "y",
                        DataPath = "@main.Input.FVN_VARTYPE",
                        UseChildId = true
                    }
                });

            // Create the property: cmdEditCanExecute.
            cmdEditCanExecuteProperty = CxvPropertyDeclaration.Register(
                "cmdEditCanExecute", 
                typeof(MMUser_Blocko_VarVec_ViewModel),
                new CxvLogicalProperty
                {
                    Operator = CxvLogicalOperator.All,
                    Tests =
                    {
                        new CxvLogicalTest
                        {
                            // The only test under the All operator: it needs FVN_VARTYPE's
                            // child_count to be greater than 0. An empty list (child_count 0)
                            // therefore leaves edit and delete disabled.
                            DataPath = "@main.Input.FVN_VARTYPE",
                            DataAttribute = "child_count",
                            Operator = CxvLogicalOperator.GreaterThanComposite, // greater than
                            Value = 0
                        }
                    }
                });
        }
         #endregion

        #region properties

        /// <summary>
        /// Returns the value of MMUser_Blocko_VarVec_ViewModel.fraDefine_choice.
        /// </summary>
        public object fraDefine_choice
        {
            // Value of the form parameter named "choice", as registered in the static constructor.
            get { return GetValue(fraDefine_choice_Property); }
        }

        /// <summary>
        /// Returns the value of MMUser_Blocko_VarVec_ViewModel.NumCol.
        /// </summary>
        public object NumCol
        {
            // Reads the value at the data path @main.Input.FVN_VARTYPE.0.
            get { return GetValue(NumCol_Property); }
        }

        /// <summary>
        /// Returns the value of MMUser_Blocko_VarVec_ViewModel.grdDefine_GridData.
        /// </summary>
        public object grdDefine_GridData
        {
            // Row collection with one grdDefine_GridData_ItemTemplate per FVN_VARTYPE child, each
            // resolving y to that child's id. The commands cast it to IList and index it with
            // SelectedRowIndexes values.
            get { return GetValue(grdDefine_GridData_Property); }
        }

        #endregion

        #region commands

        /// <summary>
        /// Created on first access of cmdEdit_Command and reused afterwards.
        /// </summary>
        ICommand _cmdEdit_Command;

        /// <summary>
        /// Returns the cmdEdit_Command value.
        /// </summary>
        public ICommand cmdEdit_Command
        {
            get
            {
                if (_cmdEdit_Command == null)
                {
                    // Passes this view model and the path "cmdEditCanExecute.Value" to the
                    // command, tying it to the child-count test registered in the static
                    // constructor.
                    _cmdEdit_Command = new CxvDelegateCommand<object>(
                        cmdEdit_CommandExecute,
                        this,
                        cmdEditCanExecuteProperty.Name + ".Value");
                }

                return _cmdEdit_Command;
            }
        }

        /// <summary>
        /// Returns the value of MMUser_Blocko_VarVec_ViewModel.cmdEditCanExecute. 
        /// </summary>
        public CxvLogicalPropertyData cmdEditCanExecute
        {
            // Cast with as, so the result is null if the stored value is of another type.
            get { return GetValue(cmdEditCanExecuteProperty) as CxvLogicalPropertyData; }
        }

        ICommand _cmdDelete_Command;

        /// <summary>
        /// Returns the cmdDelete_Command value.
        /// </summary>
        public ICommand cmdDelete_Command
        {
            get
            {
                if (_cmdDelete_Command == null)
                {
                    // Delete is built with the same cmdEditCanExecute path as edit, so both share
                    // one enable condition.
                    _cmdDelete_Command = new CxvDelegateCommand<object>(
                        cmdDelete_CommandExecute,
                        this,
                        cmdEditCanExecuteProperty.Name + ".Value");
                }

                return _cmdDelete_Command;
            }
        }

        #endregion

        ICommand _rowDblClickCommand;

        /// <summary>
        /// Double-click command for grid rows. It is a plain DelegateCommand with no enable path,
        /// and it runs the same steps as cmdEdit_CommandExecute.
        /// </summary>
        public ICommand RowDblClickCommand
        {
            get
            {
                if (_rowDblClickCommand == null)
                    _rowDblClickCommand = new DelegateCommand<object>(rowDblClick_CommandExecute);

                return _rowDblClickCommand;
            }
        }

        /// <summary>
        /// A null or empty selection does nothing and shows no message; otherwise this behaves
        /// exactly like the edit command.
        /// </summary>
        private void rowDblClick_CommandExecute(object parameter)
        {
            #region User Code

            if (_selectedRowIndexes != null)
            {
                if (_selectedRowIndexes.Count > 0)
                {
                    IList gridData = grdDefine_GridData as IList;
                    // Rejects the case where the only selected row is the last one. Example: with
                    // 5 rows and only index 4 selected, 5 - 4 = 1, so an error box is shown.
                    if (gridData != null && _selectedRowIndexes.Count == 1 && (gridData.Count - _selectedRowIndexes[0]) == 1)
                    {
                        ShowMessageBox(new ShowMessageBoxEventArgs
                        {
                            Message = Resources.MMUser_Blocko_VarVec_ViewModel__EditVariable_Message,
                            MsgBoxButton = MessageBoxButton.OK,
                            Title = Resources.MMUser_Blocko_VarVec_ViewModel__EditVariable_Title,
                            MsgBoxImage = MessageBoxImage.Error
                        });

                        return;
                    }

                    // With several rows selected, only the first entry of SelectedRowIndexes is
                    // used. That is the first in the collection's order, not necessarily the
                    // smallest index.
                    var index = _selectedRowIndexes[0];
                    var item = gridData[index] as grdDefine_GridData_ItemTemplate;
                    // y is the id of the row's FVN_VARTYPE child; it is passed to the wizard as
                    // varno.
                    var varno = item.ResolveParameter("y");

                    // Request for the MMUser.MMUser_Blocko_VarWiz form with varno as its only
                    // parameter. The help id, help file and the @main.CC Nodes.EODEF completion
                    // path are passed as listed.
                    var e = new DisplayFormEventArgs
                    {
                        FormProgId = "MMUser.MMUser_Blocko_VarWiz",
                        Parameters =
                        {
                            {
                                "varno",
                                varno
                            }
                        },
                        LegacyFlags = 0,
                        HelpId = 13,
                        HelpFile = "common.hlp",
                        ShowPrompts = true,
                        CompleteDataPaths = new[]
                        {
                            "@main.CC Nodes.EODEF"
                        },
                        ShortName = Resources.MMUser_Blocko_VarVec_ViewModel__VariableDefinition_ShortName
                    };

                    // Hands the request to the inherited DisplayForm.
                    DisplayForm(e);
                }
            }

            #endregion
        }

        #region command execution

        /// <summary>
        /// The command parameter is ignored; the target row comes from SelectedRowIndexes. A null
        /// or empty selection returns without any message.
        /// </summary>
        private void cmdEdit_CommandExecute(object parameter)
        {
            #region User Code

            if (_selectedRowIndexes != null)
            {
                if (_selectedRowIndexes.Count > 0)
                {
                    IList gridData = grdDefine_GridData as IList;
                    // Example: 5 rows with only index 4 selected gives 5 - 4 = 1, so an error is
                    // shown and no form opens. Selecting rows 3 and 4 passes this check because
                    // the count is 2, and row 3 is then edited.
                    if (gridData != null && _selectedRowIndexes.Count == 1 && (gridData.Count - _selectedRowIndexes[0]) == 1)
                    {
                        ShowMessageBox(new ShowMessageBoxEventArgs
                        {
                            Message = Resources.MMUser_Blocko_VarVec_ViewModel__EditVariable_Message,
                            MsgBoxButton = MessageBoxButton.OK,
                            Title = Resources.MMUser_Blocko_VarVec_ViewModel__EditVariable_Title,
                            MsgBoxImage = MessageBoxImage.Error
                        });

                        return;
                    }

                    // Only the first selected index is used, in the collection's order.
                    var index = _selectedRowIndexes[0];
                    var item = gridData[index] as grdDefine_GridData_ItemTemplate;
                    // The row's y parameter is its FVN_VARTYPE child id, which becomes varno for
                    // the wizard.
                    var varno = item.ResolveParameter("y");

                    // Same form request as the double-click handler: the wizard form, varno, help
                    // id 13 and the EODEF completion path.
                    var e = new DisplayFormEventArgs
                    {
                        FormProgId = "MMUser.MMUser_Blocko_VarWiz",
                        Parameters =
                        {
                            {
                                "varno",
                                varno
                            }
                        },
                        LegacyFlags = 0,
                        HelpId = 13,
                        HelpFile = "common.hlp",
                        ShowPrompts = true,
                        CompleteDataPaths = new[]
                        {
                            "@main.CC Nodes.EODEF"
                        },
                        ShortName = Resources.MMUser_Blocko_VarVec_ViewModel__VariableDefinition_ShortName
                    };
                    
                    // Opens the wizard through the inherited DisplayForm.
                    DisplayForm(e);
                }
            }

            #endregion
        }

        /// <summary>
        /// Deletes the FVN_VARTYPE children of every selected row. If the selection is null or
        /// empty, a warning is shown and nothing is deleted.
        /// </summary>
        private void cmdDelete_CommandExecute(object parameter)
        {
            #region User Code

            if (_selectedRowIndexes == null || _selectedRowIndexes.Count == 0)
            {
                ShowMessageBox(new ShowMessageBoxEventArgs
                {
                    Message = Resources.MMUser_Blocko_VarVec_ViewModel__DeleteVariable_Message,
                    Title = Resources.MMUser_Blocko_VarVec_ViewModel__DeleteVariable_Title,
                    MsgBoxButton = MessageBoxButton.OK,
                    MsgBoxImage = MessageBoxImage.Warning
                });

                return;
            }

            //Get the list of Id's in order of the selected rows of the grid.
            var ids = _selectedRowIndexes.Select(index => new
            {
                index,
                dataList = grdDefine_GridData as IList
            }).Select(e => new
            {
                e,
                itemTemplate = e.dataList[e.index] as grdDefine_GridData_ItemTemplate
            }).OrderBy(e => e.e.index).Select(e => CxsConverter.ValueToString(e.itemTemplate.ResolveParameter("y")));

            // ids is a deferred LINQ query that runs only when enumerated. It sorts the selected
            // indexes ascending and converts each row's y to a string, so a selection of {4, 1}
            // yields the ids of row 1 and then row 4.
            DeleteChildren("@main.Input.FVN_VARTYPE", ids, false);

            #endregion
        }
        #endregion

        /// <summary>
        /// Backing field for the grid selection; it is null until a collection is assigned.
        /// </summary>
        private ObservableCollection<int> _selectedRowIndexes;
        public ObservableCollection<int> SelectedRowIndexes
        {
            get { return _selectedRowIndexes; }
            set
            {
                // Stores the given collection reference, so later changes to that collection are
                // seen by the commands. No change notification is raised.
                if(_selectedRowIndexes != value)
                {
                    _selectedRowIndexes = value;
                }
            }
        }

        #region Supporting Types

        #region grdDefine_GridData_ItemTemplate

        /// <summary>
        /// Declares the wrapper class for items in the grdDefine_GridData collection.
        /// </summary>
        public class grdDefine_GridData_ItemTemplate : MMViewModel
        {
            /// <summary>
            /// Descriptor for the row's type combo box, registered once in the static constructor
            /// below.
            /// </summary>
            public static readonly CxvPropertyDeclaration MMComboBox1_MultiMap_Property;

            /// <summary>
            /// Initializes the static fields of the class grdDefine_GridData_ItemTemplate.
            /// </summary>
            #region Constructor

            static grdDefine_GridData_ItemTemplate()
            {
                // NOTE: Do not add complex static initializing code to this function, because it will be called just once.

                // Create the property: MMComboBox1_MultiMap.
                MMComboBox1_MultiMap_Property = CxvPropertyDeclaration.Register(
                    "MMComboBox1_MultiMap",
                    typeof(grdDefine_GridData_ItemTemplate),
                    new CxvMultiMapProperty
                    {
                        Variables =
                        {
                            new CxvMultiMapVariable
                            {
                                // The combo variable points at this row's own FVN_VARTYPE child,
                                // with @y taken from the row's y parameter.
                                Name = "MMComboBox1_var1",
                                DataPath = "@main.Input.FVN_VARTYPE.@y"
                            }
                        },
                        Options =
                        {
                            new CxvMultiMapOption
                            {
                                // The option "EO Var" corresponds to BLOCK-VAR in
                                // MMComboBox1_var1, and "EO Vec" below to BLOCK-VEC. VarDefn
                                // branches on the same BLOCK-VAR value.
                                Display = "EO Var",
                                DisplayResourceKey = "MMUser_Blocko_VarVec_ViewModel__CxvMultiMapOption_Display_EO_Var",
                                Value = "MMComboBox1_MultiMapOption_1",
                                Values =
                                {
                                    new CxvMultiMapValue
                                    {
                                        Variable = "MMComboBox1_var1",
                                        Value = "BLOCK-VAR"
                                    }
                                }
                            },
                            new CxvMultiMapOption
                            {
                                Display = "EO Vec",
                                DisplayResourceKey = "MMUser_Blocko_VarVec_ViewModel__CxvMultiMapOption_Display_EO_Vec",
                                Value = "MMComboBox1_MultiMapOption_2",
                                Values =
                                {
                                    new CxvMultiMapValue
                                    {
                                        // VarDefn treats BLOCK-VEC, and any other value that is
                                        // not BLOCK-VAR, alike by reading the PromptVec paths.
                                        Variable = "MMComboBox1_var1",
                                        Value = "BLOCK-VEC"
                                    }
                                }
                            }
                        }
                    });
            }

            #endregion Constructor

            #region Properties

            /// <summary>
            /// Returns the value of MMUser_Blocko_VarVec_ViewModel.grdDefine_GridData_ItemTemplate.MMComboBox1_MultiMap.
            /// </summary>
            public object MMComboBox1_MultiMap
            {
                // Reads the combo box mapping registered in the static constructor.
                get { return GetValue(MMComboBox1_MultiMap_Property); }
            }

            /// <summary>
            /// Returns the value of MMUser_Blocko_VarVec_ViewModel.grdDefine_GridData_ItemTemplate.txtVarDefn_VarDefn.
            /// </summary>
            public object txtVarDefn_VarDefn
            {
                get
                {

                    // Builds a new read-only wrapper on every read, so VarDefn is recomputed each
                    // time this property is read.
                    return new CxvManualVariableData
                    {
                        IsReadOnly = true,
                        Value = VarDefn
                    };
                }
            }

            // The data path = "@main.Input";
            private readonly string[] PromptLabel = new[] { "Variable=", "Sentence=", "ID1=", "ID2=", "ID3=", "Element=" };
            /// <summary>
            /// PromptVariable and PromptVec line up index for index with PromptLabel. They differ
            /// only in the first two entries, FVN_ versus FVC_ for the variable and the sentence.
            /// </summary>
            private readonly string[] PromptVariable = new[] { "FVN_VARIABLE", "FVN_SENTENCE", "FVN_ID1", "FVN_ID2", "FVN_ID3", "FVN_ELEM" };
            private readonly string[] PromptVec = new[] { "FVC_VARIABLE", "FVC_SENTENCE", "FVN_ID1", "FVN_ID2", "FVN_ID3", "FVN_ELEM" };

            /// <summary>
            /// Records the data paths read during the last VarDefn evaluation. Its change event
            /// triggers the refresh of txtVarDefn_VarDefn.
            /// </summary>
            private readonly CxvPropertyWatch watch = new CxvPropertyWatch();

            /// <summary>
            /// Joins up to six labelled values, each followed by a space, plus an optional Spec
            /// part. Empty values are skipped.
            /// </summary>
            public string VarDefn
            {
                get
                {
                    // Detaching the handler and clearing the watch first makes each evaluation
                    // track only the paths it reads now, and keeps the handler from being attached
                    // twice.
                    watch.PropertyDependencyChanged -= watch_PropertyDependencyChanged;
                    watch.Clear();

                    var var = new string[6];
                    var spec = "";

                    // A row whose type is BLOCK-VAR reads the PromptVariable paths. Every other
                    // value, including an empty one, reads the PromptVec paths.
                    if (CxsConverter.ValueToString(ExpandDataPathAndGet("@main.Input.FVN_VARTYPE.@y", "value", null, watch)) != "BLOCK-VAR")
                    {
                        for (int i = 0; i <= 5; i++)
                        {
                            var s = CxsConverter.ValueToString(ExpandDataPathAndGet("@main.Input." + PromptVec[i] + ".@y", "value", null, watch));

                            if (!string.IsNullOrEmpty(s))
                            {
                                // Example: variable INT-VAR, ID1 7 and EOVARSP 2, with the rest
                                // empty, give "Variable=INT-VAR ID1=7 Spec=2 ".
                                var[i] = PromptLabel[i] + s + " ";
                                if (i == 0)
                                {
                                    if (s == "INT-VAR" || s == "REAL-VAR")
                                    {
                                        // Spec is read only when the first value is INT-VAR or
                                        // REAL-VAR, and it is appended after all six parts.
                                        var sp = CxsConverter.ValueToString(ExpandDataPathAndGet("@main.Input.EOVARSP.@y", "value", null, watch));
                                        if (!string.IsNullOrEmpty(sp))
                                            spec = "Spec=" + sp + " ";
                                    }
                                }
                            }
                        }
                    }
                    else
                    {
                        for (int i = 0; i <= 5; i++)
                        {
                            // Same loop as the vector branch, but over the PromptVariable paths.
                            var s = CxsConverter.ValueToString(ExpandDataPathAndGet("@main.Input." + PromptVariable[i] + ".@y", "value", null, watch));

                            if (!string.IsNullOrEmpty(s))
                            {
                                var[i] = PromptLabel[i] + s + " ";
                                if (i == 0)
                                {
                                    if (s == "INT-VAR" || s == "REAL-VAR")
                                    {
                                        var sp = CxsConverter.ValueToString(ExpandDataPathAndGet("@main.Input.EOVARSP.@y", "value", null, watch));
                                        if (!string.IsNullOrEmpty(sp))
                                            spec = "Spec=" + sp + " ";
                                    }
                                }
                            }
                        }
                    }

                    // Subscribes only if some path was recorded, so a row that read nothing gets
                    // no refresh notifications.
                    if (!watch.IsEmpty)
                    {
                        watch.PropertyDependencyChanged += watch_PropertyDependencyChanged;
                    }

                    // Skipped slots stay null and concatenate as empty text, so a row with no
                    // values gives an empty string.
                    return var[0] + var[1] + var[2] + var[3] + var[4] + var[5] + spec;
                }
            }

            void watch_PropertyDependencyChanged(object sender, System.EventArgs e)
            {
                // Raises the change for txtVarDefn_VarDefn rather than VarDefn, so readers of that
                // property fetch it again and get a freshly built text.
                OnPropertyChanged("txtVarDefn_VarDefn");
            }
            #endregion Properties
        }
        #endregion
        #endregion
    }
}
