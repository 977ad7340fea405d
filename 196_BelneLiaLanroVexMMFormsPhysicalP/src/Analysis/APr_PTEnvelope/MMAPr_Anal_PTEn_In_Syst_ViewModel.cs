/*
 * Connects a pressure–temperature envelope input tab to the simulation data tree under "@main" and
 * starts the envelope run from it. Each bound value is a getter over a statically registered
 * declaration: it names a data path and, for some values, an enabled or visible test on a "CC
 * Nodes" path, and the framework resolves the value through GetValue. Two vector declarations
 * create one nested item view model per child of the flow node and of the vapor-fraction node. The
 * run command reads the "id" under "@main", calls SimPTEnvelope, and raises a plot wizard only
 * when that call succeeds. OnUpdateData sets visibility flags once, on the first data update, from
 * the result of SMPropWithStream.
 */
namespace BelneLia.LanroVex.MMForms.PhysicalProperties.Analysis.APr_PTEnvelope {
    using BelneLia.CydaRa;
    using BelneLia.CydaRa.CxsViewModel;
    using BelneLia.CydaRa.CxsViewModel.CompositeEvents;
    using BelneLia.LanroVex.Localization;
    using BelneLia.LanroVex.MMControls;
    using BelneLia.LanroVex.MMControls.CompositeEvents;
    using BelneLia.LanroVex.MMControls.ViewModelExtensions;
    using System;
    using System.Windows.Input;

    /// <summary>
    /// Tab page view model: its bindable members are getters over registered declarations, plus
    /// four plain Visibility flags that raise change notifications.
    /// </summary>
    public class MMAPr_Anal_PTEn_In_Syst_ViewModel : MMTabPageViewModel {

        #region Fields

        /// <summary>
        /// Holds the run command once it has been built; stays null until cmdRunAnalysis_Command is
        /// first read.
        /// </summary>
        private ICommand _cmdRunAnalysis_Command;

        #endregion

        #region Properties

        /// <summary>
        /// Builds the command on the first read and caches it, so every binding that reads this
        /// property gets the same instance.
        /// </summary>
        public ICommand cmdRunAnalysis_Command {
            get {
                if (this._cmdRunAnalysis_Command == null) {
                    this._cmdRunAnalysis_Command = new CxvDelegateCommand<object>(this.cmdRunAnalysis_CommandExecute);
                }
                return this._cmdRunAnalysis_Command;
            }
        }

        public static readonly CxvPropertyDeclaration cmdRunAnalysis_var1_Property =
         CxvPropertyDeclaration.Register(
             nameof(cmdRunAnalysis_var1),
             typeof(MMAPr_Anal_PTEn_In_Syst_ViewModel),
             new CxvCmdButtonProperty {
                 IsEnabledCondition = new CxvLogicalTest { DataPath = "@main.CC Nodes.MAIN1" }
             });

        public object cmdRunAnalysis_var1 {
            get { return this.GetValue(cmdRunAnalysis_var1_Property); }
        }

        public static readonly CxvPropertyDeclaration cmdSaveAnalysis_var1_Property =
         CxvPropertyDeclaration.Register(
             nameof(cmdSaveAnalysis_var1),
             typeof(MMAPr_Anal_PTEn_In_Syst_ViewModel),
             new CxvCmdButtonProperty {
                 IsVisibleCondition = new CxvLogicalTest { DataPath = "@main.Input.ADHOC_FORM" }
             });

        public object cmdSaveAnalysis_var1 {
            get { return this.GetValue(cmdSaveAnalysis_var1_Property); }
        }

        public static readonly CxvPropertyDeclaration grdSystem_GridData_Property =
         CxvPropertyDeclaration.Register(
             nameof(grdSystem_GridData),
             typeof(MMAPr_Anal_PTEn_In_Syst_ViewModel),
             new CxvVectorProperty {
                 ItemType = typeof(grdSystem_GridData_ItemTemplate),
                 IndexBasis = new CxvChildCountIndexBasis() { 
                     Name = "y",
                     DataPath = "@main.Input.FLOW",
                     UseChildId = true,
                     ProxyRow = false },
                 IsVisibleCondition = new CxvLogicalTest { DataPath = "@main.CC Nodes.OPTIONCOMP" }
             });

        public object grdSystem_GridData {
            get { return this.GetValue(grdSystem_GridData_Property); }
        }

