namespace BelneLia.LanroVex.MMForms.Reactions.Reactions.Stepgrowth
{
    using System;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.Runtime.CompilerServices;
    using System.Windows;
    using System.ComponentModel;
    using System.Linq;
    using BelneLia.CydaRa;
    using BelneLia.CydaRa.CxsViewModel;
    using BelneLia.CydaRa.CxsViewModel.CompositeEvents;
    using BelneLia.CydaRa.CxsViewModel.ViewData;
    using BelneLia.LanroVex.MMControls;
    using BelneLia.LanroVex.Localization.Properties;
    using BelneLia.LanroVex.MMControls.CompositeEvents;
    using static BelneLia.CydaRa.CxsConverter;

    public class MMStepgrow_React_UReact_ViewModel : MMTabPageViewModel
    {
        #region Variable Definitions

        #region Property Declarations
        public static CxvPropertyDeclaration cmdRxnEditCanExecuteProperty = 
            CxvPropertyDeclaration.Register("cmdRxnEditCanExecute", typeof(MMStepgrow_React_UReact_ViewModel), 
                new CxvLogicalProperty
                {
                    Tests =
                    {
                        new CxvLogicalTest
                        {
                            DataPath = "@main.Input.COEF",
                            DataAttribute="child_count",
                            Operator = CxvLogicalOperator.GreaterThan,
                            Value="0"
                        }
                    },
                    Operator = CxvLogicalOperator.And
                });
        public static readonly CxvPropertyDeclaration grdReacList_GridData_Property = CxvPropertyDeclaration.Register("grdReacList_GridData", typeof(MMStepgrow_React_UReact_ViewModel), new CxvVectorProperty
        {
            ItemType = typeof(grdReacList_GridData_ItemTemplate), 
            IndexBasis = new CxvChildCountIndexBasis
            {
                DataPath = "@main.Input.COEF", 
                UseChildId = true, 
                ProxyRow = false, 
                Name = "ReacNo"
            }
        });

        #endregion
        #endregion
        #region Variables
        private ObservableCollection<int> _GrayedOutRowIds = new ObservableCollection<int>();
        private System.Windows.Input.ICommand _cmdDelete_Command;
        private System.Windows.Input.ICommand _cmdRxnAdd_Command;
        private System.Windows.Input.ICommand _cmdRxnEdit_Command;
        private ObservableCollection<int> _selectedRowIndexes;

        #region Commands

        public System.Windows.Input.ICommand cmdDelete_Command
        {
            get
            {
                if (_cmdDelete_Command == null)
                {
                    _cmdDelete_Command = new CxvDelegateCommand<object>(this.cmdDelete_CommandExecute);
                }
                return _cmdDelete_Command;

            }
        }
        public System.Windows.Input.ICommand cmdRxnAdd_Command
        {
            get
            {
                if (_cmdRxnAdd_Command == null)
                {
                    _cmdRxnAdd_Command = new CxvDelegateCommand<object>(this.cmdRxnAdd_CommandExecute);
                }
                return _cmdRxnAdd_Command;

            }
        }

