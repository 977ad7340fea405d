using System;
using System.Windows;
using BelneLia.LanroVex.MMControls;
using Infragistics.Windows.Editors;
using Infragistics.Windows;

namespace BelneLia.LanroVex.MMForms.ModelAnalysis.Sensitivity {
    /// <summary>
    /// Interaction logic for MmSensitivi_Input_Vary.xaml
    /// </summary>
    [System.Runtime.InteropServices.ProgId("MMSensitivity.MMSensitivi_Input_Vary")]
    public partial class MMSensitivi_Input_Vary : MMTabPagePastable {
        #region Constructor

        public MMSensitivi_Input_Vary()
            : base() {
            // The view model type is set before InitializeComponent, so it is already known when
            // the XAML elements are created.
            this.ViewModelType = typeof(MMSensitivi_Input_Vary_ViewModel);
            this.InitializeComponent();
        }

        #endregion //Constructor

        #region Methods

        #region Overrides

        protected override bool IsAllowedPasteTarget(DragEventArgs e) {
            bool bSaveResult = base.IsAllowedPasteTarget(e);
            // The base rule is asked first. The grid-row check is only a fallback when the base
            // refuses.
            if (!bSaveResult) {
                //Check for current target being on a grid row; grdVary
                var pMMScrollAreaMS = Utilities.GetAncestorFromType(e.OriginalSource as DependencyObject, typeof(MMScrollArea), false) as MMScrollArea;
                // The page accepts a drop here only if the source sits inside a scroll area named
                // "grdVary", matching x:Name in the XAML. Renaming that element turns this check
                // off. A drop on grdList, also a scroll area, is not accepted here.
                bSaveResult = ( pMMScrollAreaMS != null ) && ( String.Equals(pMMScrollAreaMS.Name, "grdVary") );
            }

            return bSaveResult;
        }

        /// <summary>
        ///     Copy the contents of the current page.
        /// </summary>
        /// <returns>True if the copy succeeds, otherwise false.</returns>
        public override bool OnRibbonCopy() {
            // Without a view model, each ribbon action falls back to the base page behaviour.
            if ( ViewModel != null ) {
                (ViewModel as MMSensitivi_Input_Vary_ViewModel).cmdCopy_Command.Execute(null);
                return true;
            }

            return base.OnRibbonCopy();
        }

        /// <summary>
        ///     Check whether the paste operation is possible.
        /// </summary>
        /// <returns>True if paste is possible, otherwise false.</returns>
        public override bool OnRibbonCanPaste() {
            if ( ViewModel != null ) {
                // Ribbon paste availability follows the view model's paste command, the same
                // command the cmdPaste button binds to.
                return (ViewModel as MMSensitivi_Input_Vary_ViewModel).cmdPaste_Command.CanExecute(null);
            }

            return base.OnRibbonCanPaste();
        }

        /// <summary>
        ///     Paste the clipboard contents to the page.
        /// </summary>
        /// <returns>True if the paste succeeds, otherwise false.</returns>
        public override bool OnRibbonPaste() {
            if ( ViewModel != null ) {
                // The result of the view model's paste is returned as is, so a failed paste is
                // reported as false.
                return (ViewModel as MMSensitivi_Input_Vary_ViewModel).ExecutePaste();
            }

            return base.OnRibbonPaste();
        }

        #endregion

        #endregion

        }

    /// <summary>
    /// The view model class for the MmSensitivi_Input_ViewVy.xaml form.
    /// </summary>
    public class MMSensitivi_Input_ViewVy_ViewModel : MMTabPageViewModel {
        #region Constructor

        public MMSensitivi_Input_ViewVy_ViewModel() : base() {
        }

        #endregion

        #region Methods

        protected override void OnUpdateData() {
            base.OnUpdateData();
            // Variable types and prompts are built once, on the first update. Later updates reuse
            // the same lists, so a change to the VARY_VARTYPE option list after that is not picked
            // up here.
            if ( IsInitialUpdate ) {
                var values = BelneLia.CydaRa.CxsConverter.ValueToStringCollection(ExpandDataPathAndGet("@main.Input.VARY_VARTYPE", "option_list"));
                _varTypes = VarAccessing.VAVarTypeInit(values);
                _prompts = VarAccessing.VAVaryPromptInit();
            }
        }

        private void cmdClose_CommandExecute(object parameter) {
            /*
            This statement is generated to close form
            */
            CloseForm();
        }

        #endregion

        #region ViewModel Properties

        private readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyWatch _watcher = new BelneLia.CydaRa.CxsViewModel.CxvPropertyWatch();
        public class grdViewVary_GridData_ItemTemplate : MMViewModel {
            public string Row {
                get {
                    /*
                    This statement is generated to get the value for ColumnId matching ResourceId
                    */
                    return BelneLia.CydaRa.CxsConverter.ValueToString(ResolveParameter("y"));
                }
            }

            #region Properties From Parent

            public System.Collections.Generic.List<PromptType> Prompts {
                get {
                    /*
                    This statement is generated to get the property from parent view model
                    */
                    var pViewModel = Parent as MMSensitivi_Input_ViewVy_ViewModel;
                    // This is null when the item's Parent is not this view model, and the
                    // description lookup then gets null lists.
                    return pViewModel?._prompts;
                }
            }

            public System.Collections.Generic.List<VarType> VarTypes {
                get {
                    /*
                    This statement is generated to get the property from parent view model
                    */
                    var pViewModel = Parent as MMSensitivi_Input_ViewVy_ViewModel;
                    return pViewModel?._varTypes;
                }
            }

