/*
 * Tab pages for binary-interaction parameters and for a route model's affected properties, each
 * tied to its view-model by setting ViewModelType before InitializeComponent. The search
 * view-model binds two combo-box choices to data paths and enables its search command only when
 * both are non-blank. It then looks for the first id among the child ids under
 * @main.Input.VALUE.@choice, and for the second id among that child's own child ids. On a match it
 * writes the first id back, appends both positions to a caller-supplied result list and closes the
 * form; otherwise it shows a warning and stays open. The affected-DB view-model shows a model name
 * and a grid with one row per child of the property list.
 */
namespace BelneLia.LanroVex.MMForms.PhysicalProperties.Parameters.Binary_Interaction.Scalar
{
    /// <summary>
    /// Interaction logic for MMParam_Bi_Sca_Inp_Param.xaml
    /// </summary>
    using System.Runtime.InteropServices;
    using BelneLia.LanroVex.MMControls;

    [ProgId("MMParam_Bi_Sca.MMParam_Bi_Sca_Inp_Param")]
    public partial class MMParam_Bi_Sca_Inp_Param : MMTabPage
    {
        #region Public Constructors

        public MMParam_Bi_Sca_Inp_Param()
        {
            // Creates and connects the view-model.
            ViewModelType = typeof(MMParam_Bi_Sca_Inp_Param_ViewModel);

            // Required for Visual Studio integration
            InitializeComponent();
        }

        #endregion Public Constructors
    }
}
namespace BelneLia.LanroVex.MMForms.PhysicalProperties.Parameters.Binary_Interaction.Scalar
{
    /// <summary>
    /// Interaction logic for MMParam_Bi_Sca_Search.xaml
    /// </summary>
    using System.Collections.Generic;
    using System.Runtime.InteropServices;
    using System.Windows.Input;
    using BelneLia.CydaRa;
    using BelneLia.CydaRa.CxsViewModel;
    using BelneLia.CydaRa.CxsViewModel.CompositeEvents;
    using BelneLia.CydaRa.CxsViewModel.ViewData;
    using BelneLia.LanroVex.Localization.Properties;
    using BelneLia.LanroVex.MMControls;

    /// <summary>
    /// Holds two selected ids plus a cancel and a search command, where the search command's
    /// enabled state comes from a logical property that tests both ids.
    /// </summary>
    public class MMParam_Bi_Sca_Search_ViewModel : MMTabPageViewModel
    {
        /// <summary>
        /// Created lazily by cmdCancel_Command and then reused.
        /// </summary>
        private ICommand _cmdCancel_Command;

        /// <summary>
        /// Second id of the pair, bound to the COMSEARCH2 choice; the search looks for it inside
        /// the row matched by the first id.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMComboBox1_cid1_Property = CxvPropertyDeclaration.Register("MMComboBox1_cid1", typeof(MMParam_Bi_Sca_Search_ViewModel), new CxvVariableProperty()
        {
            ExposeAs = CxvVariableTypeCode.Output,
            DataPath = "@main.Input.COMSEARCH2.@choice",
        });
        /// <summary>
        /// First id of the pair, bound to the COMSEARCH1 choice; it selects the row in which the
        /// second id is searched.
        /// </summary>
        public static readonly CxvPropertyDeclaration cboCID1_cid1_Property = CxvPropertyDeclaration.Register("cboCID1_cid1", typeof(MMParam_Bi_Sca_Search_ViewModel), new CxvVariableProperty()
        {
            ExposeAs = CxvVariableTypeCode.Output,
            DataPath = "@main.Input.COMSEARCH1.@choice",
        });

        private ICommand _cmdSearch_Command;

        /// <summary>
        /// True only when both combo values are non-blank, since the two tests are combined with
        /// And.
        /// </summary>
        public static CxvPropertyDeclaration cmdSearchCanExecuteProperty = CxvPropertyDeclaration.Register("cmdSearchCanExecute", typeof(MMParam_Bi_Sca_Search_ViewModel), new CxvLogicalProperty()
        {
            Operator = CxvLogicalOperator.And,
            Tests =
            {
                new CxvLogicalTest() {
                    // The path is built from the registered property name plus .Value, so it
                    // follows a rename of that declaration.
                    PropertyPath = MMComboBox1_cid1_Property.Name + ".Value",
                    Operator = CxvLogicalOperator.IsNotBlank,
                },
                new CxvLogicalTest() {
                    PropertyPath = cboCID1_cid1_Property.Name + ".Value",
                    Operator = CxvLogicalOperator.IsNotBlank,
                },
            },
        });