        private void cmdDelete_CommandExecute(object parameter)
        {
            List<string> parameters = new List<string> { parameter as string };
            DeleteChildren(new[] { "@main.Input.COEF" }, parameters);
        }
        /// <summary>
        ///     For delete all multiple selected rows, it will go through every selectedrow and try to delete.
        ///     If the user cancels the deletion, it will jump out the loop.
        ///     If the user selects 'All', then leftover selectedrows will be deleted as well and jump out the loop.
        /// </summary>
        private void DeleteChildren(IEnumerable<string> parentPath, IEnumerable<string> children)
        {
            var msg = Resources.MsgBox_Message48;

            bool deleteAll = false;
            var need_delete = new List<string>();
            for (var i = 0; i < children.Count(); i++)
            {
                if(deleteAll)
                {
                    need_delete.Add(children.ElementAt(i));
                    continue;
                }
                msg = string.Format(Resources.MsgBox_Message48, children.ElementAt(i));
                var showMsgArgs = new ShowMMMessageBoxEventArgs
                                  {
                                      Title = Resources.MsgBox_Title_Confirm,
                                      Message = msg,
                                      MsgBoxButton = children.Count() == 1
                                                         ? (int) MB.mbYesNo
                                                         : (int) MB.mbYesNoAllCancel,
                                      MsgBoxImage = (int) MBImage.mbimgQuestion,
                                      DialogResult = (int) MsgBoxResult.mbrOK
                                  };
                ShowMMMessageBox(showMsgArgs);
                
                if(children.Count() == 1)
                {
                    if (showMsgArgs.DialogResult == (int)MsgBoxResult.mbrYes || showMsgArgs.DialogResult == (int)MsgBoxResult.mbrOK)
                    {
                        need_delete.Add(children.ElementAt(i));
                    }
                }
                else
                {
                    deleteAll = showMsgArgs.DialogResult == (int)MsgBoxResult.mbrAll;
                    var stop = showMsgArgs.DialogResult == (int)MsgBoxResult.mbrNoAll;
                    if (showMsgArgs.DialogResult == (int)MsgBoxResult.mbrYes || deleteAll )
                    {
                        need_delete.Add(children.ElementAt(i));
                    }
                    if (stop)
                    {
                        break;
                    }
                    if(showMsgArgs.DialogResult == (int)MsgBoxResult.mbrCancel)
                    {
                        need_delete.Clear();
                        break;
                    }
                }
                
            } 

            if (need_delete.Count > 0)
            {
                foreach (var item in need_delete)
                {
                    foreach (var prefix in parentPath)
                    {
                        InvokeAction(prefix, "DeleteChild", true, new object[] { item });
                    }
                }
                UpdateDisplay(null);
                UpdateAll();
            }
        }

        private void cmdRxnAdd_CommandExecute(object parameter)
        {
            var args = new DisplayFormEventArgs
                            {
                                FormProgId = "MMStepgrow.MMStepgrow_React_Add",
                                LegacyFlags = 0,
                                HelpId = 75,
                                HelpFile = "polyfrms.hlp",
                                ShowPrompts = true,
                                ShortName = Resources.ShortName_Edit_Stoichiometry,
                                CompleteDataPaths = new[] { "REAC1", "RXNRSC", "RXNPSC", "KIN" },
                                ResizeMode = System.Windows.ResizeMode.CanResize
                            };

            var count = ValueToInt32(ExpandDataPathAndGet("@main.Input.COEF", "child_count"));
            if (!count.HasValue) count = 0;
            AddChild("@main.Input.COEF", count.Value);
            var rxnno = 0;
            var ids = CxsConverter.ValueToStringArray(ExpandDataPathAndGet("@main.Input.COEF", "child_ids"));
            if (ids != null)
            {
                foreach (var id in ids)
                {
                    int num;
                    if (Int32.TryParse(id, out num))
                    {
                        if (num > rxnno) rxnno = num;
                    }
                }
            }
            ExpandDataPathAndSet("@main.Input.COEF.#" + count.ToString(), "id", rxnno + 1);
            args.Parameters.Add("RXNNO", rxnno + 1);
            DisplayForm(args);
        }
        public System.Windows.Input.ICommand cmdRxnEdit_Command
        {
            get
            {
                if (_cmdRxnEdit_Command == null)
                {
                    _cmdRxnEdit_Command = new CxvDelegateCommand<object>(this.cmdRxnEdit_CommandExecute, this, cmdRxnEditCanExecuteProperty.Name + ".Value");
                }
                return _cmdRxnEdit_Command;

            }
        }
        public CxvLogicalPropertyData cmdRxnEditCanExecute { get { return GetValue(cmdRxnEditCanExecuteProperty) as CxvLogicalPropertyData; } }