        /// <summary>
        /// Binds the FLOW node itself, which is also the node whose children form the grid rows.
        /// </summary>
        public static readonly CxvPropertyDeclaration lbtuBasisOfFlow_var1_Property =
        CxvPropertyDeclaration.Register(
            nameof(lbtuBasisOfFlow_var1),
            typeof(MMAPr_Anal_PTEn_In_Syst_ViewModel),
            new CxvVariableProperty {
                DataPath = "@main.Input.FLOW",
                IsVisibleCondition = new CxvLogicalTest { DataPath = "@main.CC Nodes.OPTIONCOMP" }
            });

        public object lbtuBasisOfFlow_var1 {
            get { return this.GetValue(lbtuBasisOfFlow_var1_Property); }
        }

        public static readonly CxvPropertyDeclaration MMScrollArea1_GridData_Property =
         CxvPropertyDeclaration.Register(
             nameof(MMScrollArea1_GridData),
             typeof(MMAPr_Anal_PTEn_In_Syst_ViewModel),
             new CxvVectorProperty {
                 ItemType = typeof(MMScrollArea1_GridData_ItemTemplate),
                 IndexBasis = new CxvChildCountIndexBasis() {
                     Name = "y",
                     DataPath = "@main.Input.VFRAC",
                     UseChildId = true
                 },
                 AllowCollectionChange = false });

        public object MMScrollArea1_GridData {
            get { return this.GetValue(MMScrollArea1_GridData_Property); }
        }

        /// <summary>
        /// Stores the check state as text: a checked box writes "YES" to BCURVE and an unchecked
        /// one writes "NO".
        /// </summary>
        public static readonly CxvPropertyDeclaration chkDew_BubblePointCurves_curve_Property =
          CxvPropertyDeclaration.Register(
            nameof(chkDew_BubblePointCurves_curve),
             typeof(MMAPr_Anal_PTEn_In_Syst_ViewModel),
             new CxvBooleanProperty {
                 DataPath = "@main.Input.BCURVE",
                 TrueValue = "YES",
                 FalseValue = "NO"
             }
             );

        public object chkDew_BubblePointCurves_curve {
            get { return this.GetValue(chkDew_BubblePointCurves_curve_Property); }
        }

        /// <summary>
        /// A plain binding to MAXPT with no enabled or visible test. The PINIT and TINIT bindings
        /// that follow have the same form.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMSpinBox1_var1_Property =
          CxvPropertyDeclaration.Register(
            nameof(MMSpinBox1_var1),
             typeof(MMAPr_Anal_PTEn_In_Syst_ViewModel),
             new CxvVariableProperty {
                 DataPath = "@main.Input.MAXPT"
             }
             );

        public object MMSpinBox1_var1 {
            get { return this.GetValue(MMSpinBox1_var1_Property); }
        }

        public static readonly CxvPropertyDeclaration lbtuPressure_pinit_Property =
          CxvPropertyDeclaration.Register(
            nameof(lbtuPressure_pinit),
             typeof(MMAPr_Anal_PTEn_In_Syst_ViewModel),
             new CxvVariableProperty {
                 DataPath = "@main.Input.PINIT"
             }
             );

        public object lbtuPressure_pinit {
            get { return this.GetValue(lbtuPressure_pinit_Property); }
        }

        public static readonly CxvPropertyDeclaration MMLBUText1_tinit_Property =
          CxvPropertyDeclaration.Register(
            nameof(MMLBUText1_tinit),
             typeof(MMAPr_Anal_PTEn_In_Syst_ViewModel),
             new CxvVariableProperty {
                 DataPath = "@main.Input.TINIT"
             }
             );

        public object MMLBUText1_tinit {
            get { return this.GetValue(MMLBUText1_tinit_Property); }
        }

        /// <summary>
        /// REDT is enabled by the STDMETHOD test. The density-method fields further down use the
        /// DENMETHOD test instead.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMLBUText2_redt_Property =
         CxvPropertyDeclaration.Register(
             nameof(MMLBUText2_redt),
             typeof(MMAPr_Anal_PTEn_In_Syst_ViewModel),
             new CxvVariableProperty {
                 DataPath = "@main.Input.REDT",
                 IsEnabledCondition = new CxvLogicalTest { DataPath = "@main.CC Nodes.STDMETHOD" }
             });

        public object MMLBUText2_redt {
            get { return this.GetValue(MMLBUText2_redt_Property); }
        }

