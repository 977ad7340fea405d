/*
 * Three classes make up two tab pages: MMAPr_Anal_Gen_In_System and MMAPr_Anal_Gen_In_Vari are WPF
 * pages, and MMAPr_Anal_Gen_In_Vari_ViewModel backs the second. Each page constructor sets
 * ViewModelType, and then InitializeComponent loads the page's XAML once. While loading, WPF calls
 * Connect with one numeric id per named element, so the matching internal field receives the
 * control. The view model binds properties to paths under "@main.Input", including a grid vector
 * whose rows follow the children of VARNAME. Its range-list command opens a further form for the
 * first selected grid row, or shows a message when no record is selected.
 */
#pragma warning disable 1591

namespace BelneLia.LanroVex.MMForms.PhysicalProperties.Analysis.APr_General {
    /// <summary>
    /// MMAPr_Anal_Gen_In_System
    /// </summary>
    [global::System.Runtime.InteropServices.ProgIdAttribute("MMAPr_Anal_Gen.MMAPr_Anal_Gen_In_System")]
    public class MMAPr_Anal_Gen_In_System : global::BelneLia.LanroVex.MMControls.MMTabPage, global::System.Windows.Markup.IComponentConnector {
        /// <summary>
        /// Each internal control field below stays null until InitializeComponent has loaded the
        /// markup and Connect has assigned it, so constructor code placed before that call must not
        /// touch them.
        /// </summary>
        internal global::BelneLia.LanroVex.MMControls.MMGroupBox fraInformation;
        
        internal global::BelneLia.LanroVex.MMControls.MMLabel MMLabel2;
        
        internal global::BelneLia.LanroVex.MMControls.MMLabel MMLabel3;
        
        internal global::BelneLia.LanroVex.MMControls.MMLabel MMLabel5;
        
        internal global::BelneLia.LanroVex.MMControls.MMGroupBox fraGenerate;
        
        /// <summary>
        /// The option group and its two buttons are separate fields, filled by connection ids 6, 7
        /// and 8 respectively.
        /// </summary>
        internal global::BelneLia.LanroVex.MMControls.MMOptionGroup optNumberOfCurves;
        
        internal global::BelneLia.LanroVex.MMControls.MMOptionButton optNumberOfCurves_opt0;
        
        internal global::BelneLia.LanroVex.MMControls.MMOptionButton optNumberOfCurves_opt1;
        
        internal global::BelneLia.LanroVex.MMControls.MMGroupBox fraValidPhases;
        
        internal global::BelneLia.LanroVex.MMControls.MMLabel MMLabel_5_label;
        
        /// <summary>
        /// cboValidPhases and cboFlashMethod are combo edits, connected by ids 11 and 17.
        /// </summary>
        internal global::BelneLia.LanroVex.MMControls.MMComboEdit cboValidPhases;
        
        internal global::BelneLia.LanroVex.MMControls.MMLabel spnMaximumIterations_label;
        
        internal global::BelneLia.LanroVex.MMControls.MMSpinBox spnMaximumIterations;
        
        internal global::BelneLia.LanroVex.MMControls.MMLabel lbtuTolerance_label;
        
        /// <summary>
        /// lbtuTolerance and lbtuBasisOfFlow are variable edits, connected by ids 15 and 20.
        /// </summary>
        internal global::BelneLia.LanroVex.MMControls.MMVariableEdit lbtuTolerance;
        
        internal global::BelneLia.LanroVex.MMControls.MMLabel cboFlashMethod_label;
        
        internal global::BelneLia.LanroVex.MMControls.MMComboEdit cboFlashMethod;
        
        internal global::BelneLia.LanroVex.MMControls.MMCheckBox chkRestart;
        
        internal global::BelneLia.LanroVex.MMControls.MMGroupBox fraSystem;
        
        internal global::BelneLia.LanroVex.MMControls.MMVariableEdit lbtuBasisOfFlow;
        
        /// <summary>
        /// grdSystem, with id 21, is the highest id this page's Connect handles.
        /// </summary>
        internal global::BelneLia.LanroVex.MMControls.MMScrollArea grdSystem;
        