        private void cmdRxnEdit_CommandExecute(object parameter)
        {
            var args = new DisplayFormEventArgs
            {
                FormProgId = "MMStepgrow.MMStepgrow_React_Add",
                LegacyFlags = 0,
                HelpId = 76,
                HelpFile = "polyfrms.hlp",
                ShowPrompts = true,
                ShortName = Resources.ShortName_Edit_Stoichiometry,
                CompleteDataPaths = new[] { "REAC1", "RXNRSC", "RXNPSC", "KIN" }
            };
            var rxnno = "1";
            if (_selectedRowIndexes != null && _selectedRowIndexes.Count > 0)
            {
                int selectrow = _selectedRowIndexes[0];
                rxnno = ((grdReacList_GridData as System.Collections.IList)[selectrow] as grdReacList_GridData_ItemTemplate).ResolveViewPropertyPath("txtDisUrno_Reacno.Value") as String;
            }
            args.Parameters.Add("RXNNO", rxnno);
            DisplayForm(args);
        }
        private void cmdRxnParam_CommandExecute(object parameter)
        {
        }

        #endregion
        #endregion
        #region Properties
        public ObservableCollection<int> SelectedRowIndexes
        {
            get { return _selectedRowIndexes; }
            set
            {
                if (value != _selectedRowIndexes)
                {
                    _selectedRowIndexes = value;
                }
            }
        }
        public object grdReacList_GridData { get { return GetValue(grdReacList_GridData_Property); } }
        public ObservableCollection<int> GrayedOutRowIds
        {
            get { return _GrayedOutRowIds; }
            set
            {
                _GrayedOutRowIds = value;
            }
        }

        #endregion
        #region Methods

        protected override void OnUpdateData()
        {
            var ids = CxsConverter.ValueToStringArray(ExpandDataPathAndGet("@main.Input.COEF", "child_ids"));
            if (ids != null)
            {
                var rowIndex = 0;
                foreach (var id in ids)
                {
                    HiddenReacts(id, rowIndex);
                    rowIndex ++;
                }
            }

            base.OnUpdateData();
        }

        private void HiddenReacts(string rownum, int rowIndex)
        {
            var s = ValueToString(ExpandDataPathAndGet("@main.Input.INURXP." + rownum, "value"));
            ExpandDataPathAndSet("@main.Input.INURXA." + rownum, "value", s);
            var ss = CxsConverter.ValueToStringArray(ExpandDataPathAndGet("@main.Input.INURX." + rownum, "child_ids"));
            if(ss != null)
            {
                foreach (string s1 in ss)
                {
                    ExpandDataPathAndSet("@main.Input.INURX." + rownum + "." + s1, "value", s);
                }
            }
            var sss = CxsConverter.ValueToStringArray(ExpandDataPathAndGet("@main.Input.INURX1." + rownum, "child_ids"));
            if(sss != null)
            {
                foreach (string ss1 in sss)
                {
                    ExpandDataPathAndSet("@main.Input.INURX1." + rownum + "." + ss1 ,"value", s);
                }
            }
            if (s == "YES")
            {
                GrayedOutRowIds.Remove(rowIndex);
            }
            else if (s == "NO")
            {
                if (!GrayedOutRowIds.Contains(rowIndex))
                    GrayedOutRowIds.Add(rowIndex);
            }
        }

        #region Item Templates
        public class grdReacList_GridData_ItemTemplate : MMViewModel
        {
            #region Property Declarations
            public static readonly CxvPropertyDeclaration txtDisUrno_Reacno_Property = CxvPropertyDeclaration.Register("txtDisUrno_Reacno", typeof(grdReacList_GridData_ItemTemplate), new CxvParameterProperty { Parameter = "ReacNo", IsReadOnly = true, IsCalculated = true });
            public static CxvPropertyDeclaration chkActive_var1_Property = 
                CxvPropertyDeclaration.Register("chkActive_var1", typeof(grdReacList_GridData_ItemTemplate),
                                                new CxvBooleanProperty
                                                {
                                                    DataPath = "@main.Input.INURXP.@ReacNo",
                                                    TrueValue = "YES",
                                                    FalseValue = "NO",
                                                    DefaultValue = true
                                                });
            #endregion
            #region Properties
            public object txtDisUrno_Reacno { get { return GetValue(txtDisUrno_Reacno_Property); } }
            public object chkActive_var1 { get { return GetValue(chkActive_var1_Property); } }
            #endregion

