/*
 * Backs a residue-curve analysis dialog. Declared properties bind each control to a node under
 * @main.Input, and three lazily built commands handle saving the input as a form, running
 * pre-checks and closing. The private saved flag ties these together: once the user confirms a
 * save, a repeat save only warns, closing skips its confirmation, and the close button caption
 * switches from Cancel to Close. The Go command checks the selected Henry component set and
 * chemistry against the data tree and warns when a check fails; exceptions from those lookups are
 * swallowed rather than passed on.
 */
using BelneLia.CydaRa;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.CydaRa.CxsViewModel.CompositeEvents;
using BelneLia.LanroVex.Localization.Properties;
using BelneLia.LanroVex.MMControls;
using BelneLia.LanroVex.MMControls.ViewModelExtensions;
using System.Windows;
using System.Windows.Input;
using CxsViewModel = BelneLia.CydaRa.CxsViewModel;

namespace BelneLia.LanroVex.MMForms.PhysicalProperties.Analysis.ResidueCurve {
    public class MMAnalysis_ResidueCur_DB_ViewModel : MMTabPageViewModel {
        /// <summary>
        /// Zero until the user confirms the Save As Form prompt, then 1. The save and close paths
        /// only ever compare it with 1.
        /// </summary>
        private int saved;
        /// <summary>
        /// Read once in the constructor and used as the title of every message box this view model
        /// shows.
        /// </summary>
        private readonly string ProductName;

        #region Commands

        private ICommand _cmdSaveAsForm_Command;
        /// <summary>
        /// Created on first read and cached, so bindings always get the same command instance. The
        /// Go and Close commands below follow the same pattern.
        /// </summary>
        public ICommand cmdSaveAsForm_Command {
            get {
                if (this._cmdSaveAsForm_Command == null) {
                    this._cmdSaveAsForm_Command = new CxvDelegateCommand<object>(this.cmdSaveAsForm_CommandExecute);
                }
                return this._cmdSaveAsForm_Command;
            }
        }

        private ICommand _cmdGo_Command;
        public ICommand cmdGo_Command {
            get {
                if (this._cmdGo_Command == null) {
                    this._cmdGo_Command = new CxvDelegateCommand<object>(this.cmdGo_CommandExecute);
                }
                return this._cmdGo_Command;
            }
        }

        private ICommand _cmdClose_Command;
        public ICommand cmdClose_Command {
            get {
                if (this._cmdClose_Command == null) {
                    this._cmdClose_Command = new CxvDelegateCommand<object>(this.cmdClose_CommandExecute);
                }
                return this._cmdClose_Command;
            }
        }
        #endregion

        #region Properties

		/// <summary>
		/// Read-only value bound to the PRES input node.
		/// </summary>
		public static readonly CxsViewModel.CxvPropertyDeclaration lbtuPressure_pres_Property = CxsViewModel.CxvPropertyDeclaration.Register(
		  "lbtuPressure_pres",
		   typeof(MMAnalysis_ResidueCur_DB_ViewModel),
		   new CxsViewModel.CxvVariableProperty { DataPath = @"@main.Input.PRES" });

		public object lbtuPressure_pres {
			get { return this.GetValue(MMAnalysis_ResidueCur_DB_ViewModel.lbtuPressure_pres_Property); } }