        public ICommand cmdCancel_Command
        {
            get
            {
                // Built on first read and cached, so every binding gets the same command object.
                if (_cmdCancel_Command == null)
                {
                    _cmdCancel_Command = new CxvDelegateCommand<object>(cmdCancel_CommandExecute);
                }
                return _cmdCancel_Command;
            }
        }

        private void cmdCancel_CommandExecute(object parameter)
        {
            this.CloseForm();
        }

        public object MMComboBox1_cid1
        {
            get
            {
                return this.GetValue(MMComboBox1_cid1_Property);
            }
        }

        public object cboCID1_cid1
        {
            get
            {
                return this.GetValue(cboCID1_cid1_Property);
            }
        }

        public ICommand cmdSearch_Command
        {
            get
            {
                if (_cmdSearch_Command == null)
                {
                    // Unlike cancel, this command also receives the view-model and the path
                    // cmdSearchCanExecute.Value, which is fed by both combo choices.
                    _cmdSearch_Command = new CxvDelegateCommand<object>(cmdSearch_CommandExecute, this, cmdSearchCanExecuteProperty.Name + ".Value");
                }
                return _cmdSearch_Command;
            }
        }

        public CxvLogicalPropertyData cmdSearchCanExecute
        {
            get
            {
                return this.GetValue(cmdSearchCanExecuteProperty) as CxvLogicalPropertyData;
            }
        }

        private void cmdSearch_CommandExecute(object parameter)
        {
            // Both ids are read through the registered property names as data-path roots, taking
            // their value attribute as strings.
            var CID1 = CxsConverter.ValueToString(this.ExpandDataPathAndGet("@cboCID1_cid1", "value"));
            var CID2 = CxsConverter.ValueToString(this.ExpandDataPathAndGet("@MMComboBox1_cid1", "value"));
            // A null collection skips the whole search, leaving canExecute false so the warning is
            // shown.
            var childIds = CxsConverter.ValueToStringCollection(this.ExpandDataPathAndGet("@main.Input.VALUE.@choice", "child_ids"));
            var canExecute = false;
            var rowIndex = -1;
            var brotherIndex = -1;
            if (childIds != null)
            {
                foreach (var child in childIds)
                {
                    // Only the row whose id equals CID1 is searched for CID2, using child_ids read
                    // from the path extended by that row's id.
                    if (CID1.Equals(child))
                    {
                        var brotherIds = CxsConverter.ValueToStringCollection(this.ExpandDataPathAndGet("@main.Input.VALUE.@choice." + child, "child_ids"));
                        if (brotherIds != null)
                        {
                            foreach (var brother in brotherIds)
                            {
                                if (CID2.Equals(brother))
                                {
                                    canExecute = true;
                                    // IndexOf returns the first position of each id, and since the
                                    // loops stop at the first match, both positions belong to it.
                                    // Example: childIds [A, B], CID1 B, B's child_ids [X, Y, Z]
                                    // and CID2 Z give rowIndex 1 and brotherIndex 2.
                                    rowIndex = childIds.IndexOf(child);
                                    brotherIndex = brotherIds.IndexOf(brother);
                                    break;
                                }
                            }
                        }
                    }
                    // The inner break leaves only the inner loop, so this check is what ends the
                    // outer loop after a match.
                    if (canExecute)
                    {
                        break;
                    }
                }
            }

            // Without a match the form stays open after the warning and the result list is not
            // touched.
            if (!canExecute)
            {
                this.ShowMessageBox(new ShowMessageBoxEventArgs()
                {
                    Message = Resources.MsgBox_Message37,
                    MsgBoxButton = System.Windows.MessageBoxButton.OK,
                    MsgBoxImage = System.Windows.MessageBoxImage.Exclamation,
                    Title = Resources.MsgBox_Title_Binary_Interaction
                });
                return;
            }

            // Stores the first id at the COMSEARCH1 choice, the same path cboCID1_cid1 is bound
            // to.
            this.ExpandDataPathAndSet("@main.Input.COMSEARCH1.@choice", "value", CID1);
            // The caller supplies a List<int> under the name result; the row position is appended
            // first, then the position within that row.
            var result = this.ResolveParameter("result") as List<int>;
            result.Add(rowIndex);
            result.Add(brotherIndex);
            this.CloseForm();
        }