        /// <summary>
        /// Each option writes two values together. Choosing "Vapor-Liquid" writes "2" to NPHASE and
        /// "NO" to BLKOPFREWAT. Choosing "Vapor-Liquid-Liquid" writes "3" to NPHASE and "NO" to
        /// BLKOPFREWAT. The display text comes from the resource key, with the Display string
        /// alongside it.
        /// </summary>
        public static readonly CxvPropertyDeclaration cboValidPhases_MultiMap_Property =
          CxvPropertyDeclaration.Register(
            nameof(cboValidPhases_MultiMap),
             typeof(MMAPr_Anal_PTEn_In_Syst_ViewModel),
             new CxvMultiMapProperty {
                 Variables = {
                     new CxvMultiMapVariable() { Name = "cboValidPhases_var1", DataPath = "@main.Input.NPHASE" },
                     new CxvMultiMapVariable() { Name = "cboValidPhases_var2", DataPath = "@main.Input.BLKOPFREWAT" }
                 },
                 Options = {
                     new CxvMultiMapOption { Display = "Vapor-Liquid", DisplayResourceKey = "MMAPr_Anal_PTEn_In_Syst_ViewModel__CxvMultiMapOption_Display_Vapor_Liquid", Value="cboValidPhases_MultiMapOption_1",
                         Values = { new CxvMultiMapValue() { Variable="cboValidPhases_var1", Value = "2" }, new CxvMultiMapValue() { Variable="cboValidPhases_var2", Value = "NO" } }  },
                     new CxvMultiMapOption { Display = "Vapor-Liquid-Liquid", DisplayResourceKey = "MMAPr_Anal_PTEn_In_Syst_ViewModel__CxvMultiMapOption_Display_Vapor_Liquid_Liquid", Value="cboValidPhases_MultiMapOption_2",
                         Values = { new CxvMultiMapValue() { Variable="cboValidPhases_var1", Value = "3" }, new CxvMultiMapValue() { Variable="cboValidPhases_var2", Value = "NO" } }  },
                 }
             });

        public object cboValidPhases_MultiMap {
            get { return this.GetValue(cboValidPhases_MultiMap_Property); }
        }

        /// <summary>
        /// A single-variable mapping: "Standard" writes "STANDARD" and "Density" writes "DENSITY"
        /// to PTENV_METH. The combo has its own enabled test under "CC Nodes".
        /// </summary>
        public static readonly CxvPropertyDeclaration cboMethod_MultiMap_Property =
         CxvPropertyDeclaration.Register(
             nameof(cboMethod_MultiMap),
             typeof(MMAPr_Anal_PTEn_In_Syst_ViewModel),
             new CxvMultiMapProperty {
                 Variables = {
                     new CxvMultiMapVariable() { Name = "mathod_value", DataPath = "@main.Input.PTENV_METH" }
                 },
                 Options = {
                     new CxvMultiMapOption { Display = "Standard", DisplayResourceKey = "MMAPr_Anal_PTEn_In_Syst_ViewModel__CxvMultiMapOption_Method_Standard", Value="cboMethod_MultiMapOption_1",
                         Values = { new CxvMultiMapValue() { Variable="mathod_value", Value = "STANDARD" } }  },
                     new CxvMultiMapOption { Display = "Density", DisplayResourceKey = "MMAPr_Anal_PTEn_In_Syst_ViewModel__CxvMultiMapOption_Method_Density", Value="cboMethod_MultiMapOption_2",
                         Values = { new CxvMultiMapValue() { Variable="mathod_value", Value = "DENSITY" } }  },
                 },
                 IsEnabledCondition = new CxvLogicalTest { DataPath = "@main.CC Nodes.DEMMETHOD" }
             });

        public object cboMethod_MultiMap {
            get { return this.GetValue(cboMethod_MultiMap_Property); }
        }

        /// <summary>
        /// The maximum density step and the four temperature and pressure bounds below it all share
        /// the DENMETHOD test, so they are enabled or disabled as one group.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMLBUText3_maxrhostep_Property =
         CxvPropertyDeclaration.Register(
             nameof(MMLBUText3_maxrhostep),
             typeof(MMAPr_Anal_PTEn_In_Syst_ViewModel),
             new CxvVariableProperty {
                 DataPath = "@main.Input.MAX_RHOSTEP",
                 IsEnabledCondition = new CxvLogicalTest { DataPath = "@main.CC Nodes.DENMETHOD" }
             });

        public object MMLBUText3_maxrhostep {
            get { return this.GetValue(MMLBUText3_maxrhostep_Property); }
        }