        /// <summary>
        /// Set to true at the start of InitializeComponent, so later calls return without loading
        /// the markup again; Connect also sets it when it receives an id it does not handle.
        /// </summary>
        private bool _contentLoaded;

        /// <summary>
        /// The view model type is assigned before the markup is loaded, so it is already set when
        /// InitializeComponent runs; the type named here is the System page's own view model, not
        /// the Vari one declared in this file.
        /// </summary>
        public MMAPr_Anal_Gen_In_System() {
            this.ViewModelType = typeof(MMAPr_Anal_Gen_In_System_ViewModel);
            this.InitializeComponent();
        }

        /// <summary>
        /// InitializeComponent
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("PresentationBuildTasks", "4.0.0.0")]
        public void InitializeComponent() {
            if (_contentLoaded) {
                return;
            }
            _contentLoaded = true;
            global::System.Uri resourceLocater = new global::System.Uri("/BelneLia.LanroVex.MMForms.PhysicalProperties;component/analysis/apr_general" +
                    "/mmapr_anal_gen_in_system.xaml", global::System.UriKind.Relative);
            
            global::System.Windows.Application.LoadComponent(this, resourceLocater);
        }
        
        /// <summary>
        /// Called by the WPF loader during LoadComponent with one id per named element. Each case
        /// casts target to the field's control type and stores it; for example, id 13 puts the
        /// MMSpinBox into spnMaximumIterations. A target of a different type makes the cast throw
        /// InvalidCastException, so the cases must stay in step with the markup's element types and
        /// ids.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("PresentationBuildTasks", "4.0.0.0")]
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        void global::System.Windows.Markup.IComponentConnector.Connect(int connectionId, object target) {
            // Ids 1 to 21 each return right after their assignment, so the statement after the
            // switch runs only for an id outside that range.
            switch (connectionId)
            {
            case 1:
            this.fraInformation = ((global::BelneLia.LanroVex.MMControls.MMGroupBox)(target));
            return;
            case 2:
            this.MMLabel2 = ((global::BelneLia.LanroVex.MMControls.MMLabel)(target));
            return;
            case 3:
            this.MMLabel3 = ((global::BelneLia.LanroVex.MMControls.MMLabel)(target));
            return;
            case 4:
            this.MMLabel5 = ((global::BelneLia.LanroVex.MMControls.MMLabel)(target));
            return;
            case 5:
            this.fraGenerate = ((global::BelneLia.LanroVex.MMControls.MMGroupBox)(target));
            return;
            case 6:
            this.optNumberOfCurves = ((global::BelneLia.LanroVex.MMControls.MMOptionGroup)(target));
            return;
            case 7:
            this.optNumberOfCurves_opt0 = ((global::BelneLia.LanroVex.MMControls.MMOptionButton)(target));
            return;
            case 8:
            this.optNumberOfCurves_opt1 = ((global::BelneLia.LanroVex.MMControls.MMOptionButton)(target));
            return;
            case 9:
            this.fraValidPhases = ((global::BelneLia.LanroVex.MMControls.MMGroupBox)(target));
            return;
            case 10:
            this.MMLabel_5_label = ((global::BelneLia.LanroVex.MMControls.MMLabel)(target));
            return;
            case 11:
            this.cboValidPhases = ((global::BelneLia.LanroVex.MMControls.MMComboEdit)(target));
            return;
            case 12:
            this.spnMaximumIterations_label = ((global::BelneLia.LanroVex.MMControls.MMLabel)(target));
            return;
            case 13:
            this.spnMaximumIterations = ((global::BelneLia.LanroVex.MMControls.MMSpinBox)(target));
            return;
            case 14:
            this.lbtuTolerance_label = ((global::BelneLia.LanroVex.MMControls.MMLabel)(target));
            return;
            case 15:
            this.lbtuTolerance = ((global::BelneLia.LanroVex.MMControls.MMVariableEdit)(target));
            return;
            case 16:
            this.cboFlashMethod_label = ((global::BelneLia.LanroVex.MMControls.MMLabel)(target));
            return;
            case 17:
            this.cboFlashMethod = ((global::BelneLia.LanroVex.MMControls.MMComboEdit)(target));
            return;
            case 18:
            this.chkRestart = ((global::BelneLia.LanroVex.MMControls.MMCheckBox)(target));
            return;
            case 19:
            this.fraSystem = ((global::BelneLia.LanroVex.MMControls.MMGroupBox)(target));
            return;
            case 20:
            this.lbtuBasisOfFlow = ((global::BelneLia.LanroVex.MMControls.MMVariableEdit)(target));
            return;
            case 21:
            this.grdSystem = ((global::BelneLia.LanroVex.MMControls.MMScrollArea)(target));
            return;
            }
            // Reached only for an unmatched id; it marks the content as loaded, which makes any
            // later InitializeComponent call return at once.
            this._contentLoaded = true;
        }
    }
}

