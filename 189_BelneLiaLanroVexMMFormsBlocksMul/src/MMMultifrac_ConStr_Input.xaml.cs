/*
 * Binds the input tab's controls to data under @main.Input through static property declarations,
 * each exposed by a read-only accessor that returns GetValue. GetCustomUserInput adds a prompt
 * step on top of the base behaviour. On the first call that can expand the ICUTILITY_ID path, it
 * starts a watch on that path. It then publishes a GetCustomUserInputEvent asking for a prompt and
 * keeps whatever batch requests come back in OtherInput. When the watched value later changes,
 * those pending requests are written in a single BatchSet and then dropped. Unload detaches and
 * releases the watch, and the window class assigns this view model before loading its layout.
 */
using System;
using System.Collections.Generic;
using System.Windows.Controls;
using BelneLia.CydaRa;
using BelneLia.LanroVex.MMControls;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.CydaRa.CxsViewModel.Converters;
using Microsoft.Practices.Unity;
using CompositionEvent = Microsoft.Practices.Composite.Presentation.Events;
using IAggregator = Microsoft.Practices.Composite.Events;
using Unity = Microsoft.Practices.Unity;
using System.Windows;


namespace BelneLia.LanroVex.MMForms.Blocks.Multifrac {
    /// <summary>
    /// *****************************
    /// Input View Model
    /// *****************************
    /// </summary>
    public class MMMultifrac_ConStr_Input_ViewModel : BelneLia.LanroVex.MMControls.MMTabPageViewModel {
        /// <summary>
        /// Exposed as a dictionary over the ICUTILITY_ID path with the default new-item dialog
        /// turned off; GetCustomUserInput watches this same path.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMComboBox1_var1_Property = CxvPropertyDeclaration.Register("MMComboBox1_var1", typeof(MMMultifrac_ConStr_Input_ViewModel), new CxvVariableProperty { ExposeAs = CxvVariableTypeCode.Dictionary, DataPath = @"@main.Input.ICUTILITY_ID.@id", ShowDefaultNewItemDialog = false });
        /// <summary>
        /// One option list drives one variable at CS_PHASE: picking "Liquid" writes "L" and picking
        /// "Vapor" writes "V", so selecting Vapor leaves cboPhaseSource_var1 set to "V".
        /// </summary>
        public static readonly CxvPropertyDeclaration cboPhaseSource_MultiMap_Property = CxvPropertyDeclaration.Register("cboPhaseSource_MultiMap", typeof(MMMultifrac_ConStr_Input_ViewModel), new CxvMultiMapProperty {
            Variables = {                
                        new CxvMultiMapVariable { Name = "cboPhaseSource_var1", DataPath = @"@main.Input.CS_PHASE.@id" },
            },
            Options = {
                new CxvMultiMapOption{ Display = "Liquid", DisplayResourceKey = "MMMultifrac_ConStr_Input_ViewModel__CxvMultiMapOption_Display_Liquid", Value = "cboPhaseSource_MultiMapOption_1",
                    Values = {
                        new CxvMultiMapValue { Variable = "cboPhaseSource_var1", Value = "L" },
                    },
                },
                new CxvMultiMapOption{ Display = "Vapor", DisplayResourceKey = "MMMultifrac_ConStr_Input_ViewModel__CxvMultiMapOption_Display_Vapor", Value = "cboPhaseSource_MultiMapOption_2",
                    Values = {
                        new CxvMultiMapValue { Variable = "cboPhaseSource_var1", Value = "V" },
                    },
                },
            }
        });
        /// <summary>
        /// The source column and stage, and the destination column and stage in the next lines,
        /// each bind straight to a single Input variable.
        /// </summary>
        public static readonly CxvPropertyDeclaration spnColSource_var1_Property = CxvPropertyDeclaration.Register("spnColSource_var1", typeof(MMMultifrac_ConStr_Input_ViewModel), new CxvVariableProperty {  DataPath = @"@main.Input.SOURCE_COL.@id" });
        public static readonly CxvPropertyDeclaration spnStageSource_var1_Property = CxvPropertyDeclaration.Register("spnStageSource_var1", typeof(MMMultifrac_ConStr_Input_ViewModel), new CxvVariableProperty {  DataPath = @"@main.Input.SOURCE_STAGE.@id" });
        public static readonly CxvPropertyDeclaration spnColumnDest_var1_Property = CxvPropertyDeclaration.Register("spnColumnDest_var1", typeof(MMMultifrac_ConStr_Input_ViewModel), new CxvVariableProperty {  DataPath = @"@main.Input.DEST_COL.@id" });
        public static readonly CxvPropertyDeclaration spnStageDest_var1_Property = CxvPropertyDeclaration.Register("spnStageDest_var1", typeof(MMMultifrac_ConStr_Input_ViewModel), new CxvVariableProperty {  DataPath = @"@main.Input.DEST_STAGE.@id" });
        /// <summary>
        /// Four spec choices, each writing its own Input variable; only the Flow choice also
        /// carries a basis path, CSFLOW_BASIS.
        /// </summary>
        public static readonly CxvPropertyDeclaration spc1_Property = CxvPropertyDeclaration.Register("spc1", typeof(MMMultifrac_ConStr_Input_ViewModel), new CxvSpecProperty {
            Options = {
                new CxvSpecOption{ Display = "Flow ", DisplayResourceKey = "MMMultifrac_ConStr_Input_ViewModel__CxvSpecOption_Display_Flow", DataPath = @"@main.Input.BASIS_CSFLOW.@id", BasisPath = @"@main.Input.CSFLOW_BASIS.@id" },
                new CxvSpecOption{ Display = "Temperature", DisplayResourceKey = "MMMultifrac_ConStr_Input_ViewModel__CxvSpecOption_Display_Temperature", DataPath = @"@main.Input.CS_TEMP.@id" },
                new CxvSpecOption{ Display = "Temperature change", DisplayResourceKey = "MMMultifrac_ConStr_Input_ViewModel__CxvSpecOption_Display_Temperature_change", DataPath = @"@main.Input.CS_DELT.@id" },
                new CxvSpecOption{ Display = "Heat duty", DisplayResourceKey = "MMMultifrac_ConStr_Input_ViewModel__CxvSpecOption_Display_Heat_duty", DataPath = @"@main.Input.CS_DUTY.@id" },
            },
            Count = 2
        });
        /// <summary>
        /// These plain bindings point at the same paths as the spc1 options, so each spec value can
        /// also be read on its own.
        /// </summary>
        public static readonly CxvPropertyDeclaration spc1_BASIS_CSFLOW_Property = CxvPropertyDeclaration.Register("spc1_BASIS_CSFLOW", typeof(MMMultifrac_ConStr_Input_ViewModel), new CxvVariableProperty {  DataPath = @"@main.Input.BASIS_CSFLOW.@id" });
        public static readonly CxvPropertyDeclaration spc1_CS_TEMP_Property = CxvPropertyDeclaration.Register("spc1_CS_TEMP", typeof(MMMultifrac_ConStr_Input_ViewModel), new CxvVariableProperty {  DataPath = @"@main.Input.CS_TEMP.@id" });
        public static readonly CxvPropertyDeclaration spc1_CS_DELT_Property = CxvPropertyDeclaration.Register("spc1_CS_DELT", typeof(MMMultifrac_ConStr_Input_ViewModel), new CxvVariableProperty {  DataPath = @"@main.Input.CS_DELT.@id" });
        public static readonly CxvPropertyDeclaration spc1_CS_DUTY_Property = CxvPropertyDeclaration.Register("spc1_CS_DUTY", typeof(MMMultifrac_ConStr_Input_ViewModel), new CxvVariableProperty {  DataPath = @"@main.Input.CS_DUTY.@id" });
        /// <summary>
        /// The basis path used by the Flow option of spc1.
        /// </summary>
        public static readonly CxvPropertyDeclaration spc1_CSFLOW_BASIS_Property = CxvPropertyDeclaration.Register("spc1_CSFLOW_BASIS", typeof(MMMultifrac_ConStr_Input_ViewModel), new CxvVariableProperty { DataPath = @"@main.Input.CSFLOW_BASIS.@id" });
        /// <summary>
        /// Created on the first GetCustomUserInput whose ICUTILITY_ID path expands, and reset to
        /// null by Unload.
        /// </summary>
        private ICxsDataWatch _watch;
        /// <summary>
        /// Batch requests returned by the last prompt, held until the watch next fires; null when
        /// nothing is pending.
        /// </summary>
        private List<CxsBatchRequest> _templatedValues;