            public object MMTextBox1_VarNo {
                get {
                    var resourceId = Row;
                    var aryId = resourceId.Split('#');
                    // The last '#'-separated part of the row id is parsed and shifted to a 1-based
                    // number, e.g. "x#0" shows as "1". A row id with no '#' is parsed whole.
                    // int.Parse throws if that part is not an integer.
                    var variableNo = int.Parse(aryId[aryId.Length - 1]) + 1;
                    /*
                    This statement is generated to define a manual variable binder's return value
                    */
                    return new BelneLia.CydaRa.CxsViewModel.ViewData.CxvManualVariableData {
                        Value = variableNo.ToString()
                    };
                }
            }

            public object txtVarDefn_ManipVar {
                get {
                    /*
                    This statement is generated to define a manual variable binder's return value
                    */
                    return new BelneLia.CydaRa.CxsViewModel.ViewData.CxvManualVariableData {
                        Value = VarAccessing.VAVarGetDescription(this, "@main.Input", Row, "VARY_VARTYPE", Prompts, VarTypes)
                    };
                }
            }

            #endregion
        }

        #region Bound to WPF Element

        private System.Windows.Input.ICommand _cmdClose_Command;

        /// <summary>
        /// The delegate command for event cmdClose.Click
        /// </summary>
        /// <seealso cref="BelneLia.CydaRa.CxsViewModel.CxvDelegateCommand{T}"/>
        public System.Windows.Input.ICommand cmdClose_Command {
            get {
                // The command is created on first access and the same instance is returned after
                // that.
                if ( _cmdClose_Command == null ) {
                    _cmdClose_Command = new BelneLia.CydaRa.CxsViewModel.CxvDelegateCommand<object>(this.cmdClose_CommandExecute);
                }

                return _cmdClose_Command;
            }
        }
        public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration grdViewVary_GridData_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("grdViewVary_GridData", typeof(MMSensitivi_Input_ViewVy_ViewModel), new BelneLia.CydaRa.CxsViewModel.CxvVectorProperty {
            ItemType = typeof(grdViewVary_GridData_ItemTemplate),
            AllowCollectionChange = false,
            IndexBasis = new BelneLia.CydaRa.CxsViewModel.CxvChildCountIndexBasis {
                Name = "y",
                DataPath = "@main.Input.VARY_VARTYPE",
                UseChildId = true,
                ProxyRow = false
            }
        });

        ///<Summary>
        ///This property reprent the array struture for the bound data to WPF element grdViewVary
        ///</Summary>
        public object grdViewVary_GridData {
            get {
                return GetValue(grdViewVary_GridData_Property);
            }
        }

        System.Collections.Generic.List<VarType> _varTypes;
        System.Collections.Generic.List<PromptType> _prompts;

        #endregion

        #endregion
    }

    /// <summary>
    /// Interaction logic for MmSensitivi_Input_ViewVy.xaml
    /// </summary>
    [System.Runtime.InteropServices.ProgId("MMSensitivity.MMSensitivi_Input_ViewVy")]
    public partial class MMSensitivi_Input_ViewVy : MMTabPage {
        #region Constructor

        public MMSensitivi_Input_ViewVy()
            : base() {
            // As on the vary page, the view model type is set before the XAML elements are
            // created.
            this.ViewModelType = typeof(MMSensitivi_Input_ViewVy_ViewModel);
            this.InitializeComponent();
        }

        #endregion //Constructor

        }

    /// <summary>
    /// The view model class for the sensitivity results form.
    /// </summary>
    public class MMSensitivi_Result_ViewModel : MMTabPageViewModel {
        #region Constructor

        public MMSensitivi_Result_ViewModel() : base() {
        }

        #endregion

        #region ViewModel Properties

        #region Bound to WPF Element

        public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration summ1_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("summ1", typeof(MMSensitivi_Result_ViewModel), new BelneLia.CydaRa.CxsViewModel.CxvVariableProperty {
            DataPath = "@main.Output.SENSVAR"
        });

        ///<Summary>
        ///This property reprent the array struture for the bound data to WPF element summ1
        ///</Summary>
        public object summ1 {
            get {
                return GetValue(summ1_Property);
            }
        }
        public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration defvar_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("defvar", typeof(MMSensitivi_Result_ViewModel), new BelneLia.CydaRa.CxsViewModel.CxvVariableProperty {
            DataPath = "@main.Output.VARID"
        });

        ///<Summary>
        ///This property reprent the array struture for the bound data to WPF element defvar
        ///</Summary>
        public object defvar {
            get {
                return GetValue(defvar_Property);
            }
        }
        public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration tab0_var_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("tab0_var", typeof(MMSensitivi_Result_ViewModel), new BelneLia.CydaRa.CxsViewModel.CxvTabItemProperty {
            AccessibleDataPaths = { "@summ1" }
        });

        ///<Summary>
        ///This property reprent the array struture for the bound data to WPF element tab0_var
        ///</Summary>
        public object tab0_var {
            get {
                return GetValue(tab0_var_Property);
            }
        }
        public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration tab1_var_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("tab1_var", typeof(MMSensitivi_Result_ViewModel), new BelneLia.CydaRa.CxsViewModel.CxvTabItemProperty {
            AccessibleDataPaths = { "@defvar" }
        });

        ///<Summary>
        ///This property reprent the array struture for the bound data to WPF element tab1_var
        ///</Summary>
        public object tab1_var {
            get {
                return GetValue(tab1_var_Property);
            }
        }

        #endregion

        #endregion
    }
}