#pragma warning restore 1591

namespace BelneLia.LanroVex.MMForms.PhysicalProperties.Analysis.APr_General {
    using BelneLia.CydaRa.CxsViewModel;
    using BelneLia.CydaRa.CxsViewModel.CompositeEvents;
    using BelneLia.LanroVex.Localization.Properties;
    using BelneLia.LanroVex.MMControls;
    using BelneLia.LanroVex.MMControls.CompositeEvents;
    using System;
    using System.Collections.ObjectModel;
    using System.Windows.Input;
    
    
    public class MMAPr_Anal_Gen_In_Vari_ViewModel : MMTabPageViewModel {
        
        /// <summary>
        /// Backing field for cmdRangeList_Command; null until the getter first runs.
        /// </summary>
        private ICommand _cmdRangeList_Command;
        
        /// <summary>
        /// A spec property offering three choices, each mapping a displayed name to one input
        /// variable path; DisplayResourceKey names the localized text for each choice. Count is 2
        /// while three options are listed, and the Vari page has two combo and edit pairs, spcSpec1
        /// and spcSpec2.
        /// </summary>
        public static readonly CxvPropertyDeclaration spcSpec1_Property = CxvPropertyDeclaration.Register("spcSpec1", typeof(MMAPr_Anal_Gen_In_Vari_ViewModel), new CxvSpecProperty {
                    Options = {
                        new CxvSpecOption {
                            Display = "Temperature",
                            DisplayResourceKey = "MMAPr_Anal_Gen_In_Vari_ViewModel__CxvSpecOption_Display_Temperature",
                            DataPath = "@main.Input.TEMP",
                        },
                        new CxvSpecOption {
                            Display = "Pressure",
                            DisplayResourceKey = "MMAPr_Anal_Gen_In_Vari_ViewModel__CxvSpecOption_Display_Pressure",
                            DataPath = "@main.Input.PRES",
                        },
                        new CxvSpecOption {
                            Display = "Vapor fraction",
                            DisplayResourceKey = "MMAPr_Anal_Gen_In_Vari_ViewModel__CxvSpecOption_Display_Vapor_fraction",
                            DataPath = "@main.Input.VFRAC",
                        }},
                    Count = 2,
                });
        
        /// <summary>
        /// spcSpec1_var1 to spcSpec1_var3 use the same three data paths as the spec options, TEMP,
        /// PRES and VFRAC, so each input value can also be read directly.
        /// </summary>
        public static readonly CxvPropertyDeclaration spcSpec1_var1_Property = CxvPropertyDeclaration.Register("spcSpec1_var1", typeof(MMAPr_Anal_Gen_In_Vari_ViewModel), new CxvVariableProperty {
                    DataPath = "@main.Input.TEMP",
                });
        
        public static readonly CxvPropertyDeclaration spcSpec1_var2_Property = CxvPropertyDeclaration.Register("spcSpec1_var2", typeof(MMAPr_Anal_Gen_In_Vari_ViewModel), new CxvVariableProperty {
                    DataPath = "@main.Input.PRES",
                });
        
        public static readonly CxvPropertyDeclaration spcSpec1_var3_Property = CxvPropertyDeclaration.Register("spcSpec1_var3", typeof(MMAPr_Anal_Gen_In_Vari_ViewModel), new CxvVariableProperty {
                    DataPath = "@main.Input.VFRAC",
                });
        