        /// <summary>
        /// Read-only accessors; each returns the value of the declaration with the matching name.
        /// </summary>
        public object MMComboBox1_var1
        {
            get { return GetValue(MMComboBox1_var1_Property); }
        }

        public object cboPhaseSource_MultiMap
        {
            get { return GetValue(cboPhaseSource_MultiMap_Property); }
        }

        public object spnColSource_var1
        {
            get { return GetValue(spnColSource_var1_Property); }
        }

        public object spnStageSource_var1
        {
            get { return GetValue(spnStageSource_var1_Property); }
        }

        public object spnColumnDest_var1
        {
            get { return GetValue(spnColumnDest_var1_Property); }
        }

        public object spnStageDest_var1
        {
            get { return GetValue(spnStageDest_var1_Property); }
        }

        public object spc1
        {
            get { return GetValue(spc1_Property); }
        }

        public object spc1_BASIS_CSFLOW
        {
            get { return GetValue(spc1_BASIS_CSFLOW_Property); }
        }

        public object spc1_CS_TEMP
        {
            get { return GetValue(spc1_CS_TEMP_Property); }
        }

        public object spc1_CS_DELT
        {
            get { return GetValue(spc1_CS_DELT_Property); }
        }

        public object spc1_CS_DUTY
        {
            get { return GetValue(spc1_CS_DUTY_Property); }
        }