        public static readonly CxvPropertyDeclaration MMLBUText4_tlower_Property =
         CxvPropertyDeclaration.Register(
             nameof(MMLBUText4_tlower),
             typeof(MMAPr_Anal_PTEn_In_Syst_ViewModel),
             new CxvVariableProperty {
                 DataPath = "@main.Input.PTENV_TLOWER",
                 IsEnabledCondition = new CxvLogicalTest { DataPath = "@main.CC Nodes.DENMETHOD" }
             });

        public object MMLBUText4_tlower {
            get { return this.GetValue(MMLBUText4_tlower_Property); }
        }

        public static readonly CxvPropertyDeclaration MMLBUText5_tupper_Property =
         CxvPropertyDeclaration.Register(
             nameof(MMLBUText5_tupper),
             typeof(MMAPr_Anal_PTEn_In_Syst_ViewModel),
             new CxvVariableProperty {
                 DataPath = "@main.Input.PTENV_TUPPER",
                 IsEnabledCondition = new CxvLogicalTest { DataPath = "@main.CC Nodes.DENMETHOD" }
             });

        public object MMLBUText5_tupper {
            get { return this.GetValue(MMLBUText5_tupper_Property); }
        }

        public static readonly CxvPropertyDeclaration MMLBUText6_plower_Property =
         CxvPropertyDeclaration.Register(
             nameof(MMLBUText6_plower),
             typeof(MMAPr_Anal_PTEn_In_Syst_ViewModel),
             new CxvVariableProperty {
                 DataPath = "@main.Input.PTENV_PLOWER",
                 IsEnabledCondition = new CxvLogicalTest { DataPath = "@main.CC Nodes.DENMETHOD" }
             });

        public object MMLBUText6_plower {
            get { return this.GetValue(MMLBUText6_plower_Property); }
        }

        public static readonly CxvPropertyDeclaration MMLBUText7_pupper_Property =
         CxvPropertyDeclaration.Register(
             nameof(MMLBUText7_pupper),
             typeof(MMAPr_Anal_PTEn_In_Syst_ViewModel),
             new CxvVariableProperty {
                 DataPath = "@main.Input.PTENV_PUPPER",
                 IsEnabledCondition = new CxvLogicalTest { DataPath = "@main.CC Nodes.DENMETHOD" }
             });

        public object MMLBUText7_pupper {
            get { return this.GetValue(MMLBUText7_pupper_Property); }
        }

        #endregion

        #region Methods

        #region Button Handler Methods

        void cmdRunAnalysis_CommandExecute(object parameter) {
            try {
                string propertyId = CxsConverter.ValueToString(this.ExpandDataPathAndGet("@main", "id"));
                // Returns early so that no plot wizard is opened for a run that did not succeed.
                if (!this.SimPTEnvelope(propertyId)) {
                    return;
                }

                string strPath = this.ExpandDataPath("@main");
                string strResultName = propertyId + " " + TormedorResources.TormedorShellPTEnvelope;
                DisplayPlotWizardEventArgs args =
                    new DisplayPlotWizardEventArgs(propertyId + "$", "PT-Envelope", strResultName, strPath, "WpfPLANALYSIS.RibbonPlotWizardMgr", null, null, true);
                DisplayPlotWizard(args);

            }
            catch (Exception ex) {
                ShowMessageBox(new ShowMessageBoxEventArgs { Message = ex.Message });
            }
        }

        #endregion

        /// <summary>
        /// The base update runs first; the visibility logic below then runs only when
        /// IsInitialUpdate is set. Later updates leave the four flags as they were last set.
        /// </summary>
        protected override void OnUpdateData() {
            base.OnUpdateData();
            if (this.IsInitialUpdate) {
                string streamId = CxsConverter.ValueToString(this.ExpandDataPathAndGet("@main", "id"));
                // When SMPropWithStream returns 1, the flow label and both grids are collapsed and
                // the info panel is shown. Any other return value collapses only the info panel.
                // The other three flags keep their default of Visible, the zero value of
                // System.Windows.Visibility.
                if (this.SMPropWithStream(streamId) == 1) {
                    this.BasisOfFlowVisibility = System.Windows.Visibility.Collapsed;
                    this.GridVisibility = System.Windows.Visibility.Collapsed;
                    this.Grid2Visibility = System.Windows.Visibility.Collapsed;
                    this.InfoVisibility = System.Windows.Visibility.Visible;
                    // Returns so that the info panel set just above is not collapsed again by the
                    // line after this block.
                    return;
                }
                this.InfoVisibility = System.Windows.Visibility.Collapsed;
            }
        }

        #endregion

        #region BasisOfFlowVisibility