        public static readonly CxvPropertyDeclaration grdVariables_GridData_Property = CxvPropertyDeclaration.Register("grdVariables_GridData", typeof(MMAPr_Anal_Gen_In_Vari_ViewModel), new CxvVectorProperty {
                    ItemType = typeof(MMAPr_Anal_Gen_In_Vari_ViewModel.grdVariables_GridData_ItemTemplate),
                    IndexBasis = new CxvChildCountIndexBasis {
                        Name = "y",
                        DataPath = "@main.Input.VARNAME",
                        UseChildId = true,
                    },
                });
        
        /// <summary>
        /// Number of selected grid records; cmdRangeList_CommandExecute refuses to open the form
        /// while it is zero or below.
        /// </summary>
        private int _allSelectedRecordsCount;
        
        /// <summary>
        /// Row indexes of the selection, assigned from outside through SelectedRowIndexes; the
        /// command reads only its first entry.
        /// </summary>
        private ObservableCollection<int> _SelectedRowIndexes;
        
        public ICommand cmdRangeList_Command {
            get {
                // Created on first access and reused afterwards, so every binding gets the same
                // command instance wrapping cmdRangeList_CommandExecute.
                if ((this._cmdRangeList_Command == null)) {
                    this._cmdRangeList_Command = new CxvDelegateCommand<object>(this.cmdRangeList_CommandExecute);
                }
                return this._cmdRangeList_Command;
            }
        }
        
        /// <summary>
        /// Each accessor reads its registered property through GetValue and has no setter.
        /// </summary>
        public object spcSpec1 {
            get {
                return this.GetValue(spcSpec1_Property);
            }
        }
        
        public object spcSpec1_var1 {
            get {
                return this.GetValue(spcSpec1_var1_Property);
            }
        }
        
        public object spcSpec1_var2 {
            get {
                return this.GetValue(spcSpec1_var2_Property);
            }
        }
        
        public object spcSpec1_var3 {
            get {
                return this.GetValue(spcSpec1_var3_Property);
            }
        }
        
        public object grdVariables_GridData {
            get {
                return this.GetValue(grdVariables_GridData_Property);
            }
        }
        
        public int AllSelectedRecordsCount {
            get {
                return this._allSelectedRecordsCount;
            }
            set {
                // Setting the current value again does nothing; only a real change updates the
                // field and raises notifications.
                if ((value != this._allSelectedRecordsCount)) {
                    this._allSelectedRecordsCount = value;
                    this.OnAllSelectedRecordsCountChanged();
                }
            }
        }
        
        /// <summary>
        /// Raised with EventArgs.Empty after each real change of AllSelectedRecordsCount.
        /// </summary>
        public event global::System.EventHandler AllSelectedRecordsCountChanged;
        
        /// <summary>
        /// Raises the plain event first, if any handler is attached, and then the property-change
        /// notification for AllSelectedRecordsCount, so both kinds of listener see each change.
        /// </summary>
        private void OnAllSelectedRecordsCountChanged() {
            if ((this.AllSelectedRecordsCountChanged != null)) {
                this.AllSelectedRecordsCountChanged(this, EventArgs.Empty);
            }
            this.OnPropertyChanged("AllSelectedRecordsCount");
        }
        
        /// <summary>
        /// Unlike AllSelectedRecordsCount, this setter raises no change notification; the command
        /// reads the collection only when it executes.
        /// </summary>
        public ObservableCollection<int> SelectedRowIndexes {
            get {
                return this._SelectedRowIndexes;
            }
            set {
                this._SelectedRowIndexes = value;
            }
        }
        