            private readonly CxvPropertyWatch _watch2 = new CxvPropertyWatch();
            private readonly CxvPropertyWatch _watch1 = new CxvPropertyWatch();

            #region Properties
            public string ReactantsText
            {
                get
                {
                    if (!_watch2.IsEmpty)
                    {
                        _watch2.Clear();
                    }

                    string result = "";

                    var ids = CxsConverter.ValueToStringArray(ExpandDataPathAndGet("@main.Input.COEF.@ReacNo", "child_ids", null, _watch2));
                    if (ids != null)
                    {
                        foreach (var id in ids)
                        {
                            var val = ValueToDouble(ExpandDataPathAndGet("@main.Input.COEF.@ReacNo." + id, "value", null, _watch2));
                            if (val != null)
                            {
                                val = Math.Abs(val.Value);
                                if (val == 1)
                                {
                                    result += id;
                                }
                                else
                                {
                                    result += val.ToString();
                                    result += " ";
                                    result += id;
                                }

                                result += " + ";
                            }
                        }

                        if (result.Length > 3 && result.Substring(result.Length - 3).Equals(" + "))
                        {
                            result = result.Remove(result.Length - 3);
                        }
                    }

                    if (!_watch2.IsEmpty)
                    {
                        _watch2.PropertyDependencyChanged += _watch2_PropertyDependencyChanged;
                    }

                    return result;
                }
            }

            void _watch2_PropertyDependencyChanged(object sender, EventArgs e)
            {
                OnPropertyChanged("Reactants_var");
            }

            public string ProductsText
            {
                get
                {
                    if (!_watch1.IsEmpty)
                    {
                        _watch1.Clear();
                    }

                    string result = "";

                    var ids = CxsConverter.ValueToStringArray(ExpandDataPathAndGet("@main.Input.COEF1.@ReacNo", "child_ids", null, _watch1));
                    if (ids != null)
                    {
                        foreach (var id in ids)
                        {
                            var val = ValueToDouble(ExpandDataPathAndGet("@main.Input.COEF1.@ReacNo." + id, "value", null, _watch1));
                            if (val != null)
                            {
                                val = Math.Abs(val.Value);
                                if (val == 1)
                                {
                                    result += id;
                                }
                                else
                                {
                                    result += val.ToString();
                                    result += " ";
                                    result += id;
                                }

                                result += " + ";
                            }
                        }

                        if (result.Length > 3 && result.Substring(result.Length - 3).Equals(" + "))
                        {
                            result = result.Remove(result.Length - 3);
                        }
                    }

                    if (!_watch1.IsEmpty)
                    {
                        _watch1.PropertyDependencyChanged += _watch1_PropertyDependencyChanged;
                    }

                    return result;
                }
            }

            void _watch1_PropertyDependencyChanged(object sender, EventArgs e)
            {
                OnPropertyChanged("Products_var");
            }
            public object Arrow_var { get { return new CxvManualVariableData { Value = "->", IsReadOnly = true, IsCalculated = true }; } }
            public object Reactants_var { get { return new CxvManualVariableData { IsReadOnly = true, IsCalculated = true, Value = ReactantsText }; } }
            public object Products_var { get { return new CxvManualVariableData { IsReadOnly = true, IsCalculated = true, Value = ProductsText }; } }
            #endregion
        }


        #endregion
        #endregion
    }
}