		/// <summary>
		/// Maps the two phase choices onto the NPHASE input: Vapor-Liquid pairs with the value 2
		/// and Vapor-Liquid-Liquid with 3. Each option carries its own resource key for the
		/// displayed text.
		/// </summary>
		public static readonly CxsViewModel.CxvPropertyDeclaration cboValidPhases_MultiMap_Property = CxsViewModel.CxvPropertyDeclaration.Register(
		  "cboValidPhases_MultiMap",
		   typeof(MMAnalysis_ResidueCur_DB_ViewModel),
		   new CxsViewModel.CxvMultiMapProperty {Variables={
				new CxsViewModel.CxvMultiMapVariable { Name="cboValidPhases_var1", DataPath=@"@main.Input.NPHASE", },}, Options={
				new CxsViewModel.CxvMultiMapOption {
					Display=@"Vapor-Liquid",
					DisplayResourceKey=@"MMAnalysis_ResidueCur_DB_ViewModel__CxvMultiMapOption_Display_Vapor_Liquid",
					Value=@"cboValidPhases_MultiMapOption_1",
					 Values={
						new CxsViewModel.CxvMultiMapValue { Variable="cboValidPhases_var1", Value=@"2", },
						},
					},
				new CxsViewModel.CxvMultiMapOption {
					Display=@"Vapor-Liquid-Liquid",
					DisplayResourceKey=@"MMAnalysis_ResidueCur_DB_ViewModel__CxvMultiMapOption_Display_Vapor_Liquid_Liquid",
					Value=@"cboValidPhases_MultiMapOption_2",
					 Values={
						new CxsViewModel.CxvMultiMapValue { Variable="cboValidPhases_var1", Value=@"3", },
						},
					},
			}} );

		public object cboValidPhases_MultiMap {
			get { return this.GetValue(MMAnalysis_ResidueCur_DB_ViewModel.cboValidPhases_MultiMap_Property); } }

		/// <summary>
		/// Maps the curve-count choice onto the NGRID input: 3 - 5 curves pairs with LOW, 10 - 15
		/// with MEDIUM and 15 - 20 with HIGH.
		/// </summary>
		public static readonly CxsViewModel.CxvPropertyDeclaration optNumberOfCurves_MultiMap_Property = CxsViewModel.CxvPropertyDeclaration.Register(
		  "optNumberOfCurves_MultiMap",
		   typeof(MMAnalysis_ResidueCur_DB_ViewModel),
		   new CxsViewModel.CxvMultiMapProperty {Variables={
				new CxsViewModel.CxvMultiMapVariable { Name="optNumberOfCurves_ngrid", DataPath=@"@main.Input.NGRID", },}, Options={
				new CxsViewModel.CxvMultiMapOption {
					Display=@"3 - 5 curves",
					DisplayResourceKey=@"MMAnalysis_ResidueCur_DB_ViewModel__CxvMultiMapOption_Display_3___5_curves",
					Value=@"optNumberOfCurves_MultiMapOption_1",
					 Values={
						new CxsViewModel.CxvMultiMapValue { Variable="optNumberOfCurves_ngrid", Value=@"LOW", },
						},
					},
				new CxsViewModel.CxvMultiMapOption {
					Display=@"10 - 15 curves",
					DisplayResourceKey=@"MMAnalysis_ResidueCur_DB_ViewModel__CxvMultiMapOption_Display_10___15_curves",
					Value=@"optNumberOfCurves_MultiMapOption_2",
					 Values={
						new CxsViewModel.CxvMultiMapValue { Variable="optNumberOfCurves_ngrid", Value=@"MEDIUM", },
						},
					},
				new CxsViewModel.CxvMultiMapOption {
					Display=@"15 - 20 curves",
					DisplayResourceKey=@"MMAnalysis_ResidueCur_DB_ViewModel__CxvMultiMapOption_Display_15___20_curves",
					Value=@"optNumberOfCurves_MultiMapOption_3",
					 Values={
						new CxsViewModel.CxvMultiMapValue { Variable="optNumberOfCurves_ngrid", Value=@"HIGH", },
						},
					},
			}} );

		public object optNumberOfCurves_MultiMap {
			get { return this.GetValue(MMAnalysis_ResidueCur_DB_ViewModel.optNumberOfCurves_MultiMap_Property); } }

		/// <summary>
		/// The COMP3, COMP2 and COMPS selectors are each exposed as a numeric combo bound to its
		/// own input node.
		/// </summary>
		public static readonly CxsViewModel.CxvPropertyDeclaration cboComponent3_comp3_Property = CxsViewModel.CxvPropertyDeclaration.Register(
		  "cboComponent3_comp3",
		   typeof(MMAnalysis_ResidueCur_DB_ViewModel),
		   new CxsViewModel.CxvVariableProperty { ExposeAs=CxsViewModel.CxvVariableTypeCode.NumericCombo, DataPath=@"@main.Input.COMP3" });