        /// <summary>
        /// Either warns and stops when no record is selected, or opens the range or list options
        /// form for the first selected row.
        /// </summary>
        private void cmdRangeList_CommandExecute(object parameter) {
            // A count of zero or less shows an exclamation message box with an OK button and
            // leaves without opening anything.
            if ((this.AllSelectedRecordsCount <= 0)) {
                this.ShowMessageBox(new ShowMessageBoxEventArgs {
                            Message = Resources.MsgBox_Message9,
                            MsgBoxButton = System.Windows.MessageBoxButton.OK,
                            MsgBoxImage = System.Windows.MessageBoxImage.Exclamation,
                            Title = Resources.MsgBox_Title_CalvoVan,
                        });
                return;
            }
            // Only the first selected index is used: with SelectedRowIndexes holding 4 and 7, the
            // form opens for row 4. The collection must have at least one entry whenever the count
            // is positive.
            int index = this.SelectedRowIndexes[0];
            // Describes the form to open: help details, prompts shown, the data paths RANGELIST,
            // VRYA, VRYB and VRYC listed as complete data paths, and a preferred width.
            DisplayFormEventArgs displayFormArgs = new DisplayFormEventArgs {
                LegacyFlags = 0,
                HelpId = 803,
                HelpFile = "PROPS.HLP",
                ShowPrompts = true,
                CompleteDataPaths = new string[] {
                        "RANGELIST",
                        "VRYA",
                        "VRYB",
                        "VRYC"},
                PreferredWidth = 600,
            };
            // Passes the chosen row to the opened form under the key DISPLAYROW.
            displayFormArgs.Parameters.Add("DISPLAYROW", index);
            // The ProgId is upper-cased before use, giving "MMAPR_ANAL_GEN.MMANALYSIS_GEN_DBVARI".
            displayFormArgs.FormProgId = "MMAPr_Anal_Gen.MMAnalysis_Gen_DBVari".ToUpper();
            displayFormArgs.ShortName = Resources.ShortName_Adjusted_Variable_Range_Or_List_Options;
            // The form is requested only after the ProgId, short name and row parameter have all
            // been set on the arguments.
            this.DisplayForm(displayFormArgs);
        }
        
        public class grdVariables_GridData_ItemTemplate : MMViewModel {
            
            public static readonly CxvPropertyDeclaration MMComboBox3_var1_Property = CxvPropertyDeclaration.Register("MMComboBox3_var1", typeof(MMAPr_Anal_Gen_In_Vari_ViewModel.grdVariables_GridData_ItemTemplate), new CxvVariableProperty {
                        ExposeAs = CxvVariableTypeCode.Single,
                        DataPath = "@main.Input.COMP.@y",
                    });
            