        public MMParam_Bi_Sca_Search_ViewModel() : base() { }
    }
    [ProgId("MMParam_Bi_Sca.MMParam_Bi_Sca_Search")]
    public partial class MMParam_Bi_Sca_Search : MMTabPage
    {
        public MMParam_Bi_Sca_Search() : base()
        {
            // Creates and connects the view-model.
            ViewModelType = typeof(MMParam_Bi_Sca_Search_ViewModel);

            // Required for Visual Studio integration
            InitializeComponent();
        }
    }

}
namespace BelneLia.LanroVex.MMForms.PhysicalProperties.Option_Sets
{
    #region Using Directives

    using System;
    using System.Runtime.InteropServices;
    using System.Windows.Input;
    using BelneLia.CydaRa.CxsViewModel;
    using BelneLia.LanroVex.MMControls;

    #endregion Using Directives

    /// <summary>
    /// Shows a model name and a list of affected properties; the single command only closes the
    /// form.
    /// </summary>
    public class MMRouteModel_Affected_DB_ViewModel : MMTabPageViewModel
    {
        private ICommand _cmdClose_Command;

        public static readonly CxvPropertyDeclaration MMLBUText1_var1_Property = CxvPropertyDeclaration.Register("MMLBUText1_var1", typeof(MMRouteModel_Affected_DB_ViewModel), new CxvVariableProperty()
        {
            DataPath = "@main.Input.MODELNAME.@rowy",
        });
        public static readonly CxvPropertyDeclaration MMScrollArea1_GridData_Property = CxvPropertyDeclaration.Register("MMScrollArea1_GridData", typeof(MMRouteModel_Affected_DB_ViewModel), new CxvVectorProperty()
        {
            ItemType = typeof(MMScrollArea1_GridData_ItemTemplate),
            IndexBasis = new CxvChildCountIndexBasis()
            {
                Name = "y",
                DataPath = "@main.Input.PROPLIST.@rowy",
                UseChildId = true,
                ProxyRow = (Boolean?)false,
            },
        });

        public System.Windows.Input.ICommand cmdClose_Command
        {
            get
            {
                if (_cmdClose_Command == null)
                {
                    _cmdClose_Command = new CxvDelegateCommand<object>(cmdClose_CommandExecute);
                }
                return _cmdClose_Command;
            }
        }

        public object MMLBUText1_var1
        {
            get
            {
                return this.GetValue(MMLBUText1_var1_Property);
            }
        }

        private void cmdClose_CommandExecute(object parameter)
        {
            this.CloseForm();
        }

        public object MMScrollArea1_GridData
        {
            get
            {
                return this.GetValue(MMScrollArea1_GridData_Property);
            }
        }

        /// <summary>
        /// View-model for one grid row, resolved with y set to that row's child id.
        /// </summary>
        public class MMScrollArea1_GridData_ItemTemplate : MMViewModel
        {
            /// <summary>
            /// Shown in lower case, and visible only when the same path holds a non-blank value, so
            /// empty entries take no visible row.
            /// </summary>
            public static readonly CxvPropertyDeclaration txtAffectedProperties_proplist_Property = CxvPropertyDeclaration.Register("txtAffectedProperties_proplist", typeof(MMScrollArea1_GridData_ItemTemplate), new CxvVariableProperty()
            {
                DataPath = "@main.Input.PROPLIST.@rowy.@y",
                DisplayedCase = (CxsDisplayedCase?)CxsDisplayedCase.Lower,
                IsVisibleCondition = new CxvLogicalTest() { 
                    DataPath = "@main.Input.PROPLIST.@rowy.@y", 
                    Operator = CxvLogicalOperator.IsNotBlank, 
                },
            });

            public object txtAffectedProperties_proplist
            {
                get
                {
                    return this.GetValue(txtAffectedProperties_proplist_Property);
                }
            }

        }
    }
}
namespace BelneLia.LanroVex.MMForms.PhysicalProperties.Option_Sets
{
    using System;
    using System.Runtime.InteropServices;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Controls.Primitives;
    using System.Windows.Markup;
    using BelneLia.CydaRa.CxsViewModel;
    using BelneLia.LanroVex.MMControls;

    [ProgId("MMRouteModel.MMRouteModel_Affected_DB")]
    public partial class MMRouteModel_Affected_DB : MMTabPage
    {
        #region Public Constructors

        public MMRouteModel_Affected_DB()
        {
            // Creates and connects the view-model.
            ViewModelType = typeof(MMRouteModel_Affected_DB_ViewModel);

            // Required for Visual Studio integration
            InitializeComponent();
        }

        #endregion Public Constructors
    }
}
