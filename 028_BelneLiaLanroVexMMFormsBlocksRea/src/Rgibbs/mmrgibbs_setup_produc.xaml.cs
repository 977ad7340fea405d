/*
 * Backs a reaction-setup tab in which the page class supplies a view model type and the view model
 * binds every control to paths under @main through static property declarations. These cover a
 * restriction-type choice, enable conditions, the temperature-approach value and a stoichiometry
 * grid with one row per child of @main.Input.COEF. Selection state comes in from the view as
 * AllSelectedRecordsCount and SelectedRowIndexes. GetSelectedIds turns row positions into reaction
 * ids for the edit, delete and double-click commands. The new command first adds a COEF child with
 * a free id, and then, like edit, opens MMRGibbs_DB_Edit with that id as RXNNO.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Windows;
using System.Windows.Input;
using BelneLia.CydaRa.CxsViewModel;
using Microsoft.Practices.Composite.Presentation.Commands;

namespace BelneLia.LanroVex.MMForms.Blocks.Reactor.Rgibbs
{
    //<summary>
    // MMRGibbs_Setup_Produc
    //</summary>
    /// <summary>
    /// MMRGibbs_Setup_Produc.xaml の相互作用ロジック
    /// </summary>

    [ProgId("MMRGibbs.MMRGibbs_Setup_Produc")]
    public partial class MMRGibbs_Setup_Produc : BelneLia.LanroVex.MMControls.MMTabPage
    {

        //<xnd name="MMRGibbs_Setup_Produc_ViewModel">
        /// <summary>
        /// MMRGibbs_Setup_Produc.Netを動作付けるViewModel
        /// </summary>
        /// <remarks>
        /// ビジネスロジックを実装
        /// </remarks>

        //</xnd>-----------------------------

        //<xnd code="MMRGibbs_Setup_Produc_ViewModel">

        public MMRGibbs_Setup_Produc()
        {
            // The page gives only the type of its view model, not an instance, and sets it before
            // InitializeComponent loads the XAML.
            this.ViewModelType = typeof(MMRGibbs_Setup_Produc_ViewModel);
            this.InitializeComponent();
        }
    }
    public class MMRGibbs_Setup_Restri_ViewModel : BelneLia.LanroVex.MMControls.MMTabPageViewModel
    {

        #region properties]
        //Bindables

        public static readonly CxvPropertyDeclaration ogrChemEq_MultiMap_Property = CxvPropertyDeclaration.Register("ogrChemEq_MultiMap", typeof(MMRGibbs_Setup_Restri_ViewModel),
            new CxvMultiMapProperty()
            {
                Variables =
                {
                    new CxvMultiMapVariable()
                    {
                        // The variable name is a local key: each option's Values entry names it,
                        // and that is how a chosen option is tied to @main.Input.RESTR_TYPE.
                        Name = "_ogrChemEq_restr_type",
                        DataPath = "@main.Input.RESTR_TYPE",
                    },
                },
                Options =
                {
                    new CxvMultiMapOption()
                    {
                        // Choosing an option assigns each of its listed values to the data path of
                        // the named variable. For example, picking "Individual reaction" puts
                        // INDIVIDUAL into @main.Input.RESTR_TYPE, and picking this option puts
                        // SYSTEM there.
                        Display = "Entire system with temperature approach",
                        DisplayResourceKey = "MMRGibbs_Setup_Restri_ViewModel__CxvMultiMapOption_Display_Entire_system_with_temperature_approach",
                        Value = "ogrChemEq_MultiMapOption_1",
                        Values =
                        {
                            new CxvMultiMapValue()
                            {
                                Variable = "_ogrChemEq_restr_type",
                                Value = "SYSTEM",
                            },
                        }
                    },
                    new CxvMultiMapOption()
                    {
                        Display = "Individual reaction",
                        DisplayResourceKey = "MMRGibbs_Setup_Restri_ViewModel__CxvMultiMapOption_Display_Individual_reaction",                                        
                        Value = "ogrChemEq_MultiMapOption_2",
                        Values =
                        {
                            new CxvMultiMapValue()
                            {
                                Variable = "_ogrChemEq_restr_type",
                                Value = "INDIVIDUAL",
                            },
                        }
                    }
                }
            }
            );

        public object ogrChemEq_MultiMap { get { return this.GetValue(ogrChemEq_MultiMap_Property); } }

        public static readonly CxvPropertyDeclaration fraReac_state_Property = CxvPropertyDeclaration.Register("fraReac_state", typeof(MMRGibbs_Setup_Restri_ViewModel),
            new CxvGroupBoxProperty()
            {
                IsEnabledCondition = new CxvLogicalTest
                {
                    DataPath = "@main.CC Nodes.RESTR3",
                }
            });

        public object fraReac_state { get { return this.GetValue(fraReac_state_Property); } }

        /// <summary>
        /// Delete and edit are both enabled by the same YESRXN node, so they become available or
        /// unavailable together.
        /// </summary>
        public static readonly CxvPropertyDeclaration cmdDelete_var1_Property = CxvPropertyDeclaration.Register("cmdDelete_var1", typeof(MMRGibbs_Setup_Restri_ViewModel),
            new CxvCmdButtonProperty()
            {
                IsEnabledCondition = new CxvLogicalTest
                {
                    DataPath = "@main.CC Nodes.YESRXN",
                }
            });

        public object cmdDelete_var1 { get { return this.GetValue(cmdDelete_var1_Property); } }


        public static readonly CxvPropertyDeclaration cmdEdit_var1_Property = CxvPropertyDeclaration.Register("cmdEdit_var1", typeof(MMRGibbs_Setup_Restri_ViewModel),
            new CxvCmdButtonProperty()
            {
                IsEnabledCondition = new CxvLogicalTest
                {
                    DataPath = "@main.CC Nodes.YESRXN",
                }
            });

        public object cmdEdit_var1 { get { return this.GetValue(cmdEdit_var1_Property); } }


        /// <summary>
        /// Binds the COEF node itself, the same node whose children make up the grid rows below.
        /// </summary>
        public static readonly CxvPropertyDeclaration AddVa1_Property = CxvPropertyDeclaration.Register("AddVa1", typeof(MMRGibbs_Setup_Restri_ViewModel),
            new CxvVariableProperty()
            {
                DataPath = "@main.Input.COEF",
            });

        public object AddVa1 { get { return this.GetValue(AddVa1_Property); } }


        public static readonly CxvPropertyDeclaration lbtuTapp_tapp_Property = CxvPropertyDeclaration.Register("lbtuTapp_tapp", typeof(MMRGibbs_Setup_Restri_ViewModel),
            new CxvVariableProperty()
            {
                DataPath = "@main.Input.TAPP",
                IsEnabledCondition = new CxvLogicalTest
                {
                    DataPath = "@main.CC Nodes.RESTR2",
                }
            });

        public object lbtuTapp_tapp { get { return this.GetValue(lbtuTapp_tapp_Property); } }


        public static readonly CxvPropertyDeclaration grdSToic_GridData_Property = CxvPropertyDeclaration.Register("grdSToic_GridData", typeof(MMRGibbs_Setup_Restri_ViewModel),
            new CxvVectorProperty()
            {
                ItemType = typeof(grdSToic_GridData_ItemTemplate),
                IndexBasis = new CxvChildCountIndexBasis() { Name = "RxnNo", DataPath = "@main.Input.COEF", UseChildId = true, ProxyRow = false }
            });

        public object grdSToic_GridData { get { return this.GetValue(grdSToic_GridData_Property); } }

        //<xnd-config gen="0.1.3" template="U49AA257G" id="EDIT_FORM2724T10B08_1:1" Lang="ja-jp" ValueSet="L2724">
        public class grdSToic_GridData_ItemTemplate : BelneLia.LanroVex.MMControls.MMViewModel
        {

            /// <summary>
            /// Holds the data dependencies recorded during the last read of cboSpec_Type. It is
            /// null when that read recorded none.
            /// </summary>
            CxvPropertyWatch _dependencies;

            public object cboSpec_Type
            {
                // On each read the getter drops the old watch, reads this row's OPT_EXT_DELT value
                // and turns it into display text. EXTENT gives the molar-extent resource, DELT
                // gives the temperature-approach resource, and any other value, including null,
                // gives an empty string. For example, if row 2 has @main.Input.OPT_EXT_DELT.2
                // equal to DELT, the temperature-approach text is shown.
                get
                {
                    //呼出し元の依存情報を消去する（呼出し都度再設定する）
                    if (_dependencies != null)
                        _dependencies.PropertyDependencyChanged -= _dependencies_PropertyDependencyChanged;
                    // The old handler is unhooked first, so the re-subscription further down
                    // leaves one handler at most rather than one per read.
                    _dependencies?.Clear();
                    _dependencies = _dependencies ?? new CxvPropertyWatch();

                    // Passing the watch makes this read record the node it depends on, so later
                    // changes to that node can be noticed.
                    string opt_ext_delt = ExpandDataPathAndGet("@main.Input.OPT_EXT_DELT.@RxnNo", "value", null, _dependencies) as string;
                    var tmp = string.Empty;
                    if (opt_ext_delt == "EXTENT")
                    {
                        tmp = BelneLia.LanroVex.Localization.Properties.Resources.MMREquil_Input_React_ViewModel__grdStoic_Result_Molar_extent;
                    }
                    else if (opt_ext_delt == "DELT")
                    {
                        tmp = BelneLia.LanroVex.Localization.Properties.Resources.MMREquil_Input_React_ViewModel__grdStoic_Result_Temp_approach;
                    }

                    // The watch is kept and subscribed only when it recorded something; otherwise
                    // it is released.
                    if (!_dependencies.IsEmpty)
                        _dependencies.PropertyDependencyChanged += _dependencies_PropertyDependencyChanged;
                    else
                        _dependencies = null;

                    // A new read-only data object is built on every read, so the cell always
                    // reflects the value read just now.
                    return new BelneLia.CydaRa.CxsViewModel.ViewData.CxvManualVariableData() { Value = tmp, IsReadOnly = true };
                }
            }

            //プロパティの依存関係にあるデータの値がViewから変更されたとき
            private void _dependencies_PropertyDependencyChanged(object sender, EventArgs e)
            {
                // Raising the change makes the binding read cboSpec_Type again, and that read
                // records the dependencies afresh.
                OnPropertyChanged("cboSpec_Type");
            }
            /// <summary>
            /// The row's reaction number is read as a read-only integer from its COEF child; GetId
            /// uses this value as the row's id.
            /// </summary>
            public static readonly CxvPropertyDeclaration txtRxnno_reacno_Property = CxvPropertyDeclaration.Register("txtRxnno_reacno", typeof(grdSToic_GridData_ItemTemplate), new CxvVariableProperty() { DataPath = "@main.Input.COEF.@RxnNo", ExposeAs = CxvVariableTypeCode.Int, IsReadOnly = true });
            public object txtRxnno_reacno { get { return GetValue(txtRxnno_reacno_Property); } }
            /// <summary>
            /// This and StoicMain_RxnString bind the same reaction node; only this one is
            /// read-only.
            /// </summary>
            public static readonly CxvPropertyDeclaration stcStoic_RxnNo_Property = CxvPropertyDeclaration.Register("stcStoic_RxnNo", typeof(grdSToic_GridData_ItemTemplate), new CxvVariableProperty() { DataPath = "@main.Custom.Reactions.@RxnNo", IsReadOnly = true });
            public object stcStoic_RxnNo { get { return GetValue(stcStoic_RxnNo_Property); } }
            public static readonly CxvPropertyDeclaration StoicMain_RxnString_Property = CxvPropertyDeclaration.Register("StoicMain_RxnString", typeof(grdSToic_GridData_ItemTemplate), new CxvVariableProperty() { DataPath = "@main.Custom.Reactions.@RxnNo" });
            public object StoicMain_RxnString { get { return GetValue(StoicMain_RxnString_Property); } }
            /// <summary>
            /// Turns the txtRxnno_reacno value into a string. That string is the id handed to the
            /// edit form and to the delete.
            /// </summary>
            public string GetId()
            {
                return BelneLia.CydaRa.CxsConverter.ValueToString(ResolveViewPropertyPath("txtRxnno_reacno.Value"));
            }
            //</xnd-config>
        }



        private ICommand _cmdNew_Command;
        /// <summary>
        /// Each command getter creates its delegate command on first use and returns that same
        /// instance afterwards.
        /// </summary>
        public ICommand cmdNew_Command
        {
            get
            {
                if (_cmdNew_Command == null)
                {
                    _cmdNew_Command = new CxvDelegateCommand<object>(cmdNew_CommandExecute);
                }
                return _cmdNew_Command;
            }
        }

        private ICommand _cmdEdit_Command;
        public ICommand cmdEdit_Command
        {
            get
            {
                if (_cmdEdit_Command == null)
                {
                    _cmdEdit_Command = new CxvDelegateCommand<object>(cmdEdit_CommandExecute);
                }
                return _cmdEdit_Command;
            }
        }

        private ICommand _cmdDelete_Command;
        public ICommand cmdDelete_Command
        {
            get
            {
                if (_cmdDelete_Command == null)
                {
                    _cmdDelete_Command = new CxvDelegateCommand<object>(cmdDelete_CommandExecute);
                }
                return _cmdDelete_Command;
            }
        }

        #endregion properties

        #region commands

        /// <summary>
        /// Adds a COEF child and opens the form for it. The new id is the smallest number from 1 up
        /// to the child count that is not yet an id, or count + 1 if there is none. The child goes
        /// at position count. For example, ids "1","3" give count 2, and 2 is missing, so the id is
        /// 2 and the index is 2; ids "1","2" give id 3. Ids are compared as strings, so an id such
        /// as "01" does not match 1.
        /// </summary>
        private void cmdNew_CommandExecute(object parameter)
        {
            string COEF_nodename = "@main.Input.COEF";
            var child_ids_obj = ExpandDataPathAndGet(COEF_nodename, "child_ids");
            var child_ids = BelneLia.CydaRa.CxsConverter.ValueToStringArray(child_ids_obj);
            int COEF_NumReaction = 0;
            int newId = 0;
            int newIndex = 0;
            // 子ノードが見当たらない時
            if (child_ids != null)
                COEF_NumReaction = child_ids.Length;
            // A null child-id array counts as zero children, so the first reaction gets id 1 at
            // index 0.
            if (COEF_NumReaction == 0)
            {
                newId = 1;
                newIndex = 0;
            }
            else
            {
                List<string> existChildIdsList = new List<string>(child_ids);
                // 全部
                newId = existChildIdsList.Count + 1;
                for (int i = 1; i <= existChildIdsList.Count; ++i)
                {
                    if (!existChildIdsList.Contains(i.ToString()))
                    {
                        newId = i;
                        break;
                    }
                }
                // The new child always goes after the existing ones, whatever id it receives.
                newIndex = existChildIdsList.Count;
            }

            //新規の反応式の ID を用意
            AddChild(COEF_nodename, newIndex);
            // The new node is addressed by its position (#index), because its id is set only by
            // this call.
            ExpandDataPathAndSet(COEF_nodename + ".#" + newIndex.ToString(), "id", newId);

            //反応式ダイヤログをDBモードで表示（編集ではない）    
            DisplayDBEditForm(newId.ToString());
        }

        /// <summary>
        /// Editing needs at least one selected record; otherwise a message is shown and nothing
        /// else happens.
        /// </summary>
        private void cmdEdit_CommandExecute(object parameter)
        {
            if (_allSelectedRecordsCount <= 0)
            {
                ShowMessageBox(
                    new BelneLia.CydaRa.CxsViewModel.CompositeEvents.ShowMessageBoxEventArgs
                    {
                        Message = BelneLia.LanroVex.Localization.Properties.Resources.MMRGibbs_Setup_Restri_ViewModel__EditReaction_Message,
                        MsgBoxButton = MessageBoxButton.OK,
                        MsgBoxImage = MessageBoxImage.Hand
                    });
                return;
            }

            // Only the first selected id is read, so with several rows selected only the first
            // opens in the form.
            var ids = GetSelectedIds();
            var it = ids.GetEnumerator();
            if (it.MoveNext())
            {
                string id = it.Current;
                DisplayDBEditForm(id);
            }

        }
        private void cmdDelete_CommandExecute(object parameter)
        {
            if (_allSelectedRecordsCount <= 0)
            {
                ShowMessageBox(
                    new BelneLia.CydaRa.CxsViewModel.CompositeEvents.ShowMessageBoxEventArgs
                    {
                        Message = BelneLia.LanroVex.Localization.Properties.Resources.MMRGibbs_Setup_Restri_ViewModel__DeleteReaction_Message,
                        MsgBoxButton = MessageBoxButton.OK,
                        MsgBoxImage = MessageBoxImage.Asterisk
                    });
                return;
            }
            var ids = GetSelectedIds();

            // Reading the lazy id sequence into a collection means all row ids are taken from the
            // grid before any child is deleted.
            System.Collections.ObjectModel.Collection<String> ids_Col = new System.Collections.ObjectModel.Collection<String>();
            foreach (var id in ids)
                ids_Col.Add(id);
            DeleteChildren("@main.Input.COEF", ids_Col, false);

        }
        #endregion commands


        /// <summary>
        /// Does the same as edit but skips the selected-count check; if no row indexes are
        /// selected, nothing opens.
        /// </summary>
        private void grid_RowDoubleClickCommandExecute(object parameter)
        {
            var ids = GetSelectedIds();
            var it = ids.GetEnumerator();
            if (it.MoveNext())
            {
                string id = it.Current;
                DisplayDBEditForm(id);
            }

        }
        private ICommand _grid_RowDoubleClickCommand;
        public ICommand grid_RowDoubleClickCommand
        {
            get
            {
                if (_grid_RowDoubleClickCommand == null)
                {
                    _grid_RowDoubleClickCommand = new CxvDelegateCommand<object>(grid_RowDoubleClickCommandExecute);
                }
                return _grid_RowDoubleClickCommand;
            }
        }

        /// <summary>
        /// The edit and delete guards read this field. It changes only through
        /// AllSelectedRecordsCount.
        /// </summary>
        int _allSelectedRecordsCount;
        public int AllSelectedRecordsCount
        {
            get { return _allSelectedRecordsCount; }
            set
            {
                // Setting the same value again raises neither the event nor the property change.
                if (value != _allSelectedRecordsCount)
                {
                    _allSelectedRecordsCount = value;
                    OnAllSelectedRecordsCountChanged();
                }
            }
        }
        public event EventHandler AllSelectedRecordsCountChanged;

        /// <summary>
        /// The plain event is raised first, then the binding notification.
        /// </summary>
        private void OnAllSelectedRecordsCountChanged()
        {
            if (AllSelectedRecordsCountChanged != null)
                AllSelectedRecordsCountChanged(this, EventArgs.Empty);

            OnPropertyChanged("AllSelectedRecordsCount");
        }

        /// <summary>
        /// Must be assigned before an edit, delete or double-click runs, because GetSelectedIds
        /// iterates it directly. Assigning it raises no change notification.
        /// </summary>
        System.Collections.ObjectModel.ObservableCollection<int> _SelectedRowIndexes;

        public System.Collections.ObjectModel.ObservableCollection<int> SelectedRowIndexes
        {
            get { return _SelectedRowIndexes; }
            set { _SelectedRowIndexes = value; }
        }

        /// <summary>
        /// Runs lazily: each selected position is looked up in the grid's row list and mapped to
        /// that row's id. The indexes are positions in the grid, not reaction ids.
        /// </summary>
        IEnumerable<string> GetSelectedIds()
        {
            var gridData = grdSToic_GridData as System.Collections.IList;
            foreach (var position in SelectedRowIndexes)
            {
                var itemTemplate = gridData[position] as grdSToic_GridData_ItemTemplate;
                yield return itemTemplate.GetId();
            }
        }

        /// <summary>
        /// Maps a single row position to its reaction id in the same way GetSelectedIds does.
        /// </summary>
        string GetId(int position)
        {
            var gridData = grdSToic_GridData as System.Collections.IList;
            var itemTemplate = gridData[position] as grdSToic_GridData_ItemTemplate;
            return itemTemplate.GetId();
        }

        /// <summary>
        /// Opens MMRGibbs_DB_Edit for one reaction, with its help settings, localized short name
        /// and the REAC completion path.
        /// </summary>
        void DisplayDBEditForm(string rxnNo)
        {
            var args = new BelneLia.LanroVex.MMControls.CompositeEvents.DisplayFormEventArgs
            {
                FormType = typeof(MMRGibbs_DB_Edit),
                LegacyFlags = 0,
                HelpId = 66,
                HelpFile = "rgibbs.hlp",
                ShowPrompts = true,
                ShortName = BelneLia.LanroVex.Localization.Properties.Resources.MMRGibbs_Setup_Restri_ViewModel__DBEditForm_ShortName,
                CompleteDataPaths = new string[] { "REAC" }
            };
            
            // The RXNNO parameter carries the reaction id that the form is opened for.
            args.Parameters.Add("RXNNO", rxnNo.ToString());
            this.DisplayForm(args);
        }


        static MMRGibbs_Setup_Restri_ViewModel()
        {
        }
    }
}