            /// <summary>
            /// Maps nine displayed choices onto one variable, VARNAME for the current row. Picking
            /// an option writes its string, so "Mass flow" stores "MASS-FLOW" and "StdVol fraction"
            /// stores "STDVOL-FRAC".
            /// </summary>
            public static readonly CxvPropertyDeclaration MMComboBox2_MultiMap_Property = CxvPropertyDeclaration.Register("MMComboBox2_MultiMap", typeof(MMAPr_Anal_Gen_In_Vari_ViewModel.grdVariables_GridData_ItemTemplate), new CxvMultiMapProperty {
                        Variables = {
                            new CxvMultiMapVariable {
                                Name = "MMComboBox2_var1",
                                DataPath = "@main.Input.VARNAME.@y",
                            }},
                        Options = {
                            new CxvMultiMapOption {
                                // Value is the option's internal key, distinct from the string
                                // written to the variable.
                                Display = "Temperature",
                                DisplayResourceKey = "MMAPr_Anal_Gen_In_Vari_ViewModel__CxvMultiMapOption_Display_Temperature",
                                Value = "MMComboBox2_MultiMapOption_1",
                                Values = {
                                    new CxvMultiMapValue {
                                        Variable = "MMComboBox2_var1",
                                        Value = "TEMP",
                                    }},
                            },
                            new CxvMultiMapOption {
                                Display = "Pressure",
                                DisplayResourceKey = "MMAPr_Anal_Gen_In_Vari_ViewModel__CxvMultiMapOption_Display_Pressure",
                                Value = "MMComboBox2_MultiMapOption_2",
                                Values = {
                                    new CxvMultiMapValue {
                                        Variable = "MMComboBox2_var1",
                                        Value = "PRES",
                                    }},
                            },
                            new CxvMultiMapOption {
                                Display = "Vapor fraction",
                                DisplayResourceKey = "MMAPr_Anal_Gen_In_Vari_ViewModel__CxvMultiMapOption_Display_Vapor_fraction",
                                Value = "MMComboBox2_MultiMapOption_3",
                                Values = {
                                    new CxvMultiMapValue {
                                        Variable = "MMComboBox2_var1",
                                        Value = "VFRAC",
                                    }},
                            },
                            new CxvMultiMapOption {
                                Display = "Mole flow",
                                DisplayResourceKey = "MMAPr_Anal_Gen_In_Vari_ViewModel__CxvMultiMapOption_Display_Mole_flow",
                                Value = "MMComboBox2_MultiMapOption_4",
                                Values = {
                                    new CxvMultiMapValue {
                                        Variable = "MMComboBox2_var1",
                                        Value = "MOLE-FLOW",
                                    }},
                            },
                            new CxvMultiMapOption {
                                Display = "Mass flow",
                                DisplayResourceKey = "MMAPr_Anal_Gen_In_Vari_ViewModel__CxvMultiMapOption_Display_Mass_flow",
                                Value = "MMComboBox2_MultiMapOption_5",
                                Values = {
                                    new CxvMultiMapValue {
                                        Variable = "MMComboBox2_var1",
                                        Value = "MASS-FLOW",
                                    }},
                            },
                            new CxvMultiMapOption {
                                Display = "StdVol flow",
                                DisplayResourceKey = "MMAPr_Anal_Gen_In_Vari_ViewModel__CxvMultiMapOption_Display_StdVol_flow",
                                Value = "MMComboBox2_MultiMapOption_6",
                                Values = {
                                    new CxvMultiMapValue {
                                        Variable = "MMComboBox2_var1",
                                        Value = "STDVOL-FLOW",
                                    }},
                            },
                            new CxvMultiMapOption {
                                Display = "Mole fraction",
                                DisplayResourceKey = "MMAPr_Anal_Gen_In_Vari_ViewModel__CxvMultiMapOption_Display_Mole_fraction",
                                Value = "MMComboBox2_MultiMapOption_7",
                                Values = {
                                    new CxvMultiMapValue {
                                        Variable = "MMComboBox2_var1",
                                        Value = "MOLE-FRAC",
                                    }},
                            },
                            new CxvMultiMapOption {
                                Display = "Mass fraction",
                                DisplayResourceKey = "MMAPr_Anal_Gen_In_Vari_ViewModel__CxvMultiMapOption_Display_Mass_fraction",
                                Value = "MMComboBox2_MultiMapOption_8",
                                Values = {
                                    new CxvMultiMapValue {
                                        Variable = "MMComboBox2_var1",
                                        Value = "MASS-FRAC",
                                    }},
                            },
                            new CxvMultiMapOption {
                                Display = "StdVol fraction",
                                DisplayResourceKey = "MMAPr_Anal_Gen_In_Vari_ViewModel__CxvMultiMapOption_Display_StdVol_fraction",
                                Value = "MMComboBox2_MultiMapOption_9",
                                Values = {
                                    new CxvMultiMapValue {
                                        // The last option; the options' Value keys run from _1 to
                                        // _9 in listing order.
                                        Variable = "MMComboBox2_var1",
                                        Value = "STDVOL-FRAC",
                                    }},
                            }},
                    });
            
            /// <summary>
            /// Accessors read the registered properties through GetValue; neither has a setter.
            /// </summary>
            public object MMComboBox3_var1 {
                get {
                    return this.GetValue(MMComboBox3_var1_Property);
                }
            }
            
            public object MMComboBox2_MultiMap {
                get {
                    return this.GetValue(MMComboBox2_MultiMap_Property);
                }
            }
        }
    }
}

#pragma warning disable 1591