		public object cboComponent3_comp3 {
			get { return this.GetValue(MMAnalysis_ResidueCur_DB_ViewModel.cboComponent3_comp3_Property); } }

		public static readonly CxsViewModel.CxvPropertyDeclaration cboComp2Gibbs_comp2_Property = CxsViewModel.CxvPropertyDeclaration.Register(
		  "cboComp2Gibbs_comp2",
		   typeof(MMAnalysis_ResidueCur_DB_ViewModel),
		   new CxsViewModel.CxvVariableProperty { ExposeAs=CxsViewModel.CxvVariableTypeCode.NumericCombo, DataPath=@"@main.Input.COMP2" });

		public object cboComp2Gibbs_comp2 {
			get { return this.GetValue(MMAnalysis_ResidueCur_DB_ViewModel.cboComp2Gibbs_comp2_Property); } }

		public static readonly CxsViewModel.CxvPropertyDeclaration cboComp1Gibbs_comps_Property = CxsViewModel.CxvPropertyDeclaration.Register(
		  "cboComp1Gibbs_comps",
		   typeof(MMAnalysis_ResidueCur_DB_ViewModel),
		   new CxsViewModel.CxvVariableProperty { ExposeAs=CxsViewModel.CxvVariableTypeCode.NumericCombo, DataPath=@"@main.Input.COMPS" });

		public object cboComp1Gibbs_comps {
			get { return this.GetValue(MMAnalysis_ResidueCur_DB_ViewModel.cboComp1Gibbs_comps_Property); } }

		public static readonly CxsViewModel.CxvPropertyDeclaration cmdGo_var1_Property = CxsViewModel.CxvPropertyDeclaration.Register(
		  "cmdGo_var1",
		   typeof(MMAnalysis_ResidueCur_DB_ViewModel),
		   new CxsViewModel.CxvCmdButtonProperty { IsEnabledCondition = new CxsViewModel.CxvLogicalTest { DataPath = @"@main.CC Nodes.RESD" } });

		public object cmdGo_var1 {
			get { return this.GetValue(MMAnalysis_ResidueCur_DB_ViewModel.cmdGo_var1_Property); } }

		public static readonly CxsViewModel.CxvPropertyDeclaration cboChemistryGibbs_chemistry_Property = CxsViewModel.CxvPropertyDeclaration.Register(
		  "cboChemistryGibbs_chemistry",
		   typeof(MMAnalysis_ResidueCur_DB_ViewModel),
		   new CxsViewModel.CxvVariableProperty { ExposeAs=CxsViewModel.CxvVariableTypeCode.NumericCombo, DataPath=@"@main.Input.CHEMISTRY" });

		public object cboChemistryGibbs_chemistry {
			get { return this.GetValue(MMAnalysis_ResidueCur_DB_ViewModel.cboChemistryGibbs_chemistry_Property); } }

		/// <summary>
		/// Enabled by the HENRYL node, which is the same flag cmdGo_CommandExecute reads before it
		/// checks the chosen Henry component set.
		/// </summary>
		public static readonly CxsViewModel.CxvPropertyDeclaration cboHenryCompsGibbs_henry_comps_Property = CxsViewModel.CxvPropertyDeclaration.Register(
		  "cboHenryCompsGibbs_henry_comps",
		   typeof(MMAnalysis_ResidueCur_DB_ViewModel),
		   new CxsViewModel.CxvVariableProperty { ExposeAs=CxsViewModel.CxvVariableTypeCode.NumericCombo, DataPath=@"@main.Input.HENRY_COMPS", IsEnabledCondition = new CxsViewModel.CxvLogicalTest { DataPath = @"@main.CC Nodes.HENRYL" } });

