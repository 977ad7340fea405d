/*
 * Backs a grid indexed by the children of the "@main" node: grdChild_GridData yields one
 * grdChild_GridData_ItemTemplate row per index, exposing that node's value and its read-only
 * status attribute. Edit, delete and rename act on the rows in SelectedRowIndexes and are gated by
 * AllSelectedRecordsCount, while import needs no selection. A change of that count passes through
 * OnAllSelectedRecordsCountChanged into the OnPropertyChanged override, which writes
 * cmdEditEnable, cmdDeleteEnable and cmdRenameEnable as "0" or "1"; the matching _Enable logical
 * properties test those parameters, and the commands read them through their enable paths. Neither
 * SelectedRowIndexes nor AllSelectedRecordsCount is assigned in this class, so the view must keep
 * both current.
 */
namespace BelneLia.LanroVex.MMForms.PhysicalProperties.CO_Package
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.Linq;
    using System.Windows;
    using System.Windows.Input;
    using BelneLia.LanroVex.Localization.Properties;
    using BelneLia.CydaRa;
    using BelneLia.CydaRa.CxsViewModel;
    using BelneLia.CydaRa.CxsViewModel.CompositeEvents;
    using BelneLia.LanroVex.MMControls;

    /// <summary>
    /// MMCOPackage_List1D ViewModel
    /// </summary>
    public class MMCOPackage_List1D_ViewModel
        : MMTabPageViewModel
    {

        #region grdChild
        /// <summary>
        /// grdChild_Item 
        /// </summary>
        public class grdChild_GridData_ItemTemplate
            : MMViewModel
        {
            #region Properties
            /// <summary>
            /// txtName_var1 Property
            /// </summary>
            public static readonly CxvPropertyDeclaration txtName_var1_Property = CxvPropertyDeclaration.Register("txtName_var1", typeof(grdChild_GridData_ItemTemplate), new CxvVariableProperty
            {
                ExposeAs = CxvVariableTypeCode.CHARDOUBLE,
                DataPath = "@main.@y",
            });

            /// <summary>
            /// Gets the txtName_var1 value.
            /// </summary>
            /// <value>
            /// The txtName_var1 (CxvVariableProperty).
            /// </value>
            public object txtName_var1
            {
                // Each read goes through GetValue against the variable property bound to
                // "@main.@y", where y is the index named by the grid's index basis for this row.
                get
                {
                    return this.GetValue(txtName_var1_Property);
                }
            }

            /// <summary>
            /// Returns the row's identifier by resolving the Value of txtName_var1 and converting
            /// it with CxsConverter.ValueToString; the outer view model builds node paths and
            /// delete lists from it.
            /// </summary>
            public string GetId()
            {
                return CxsConverter.ValueToString(ResolveViewPropertyPath("txtName_var1.Value"));
            }


            /// <summary>
            /// cboStatus_Status Property
            /// </summary>
            public static CxvPropertyDeclaration cboStatus_Status_Property = CxvPropertyDeclaration.Register("cboStatus_Status", typeof(grdChild_GridData_ItemTemplate), new CxvVariableProperty
            {
                ExposeAs = CxvVariableTypeCode.CHAR,
                DataPath = "@main.@y",
                DataAttribute = "status",
                IsReadOnly = true,

            });

            /// <summary>
            /// Gets the cboStatus_Status value.
            /// </summary>
            /// <value>
            /// The cboStatus_Status (CxvVariableProperty).
            /// </value>
            public object cboStatus_Status
            {
                // Reads the "status" attribute of the same "@main.@y" node that txtName_var1 is
                // bound to, through a declaration flagged IsReadOnly.
                get
                {
                    return this.GetValue(cboStatus_Status_Property);
                }
            }


            #endregion // Properties
        }
        #endregion // grdChild

        #region Commands
        /// <summary>
        /// cmdAdd_Command Property
        /// </summary>
        public ICommand cmdAdd_Command
        {
            // Created on first read and cached in _cmdAdd_Command, so every binding gets the same
            // instance; it is built from the execute delegate alone, with no enable path.
            get
            {
                if (this._cmdAdd_Command == null)
                {
                    this._cmdAdd_Command = new CxvDelegateCommand<Object>
                    (
                        this.cmdAdd_CommandExecute
                    );
                }
                return this._cmdAdd_Command;
            }
        }
        private ICommand _cmdAdd_Command;

        /// <summary>
        /// cmdEdit_Command Property
        /// </summary>
        public ICommand cmdEdit_Command
        {
            get
            {
                if (this._cmdEdit_Command == null)
                {
                    // The extra arguments tie the command to this view model's
                    // "cmdEdit_Enable.Value", the logical property whose test compares the
                    // cmdEditEnable parameter with "1".
                    this._cmdEdit_Command = new CxvDelegateCommand<Object>
                    (
                        this.cmdEdit_CommandExecute
                        , this
                        , "cmdEdit_Enable.Value"
                    );
                }
                return this._cmdEdit_Command;
            }
        }
        private ICommand _cmdEdit_Command;

        /// <summary>
        /// cmdDelete_Command Property
        /// </summary>
        public ICommand cmdDelete_Command
        {
            get
            {
                if (this._cmdDelete_Command == null)
                {
                    this._cmdDelete_Command = new CxvDelegateCommand<Object>
                    (
                        this.cmdDelete_CommandExecute
                        , this
                        , "cmdDelete_Enable.Value"
                    );
                }
                return this._cmdDelete_Command;
            }
        }
        private ICommand _cmdDelete_Command;

        /// <summary>
        /// cmdRename_Command Property
        /// </summary>
        public ICommand cmdRename_Command
        {
            get
            {
                if (this._cmdRename_Command == null)
                {
                    // Bound to "cmdRename_Enable.Value", which turns on for any nonzero selection
                    // count, so the single-selection rule is checked again when the command runs.
                    this._cmdRename_Command = new CxvDelegateCommand<Object>
                    (
                        this.cmdRename_CommandExecute
                        , this
                        , "cmdRename_Enable.Value"
                    );
                }
                return this._cmdRename_Command;
            }
        }
        private ICommand _cmdRename_Command;

        /// <summary>
        /// cmdImport_Command Property
        /// </summary>
        public ICommand cmdImport_Command
        {
            get
            {
                if (this._cmdImport_Command == null)
                {
                    this._cmdImport_Command = new CxvDelegateCommand<Object>
                    (
                        this.cmdImport_CommandExecute
                    );
                }
                return this._cmdImport_Command;
            }
        }
        private ICommand _cmdImport_Command;
        #endregion


        private void cmdAdd_CommandExecute(Object parameter)
        {
        }

        /// <summary>
        /// With AllSelectedRecordsCount of exactly 1, takes the first selected row index, looks up
        /// its id and calls GoToNode with ".!" plus the id, so an id of "P2" gives ".!P2"; a count
        /// of 0 or 2 shows MsgBox_Message20 instead.
        /// </summary>
        private void cmdEdit_CommandExecute(Object parameter)
        {
            // The guard tests AllSelectedRecordsCount but the index comes from SelectedRowIndexes,
            // so that collection must be non-null and hold at least one entry whenever the count
            // is 1.
            if (AllSelectedRecordsCount != 1)
            {
                ShowMessageBox(new ShowMessageBoxEventArgs { Message = Resources.MsgBox_Message20 });
                return;
            }

            var position = SelectedRowIndexes[0];
            var id = GetId(position);
            var path = @".!" + id;
            GoToNode(path);
        }

        private void cmdDelete_CommandExecute(Object parameter)
        {
            if (AllSelectedRecordsCount < 1)
            {
                return;
            }

            // Builds a highest-first copy of the selected indexes by insertion: each index goes in
            // front of the first entry it exceeds, or at the end if it exceeds none. Selection 2,
            // 5, 1 grows as [2], [5, 2], [5, 2, 1]; an equal index passes over its twin, so a
            // repeated 3 is kept twice.
            List<int> grdChild_GridData_RevSelectedRowIndexes = new List<int>();
            foreach (int item in SelectedRowIndexes)
            {
                if (grdChild_GridData_RevSelectedRowIndexes.Count <= 0)
                {
                    grdChild_GridData_RevSelectedRowIndexes.Add(item);
                    continue;
                }

                bool isAdd = false;
                for (int i = 0; i < grdChild_GridData_RevSelectedRowIndexes.Count; i++)
                {
                    if (item <= grdChild_GridData_RevSelectedRowIndexes[i])
                    {
                        continue;
                    }

                    grdChild_GridData_RevSelectedRowIndexes.Insert(i, item);
                    isAdd = true;
                    break;
                }
                if (!isAdd)
                {
                    grdChild_GridData_RevSelectedRowIndexes.Add(item);
                }
            }

            // All ids are read before DeleteChildren runs, so each comes from the rows as they
            // stood before any removal, ordered from the highest row index down.
            Collection<string> childIds = new Collection<string>();
            for (int i = 0; i < grdChild_GridData_RevSelectedRowIndexes.Count; i++)
            {
                childIds.Add(GetId(grdChild_GridData_RevSelectedRowIndexes[i]));
            }

            DeleteChildren("@main", childIds);
        }

        private void cmdRename_CommandExecute(Object parameter)
        {
            if (AllSelectedRecordsCount != 1)
            {
                ShowMessageBox(new ShowMessageBoxEventArgs { Message = Resources.MsgBox_Message27, Title = Resources.MsgBox_Title_LanroVex, MsgBoxButton = MessageBoxButton.OK });
                return;
            }

            var position = SelectedRowIndexes[0];
            var id = GetId(position);
            ShowRenameChildDialog("@main", ref id);
        }

        private void cmdImport_CommandExecute(Object parameter)
        {
            this.Import("@main");
        }

        /// <summary>
        /// The setter acts only on a real change: going from 0 to 2 raises the event and the
        /// notification, while writing 2 again does nothing and leaves the enable parameters as
        /// they were.
        /// </summary>
        public int AllSelectedRecordsCount
        {
            get
            {
                return allSelectedRecordsCount;
            }
            set
            {
                if (value != allSelectedRecordsCount)
                {
                    allSelectedRecordsCount = value;
                    OnAllSelectedRecordsCountChanged();
                }
            }
        }

        public event EventHandler AllSelectedRecordsCountChanged;

        /// <summary>
        /// Raises the event first and then OnPropertyChanged, so event handlers run before the
        /// override below rewrites the enable parameters.
        /// </summary>
        private void OnAllSelectedRecordsCountChanged()
        {
            if (AllSelectedRecordsCountChanged != null)
            {
                AllSelectedRecordsCountChanged(this, EventArgs.Empty);
            }
            OnPropertyChanged("AllSelectedRecordsCount");
        }

        private Int32 allSelectedRecordsCount;
        /// <summary>
        /// Lazily yields the id of each row in SelectedRowIndexes in the collection's order; each
        /// indexed row must be a grdChild_GridData_ItemTemplate for the cast to produce an item.
        /// </summary>
        private IEnumerable<string> GetSelectedIds()
        {
            var items = grdChild_GridData as IList;
            foreach (var rowIndex in SelectedRowIndexes)
            {
                var item = items[rowIndex] as grdChild_GridData_ItemTemplate;
                yield return item.GetId();
            }
        }

        /// <summary>
        /// Maps a grid row index to its id by treating grdChild_GridData as an IList; position must
        /// be a valid index into that list.
        /// </summary>
        private string GetId(int position)
        {
            var items = grdChild_GridData as IList;
            var item = items[position] as grdChild_GridData_ItemTemplate;
            return item.GetId();
        }

        private ObservableCollection<int> _SelectedRowIndexes;
        /// <summary>
        /// Plain get/set with no change notification, so replacing the collection does not update
        /// AllSelectedRecordsCount or the enable parameters.
        /// </summary>
        public ObservableCollection<int> SelectedRowIndexes
        {
            get { return _SelectedRowIndexes; }
            set { _SelectedRowIndexes = value; }
        }
        /// <summary>
        /// A count of 0 writes "0" to all three enable parameters, any other count writes "1"; a
        /// count of 3 thus enables edit and rename too, whose execute methods then refuse with a
        /// message. Every property name still reaches the base.
        /// </summary>
        protected override void OnPropertyChanged(string propertyName)
        {
            if (propertyName == "AllSelectedRecordsCount")
            {
                if (AllSelectedRecordsCount == 0)
                {
                    ResolveUpdateParameter("cmdEditEnable", "0");
                    ResolveUpdateParameter("cmdDeleteEnable", "0");
                    ResolveUpdateParameter("cmdRenameEnable", "0");
                }
                else
                {
                    ResolveUpdateParameter("cmdEditEnable", "1");
                    ResolveUpdateParameter("cmdDeleteEnable", "1");
                    ResolveUpdateParameter("cmdRenameEnable", "1");
                }
            }
            base.OnPropertyChanged(propertyName);
        }
        /// <summary>
        /// On the first update the three parameters are set to "0" before the base update runs, so
        /// edit, delete and rename start disabled; later updates leave them to the count handler.
        /// </summary>
        protected override void OnUpdateData()
        {
            if (IsInitialUpdate)
            {
                ResolveUpdateParameter("cmdEditEnable", "0");
                ResolveUpdateParameter("cmdDeleteEnable", "0");
                ResolveUpdateParameter("cmdRenameEnable", "0");
            }

            base.OnUpdateData();
        }



        /// <summary>
        /// grdChild_GridData Property
        /// </summary>
        public static readonly CxvPropertyDeclaration grdChild_GridData_Property = CxvPropertyDeclaration.Register("grdChild_GridData", typeof(MMCOPackage_List1D_ViewModel), new CxvVectorProperty
        {
            ItemType = typeof(grdChild_GridData_ItemTemplate),
            IndexBasis = new CxvChildCountIndexBasis
            {
                Name = "y",
                DataPath = "@main",
                UseChildId = true,
            },
        });

        /// <summary>
        /// Gets the grdChild_GridData value.
        /// </summary>
        /// <value>
        /// The grdChild_GridData (CxvVectorProperty).
        /// </value>
        public object grdChild_GridData
        {
            // Returns the row collection built by the vector property above; GetId and
            // GetSelectedIds treat it as an IList of grdChild_GridData_ItemTemplate.
            get
            {
                return this.GetValue(grdChild_GridData_Property);
            }
        }


        /// <summary>
        /// cmdEdit_Enable Property
        /// </summary>
        public static CxvPropertyDeclaration cmdEdit_Enable_Property = CxvPropertyDeclaration.Register("cmdEdit_Enable", typeof(MMCOPackage_List1D_ViewModel), new CxvLogicalProperty
        {
            Value = true,
            Tests = 
                {
                    new CxvLogicalTest
                    {
                        // This name has no underscore and must match the string passed to
                        // ResolveUpdateParameter exactly; the test passes when the parameter
                        // equals "1".
                        Parameter = "cmdEditEnable",
                        Operator = CxvLogicalOperator.Equal,
                        Value = "1",
                    },
                },
        });

        /// <summary>
        /// Gets the cmdEdit_Enable value.
        /// </summary>
        /// <value>
        /// The cmdEdit_Enable (CxvLogicalProperty).
        /// </value>
        public object cmdEdit_Enable
        {
            get
            {
                return this.GetValue(cmdEdit_Enable_Property);
            }
        }


        /// <summary>
        /// cmdDelete_Enable Property
        /// </summary>
        public static CxvPropertyDeclaration cmdDelete_Enable_Property = CxvPropertyDeclaration.Register("cmdDelete_Enable", typeof(MMCOPackage_List1D_ViewModel), new CxvLogicalProperty
        {
            Value = true,
            Tests = 
                {
                    new CxvLogicalTest
                    {
                        Parameter = "cmdDeleteEnable",
                        Operator = CxvLogicalOperator.Equal,
                        Value = "1",
                    },
                },
        });

        /// <summary>
        /// Gets the cmdDelete_Enable value.
        /// </summary>
        /// <value>
        /// The cmdDelete_Enable (CxvLogicalProperty).
        /// </value>
        public object cmdDelete_Enable
        {
            get
            {
                return this.GetValue(cmdDelete_Enable_Property);
            }
        }


        /// <summary>
        /// cmdRename_Enable Property
        /// </summary>
        public static CxvPropertyDeclaration cmdRename_Enable_Property = CxvPropertyDeclaration.Register("cmdRename_Enable", typeof(MMCOPackage_List1D_ViewModel), new CxvLogicalProperty
        {
            Value = true,
            Tests = 
                {
                    new CxvLogicalTest
                    {
                        // Follows cmdRenameEnable, which is written "1" for any nonzero count even
                        // though rename accepts only one row.
                        Parameter = "cmdRenameEnable",
                        Operator = CxvLogicalOperator.Equal,
                        Value = "1",
                    },
                },
        });

        /// <summary>
        /// Gets the cmdRename_Enable value.
        /// </summary>
        /// <value>
        /// The cmdRename_Enable (CxvLogicalProperty).
        /// </value>
        public object cmdRename_Enable
        {
            get
            {
                return this.GetValue(cmdRename_Enable_Property);
            }
        }

    }
}