namespace BelneLia.LanroVex.MMForms.PhysicalProperties.Analysis.APr_General {
    
    
    /// <summary>
    /// MMAPr_Anal_Gen_In_Vari
    /// </summary>
    [global::System.Runtime.InteropServices.ProgIdAttribute("MMAPr_Anal_Gen.MMAPr_Anal_Gen_In_Vari")]
    public class MMAPr_Anal_Gen_In_Vari : global::BelneLia.LanroVex.MMControls.MMTabPage, global::System.Windows.Markup.IComponentConnector {
        /// <summary>
        /// Control fields for the Vari page, filled by Connect ids 1 to 8 while the markup loads.
        /// </summary>
        internal global::BelneLia.LanroVex.MMControls.MMGroupBox fraFixedStateVariable;
        
        /// <summary>
        /// spcSpec1_combo and spcSpec2_combo each pair with the variable edit that follows them in
        /// the fields.
        /// </summary>
        internal global::BelneLia.LanroVex.MMControls.MMComboEdit spcSpec1_combo;
        
        internal global::BelneLia.LanroVex.MMControls.MMVariableEdit spcSpec1;
        
        internal global::BelneLia.LanroVex.MMControls.MMComboEdit spcSpec2_combo;
        
        internal global::BelneLia.LanroVex.MMControls.MMVariableEdit spcSpec2;
        
        internal global::BelneLia.LanroVex.MMControls.MMGroupBox fraAdjustedVariables;
        
        internal global::BelneLia.LanroVex.MMControls.MMScrollArea grdVariables;
        
        /// <summary>
        /// The range-list button; the view model exposes cmdRangeList_Command under the matching
        /// name.
        /// </summary>
        internal global::BelneLia.LanroVex.MMControls.MMCmdButton cmdRangeList;
        
        /// <summary>
        /// Guards InitializeComponent so the markup loads once per page.
        /// </summary>
        private bool _contentLoaded;

        /// <summary>
        /// Uses the Vari view model declared above, set before the markup is loaded.
        /// </summary>
        public MMAPr_Anal_Gen_In_Vari() {
            this.ViewModelType = typeof(MMAPr_Anal_Gen_In_Vari_ViewModel);
            this.InitializeComponent();
        }

        /// <summary>
        /// InitializeComponent
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("PresentationBuildTasks", "4.0.0.0")]
        public void InitializeComponent() {
            if (_contentLoaded) {
                return;
            }
            _contentLoaded = true;
            global::System.Uri resourceLocater = new global::System.Uri("/BelneLia.LanroVex.MMForms.PhysicalProperties;component/analysis/apr_general" +
                    "/mmapr_anal_gen_in_vari.xaml", global::System.UriKind.Relative);
            
            global::System.Windows.Application.LoadComponent(this, resourceLocater);
        }
        
        /// <summary>
        /// Same connection scheme as the System page, here with ids 1 to 8; id 7 stores the grid
        /// scroll area and id 8 the command button.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("PresentationBuildTasks", "4.0.0.0")]
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        void global::System.Windows.Markup.IComponentConnector.Connect(int connectionId, object target) {
            switch (connectionId)
            {
            case 1:
            this.fraFixedStateVariable = ((global::BelneLia.LanroVex.MMControls.MMGroupBox)(target));
            return;
            case 2:
            this.spcSpec1_combo = ((global::BelneLia.LanroVex.MMControls.MMComboEdit)(target));
            return;
            case 3:
            this.spcSpec1 = ((global::BelneLia.LanroVex.MMControls.MMVariableEdit)(target));
            return;
            case 4:
            this.spcSpec2_combo = ((global::BelneLia.LanroVex.MMControls.MMComboEdit)(target));
            return;
            case 5:
            this.spcSpec2 = ((global::BelneLia.LanroVex.MMControls.MMVariableEdit)(target));
            return;
            case 6:
            this.fraAdjustedVariables = ((global::BelneLia.LanroVex.MMControls.MMGroupBox)(target));
            return;
            case 7:
            this.grdVariables = ((global::BelneLia.LanroVex.MMControls.MMScrollArea)(target));
            return;
            case 8:
            this.cmdRangeList = ((global::BelneLia.LanroVex.MMControls.MMCmdButton)(target));
            return;
            }
            // Runs only for an id outside 1 to 8.
            this._contentLoaded = true;
        }
    }
}

#pragma warning restore 1591