        /// <summary>
        /// Backing field for the flow label's visibility. Each set raises a change notification,
        /// even when the value is unchanged.
        /// </summary>
        private System.Windows.Visibility _basisOfFlowVisibility;
        public System.Windows.Visibility BasisOfFlowVisibility {
            get { return this._basisOfFlowVisibility; }
            set {
                this._basisOfFlowVisibility = value;
                this.OnPropertyChanged("BasisOfFlowVisibility");
            }
        }

        #endregion BasisOfFlowVisibility
        #region InfoVisibility

        /// <summary>
        /// Backing field for the info panel's visibility. OnUpdateData is its only writer in this
        /// class.
        /// </summary>
        private System.Windows.Visibility _infoVisibility;
        public System.Windows.Visibility InfoVisibility {
            get { return this._infoVisibility; }
            set {
                this._infoVisibility = value;
                this.OnPropertyChanged("InfoVisibility");
            }
        }

        #endregion InfoVisibility
        #region GridVisibility

        /// <summary>
        /// Backing field for the flow grid's visibility. It is separate from the grid declaration's
        /// OPTIONCOMP test, and both bear on whether the grid is shown.
        /// </summary>
        private System.Windows.Visibility _gridVisibility;
        public System.Windows.Visibility GridVisibility {
            get { return this._gridVisibility; }
            set {
                this._gridVisibility = value;
                this.OnPropertyChanged("GridVisibility");
            }
        }

        #endregion GridVisibility
        #region Grid2Visibility

        /// <summary>
        /// Backing field for the second grid's visibility, set only alongside the other flags in
        /// OnUpdateData.
        /// </summary>
        private System.Windows.Visibility _grid2Visibility;
        public System.Windows.Visibility Grid2Visibility {
            get { return this._grid2Visibility; }
            set {
                this._grid2Visibility = value;
                this.OnPropertyChanged("Grid2Visibility");
            }
        }

        #endregion Grid2Visibility
        /// <summary>
        /// One flow-grid row. Both of its values read the same FLOW child selected by the row's
        /// "y". MMTextBox2_var1 is exposed as Simple with DisplayedCase None, while MMTextBox1_var1
        /// uses the declaration defaults.
        /// </summary>
        public class grdSystem_GridData_ItemTemplate : MMViewModel {
            public object MMTextBox2_var1 {
                get { return this.GetValue(MMTextBox2_var1_Property); }
            }

            public static readonly CxvPropertyDeclaration MMTextBox2_var1_Property =
             CxvPropertyDeclaration.Register("MMTextBox2_var1",
                 typeof(grdSystem_GridData_ItemTemplate),
                 new CxvVariableProperty { ExposeAs = CxvVariableTypeCode.Simple, DataPath = "@main.Input.FLOW.@y", DisplayedCase = CxsDisplayedCase.None });

            public object MMTextBox1_var1 {
                get { return this.GetValue(MMTextBox1_var1_Property); }
            }

            public static readonly CxvPropertyDeclaration MMTextBox1_var1_Property =
             CxvPropertyDeclaration.Register("MMTextBox1_var1",
                 typeof(grdSystem_GridData_ItemTemplate),
                 new CxvVariableProperty { DataPath = "@main.Input.FLOW.@y" });
        }

        /// <summary>
        /// One vapor-fraction row. It reads VFRAC and CVFRAC at the same "y". Rows are counted from
        /// VFRAC's children only, so a CVFRAC child is shown only when a VFRAC child with a
        /// matching "y" exists.
        /// </summary>
        public class MMScrollArea1_GridData_ItemTemplate : MMViewModel {
            public object txtVfrac_vfrac {
                get { return this.GetValue(txtVfrac_vfrac_Property); }
            }

            public static readonly CxvPropertyDeclaration txtVfrac_vfrac_Property =
             CxvPropertyDeclaration.Register("txtVfrac_vfrac",
                 typeof(MMScrollArea1_GridData_ItemTemplate),
                 new CxvVariableProperty { DataPath = "@main.Input.VFRAC.@y" });

            public object txtCVFrac_var1 {
                get { return this.GetValue(txtCVFrac_var1_Property); }
            }

            public static readonly CxvPropertyDeclaration txtCVFrac_var1_Property =
             CxvPropertyDeclaration.Register("txtCVFrac_var1",
                 typeof(MMScrollArea1_GridData_ItemTemplate),
                 new CxvVariableProperty { DataPath = "@main.Input.CVFRAC.@y" });
        }
    }
}