		public object cboHenryCompsGibbs_henry_comps {
			get { return this.GetValue(MMAnalysis_ResidueCur_DB_ViewModel.cboHenryCompsGibbs_henry_comps_Property); } }

		/// <summary>
		/// Property method selector bound to the OPSETNAME input.
		/// </summary>
		public static readonly CxsViewModel.CxvPropertyDeclaration cboMethodsGibbs_localprop_Property = CxsViewModel.CxvPropertyDeclaration.Register(
		  "cboMethodsGibbs_localprop",
		   typeof(MMAnalysis_ResidueCur_DB_ViewModel),
		   new CxsViewModel.CxvVariableProperty { ExposeAs=CxsViewModel.CxvVariableTypeCode.NumericCombo, DataPath=@"@main.Input.OPSETNAME" });

		public object cboMethodsGibbs_localprop {
			get { return this.GetValue(MMAnalysis_ResidueCur_DB_ViewModel.cboMethodsGibbs_localprop_Property); } }

        #endregion

        #region Methods

        /// <summary>
        /// Sets the close caption to Cancel only on the initial update, so later updates keep the
        /// Close caption that a save sets.
        /// </summary>
        protected override void OnUpdateData() {
            base.OnUpdateData();
            if (this.IsInitialUpdate) {
                this.Cmd_Close_Content = "Cancel";
            }
        }
        #endregion

        #region Constructor

        public MMAnalysis_ResidueCur_DB_ViewModel() {
            // The product name is fetched once here so each message box can reuse it as its title.
            this.ProductName = this.GetProductName();
        }
        #endregion

        #region Methods

        private void cmdSaveAsForm_CommandExecute(object parameter) {
            string name;
            string message;

            // Initialize variables.
            name = CxsConverter.ValueToString(this.ExpandDataPathAndGet(@"@main", "display_name"));

            // A second save is refused with an OK-only warning that names the form already saved.
            if (this.saved == 1)
            {          // message box if being saved again
                message = "The form has already been saved as " + name + " under Properties Analysis forms";

                this.ShowMessageBox(new ShowMessageBoxEventArgs()
                {
                    Message = message,
                    Title = ProductName,
                    MsgBoxButton = MessageBoxButton.OK,
                    MsgBoxImage = MessageBoxImage.Warning
                });
                return;
            }

            // Ask the question to make sure the user wants to do the save.
            message = "The analysis input will be saved as " + name + " under Properties Analysis forms." + "\n" +
                         "All subsequent changes to this analysis input will be saved on the form." + "\n" + "\n" +
                         "You MUST close this Analysis dialog box before the input is saved on the form." + "\n" + "\n" +
                         "Click OK to continue. Cancel to abort saving.";

            ShowMessageBoxEventArgs e = new ShowMessageBoxEventArgs()
            {
                Message = message,
                Title = ProductName,
                MsgBoxButton = MessageBoxButton.OKCancel,
                MsgBoxImage = MessageBoxImage.Warning
            };
            // The DialogResult read below is the value left on these args after the message box
            // returns.
            this.ShowMessageBox(e);

            // Only OK marks the input as saved, relabels the close button and calls
            // ResidueSaveAsForm. Cancel leaves everything unchanged, so the prompt appears again
            // on the next click.
            if (e.DialogResult == MessageBoxResult.OK) {
                this.saved = 1;
                this.Cmd_Close_Content = "Close";

                this.ResidueSaveAsForm();
            }
        }