        public object spc1_CSFLOW_BASIS
        {
            get { return GetValue(spc1_CSFLOW_BASIS_Property); }
        }
        public override void GetCustomUserInput(BelneLia.CydaRa.CxsViewModel.CompositeEvents.GetCustomUserInputEventArgs args) {
            base.GetCustomUserInput(args);
            // Without a container there is no event aggregator to publish through, so after the
            // base call nothing else runs, and no watch is created.
            if (this.UnityContainer == null) {
                return;
            }

            // The watch is created only once; if the path does not expand, _watch stays null and
            // the next call tries again.
            if (this._watch == null) {
                string identifierType = this.ExpandDataPath("@main.Input.ICUTILITY_ID.@id");
                if (identifierType != null) {
                    this._watch = this.CreateCxsWatch();
                    // Watches the option_list of the expanded ICUTILITY_ID path; any change runs
                    // _watch_ValuesChanged.
                    this._watch.AddWatch(identifierType, "option_list");
                    this._watch.ValuesChanged += this._watch_ValuesChanged;
                }
            }

            // Asks the handler for a prompt.
            args.CustomUserAction = BelneLia.CydaRa.CxsViewModel.CompositeEvents.GetCustomUserInputEventArgs.CustomAction.getPrompt;
            // Parameters gets a new dictionary when absent; one supplied by the caller must
            // already be a Dictionary<string, object> for the cast that adds NodeType, which is
            // the type of @main as a string, or null when it is not a string.
            if (args.Parameters == null){
                args.Parameters = new Dictionary<string, object>();
            }
            ((Dictionary<string, object>)args.Parameters)["NodeType"] = this.ExpandDataPathAndGet("@main", "type") as String;
            // Published synchronously through the container's aggregator; a handler may fill
            // args.OtherInput.
            this.UnityContainer.Resolve<IAggregator.IEventAggregator>().GetEvent<BelneLia.CydaRa.CxsViewModel.CompositeEvents.GetCustomUserInputEvent>().Publish(args);

            // Each call replaces the pending requests; any OtherInput that is not a
            // List<CxsBatchRequest> yields null and drops earlier ones.
            _templatedValues = args.OtherInput as List<CxsBatchRequest>;
        }

        /// <summary>
        /// Sends every pending request in one BatchSet, then clears the list so it is applied at
        /// most once. If there is no provider yet, the requests are kept for the next change.
        /// </summary>
        private void _watch_ValuesChanged(object sender, EventArgs e)
        {
            if (_templatedValues != null && this.ResolvedCxsProvider != null)  {
                this.ResolvedCxsProvider.BatchSet(new CxsBatchRequestData(_templatedValues.ToArray()));
                _templatedValues = null;
            }
        }

        /// <summary>
        /// The handler is removed before the watch is unloaded, and _watch is nulled so a later
        /// GetCustomUserInput builds a fresh watch.
        /// </summary>
        public override void Unload() {
            base.Unload();
            if (this._watch != null) {
                this._watch.ValuesChanged -= this._watch_ValuesChanged;
                this._watch.Unload();
                this._watch = null;
            }
        }
    }


	/// <summary>
	/// *****************************
	/// Input Window
	/// *****************************
	/// </summary>
    [System.Runtime.InteropServices.ProgId("MMMultifrac.MMMultifrac_ConStr_Input")]
    public partial class MMMultifrac_ConStr_Input : BelneLia.LanroVex.MMControls.MMTabPage {
        /// <summary>
        /// Assigns the view model type first, then loads the XAML layout.
        /// </summary>
        public MMMultifrac_ConStr_Input()
        {
            this.ViewModelType = typeof(MMMultifrac_ConStr_Input_ViewModel);
            InitializeComponent();
        }
	}
}