        /// <summary>
        /// Runs two independent pre-checks, one for the Henry component set and one for the
        /// chemistry. A failed check shows MsgBox_Message10 formatted with the offending id.
        /// </summary>
        private void cmdGo_CommandExecute(object parameter) {
            string path = this.ExpandDataPath(@"@main");
            // Takes the part of the expanded path before .Properties. as the root for component
            // lookups; for example, Top.A.Properties.Analysis.R yields Top.A. The expanded path
            // must contain .Properties., because this line sits outside any try.
            string props = path.Substring(0, path.IndexOf(".Properties."));
            string value;
            int? result;
            string message;

            // The Henry check runs only when HENRYL reads exactly 1.
            if (CxsConverter.ValueToInt32(this.ExpandDataPathAndGet(@"@main.CC Nodes.HENRYL", "value")) == 1) {
                try {
                    value = CxsConverter.ValueToString(this.ExpandDataPathAndGet(@"@main.Input.HENRY_COMPS", "value"));
                    if (!string.IsNullOrEmpty(value)) {
                        try {
                            // A read of the first CID entry that succeeds is taken to mean the set
                            // exists. Only a read that throws triggers the warning.
                            CxsConverter.ValueToString(this.ExpandDataPathAndGet(props + ".Components.Henry-Comps." + value + ".Input.CID.#0", "value"));
                        } catch {

                            this.ShowMessageBox(new ShowMessageBoxEventArgs() {
                                Message = string.Format(Resources.MsgBox_Message10, value),
                                Title = ProductName,
                                MsgBoxButton = MessageBoxButton.OK,
                                MsgBoxImage = MessageBoxImage.Warning
                            });

                            // Returning here skips the chemistry check, so at most one warning
                            // appears per click.
                            return;
                        }
                    }
                } catch {
                }
            }

            // Any exception from the lookups or from the int cast below is swallowed by the empty
            // catch, and the dialog then shows nothing.
            try {
                value = CxsConverter.ValueToString(this.ExpandDataPathAndGet(@"@main.Input.CHEMISTRY", "value"));
                if (!string.IsNullOrEmpty(value)) {
                    // Product code 1 places chemistry under Reactions.Chemistry; any other code
                    // uses the Chemistry node directly under AppModelV8.
                    int productCode = (int)this.ResolvedCxsProvider.BatchGet(@"Top.appModelV8", "product_code");
                    string reacPath = string.Empty;
                    if (productCode == 1) {
                        reacPath = "Top.AppModelV8.Reactions.Chemistry." + value + ".CC Nodes.REAC";
                    } else {
                        reacPath = "Top.AppModelV8.Chemistry." + value + ".CC Nodes.REAC";
                    }      
                    result = CxsConverter.ValueToInt32(this.ExpandDataPathAndGet(reacPath, "value"));
                    // Only a REAC value of 0 warns. Any nonzero value, or a null result, passes
                    // silently because a null int? never equals 0.
                    if (result == 0) {
                        this.ShowMessageBox(new ShowMessageBoxEventArgs() {
                            Message = string.Format(Resources.MsgBox_Message10, value),
                            Title = ProductName,
                            MsgBoxButton = MessageBoxButton.OK,
                            MsgBoxImage = MessageBoxImage.Warning
                        });
                    }
                }
            } catch {
            }
        }

        private void cmdClose_CommandExecute(object parameter) {
            // Close the form.
            CloseSubform();
        }

        /// <summary>
        /// Closes at once when the form has been saved. Otherwise it asks for confirmation with
        /// MsgBox_Message22 and closes only on OK.
        /// </summary>
        private void CloseSubform() {
            string message;


            // Close the dialog if the form has been saved.
            if (this.saved == 1) {

                this.CloseForm();

                return;
            }

            // Check to close dialog.
            message = Resources.MsgBox_Message22;

            ShowMessageBoxEventArgs e = new ShowMessageBoxEventArgs()
            {
                Message = message,
                Title = ProductName,
                MsgBoxButton = MessageBoxButton.OKCancel,
                MsgBoxImage = MessageBoxImage.Warning
            };       
            this.ShowMessageBox(e);

            if (e.DialogResult == MessageBoxResult.OK) {
                this.CloseForm();
            }
        }
        #endregion

        private string _cmd_close_content;
        /// <summary>
        /// Caption text for the close button. The setter raises change notification so the bound
        /// button updates when a save switches the caption to Close.
        /// </summary>
        public string Cmd_Close_Content {
            get { return _cmd_close_content; }
            set {
                _cmd_close_content = value;
                OnPropertyChanged("Cmd_Close_Content");
            }
        }
    }
}
