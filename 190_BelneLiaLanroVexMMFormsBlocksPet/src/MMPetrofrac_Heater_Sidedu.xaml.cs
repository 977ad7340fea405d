/*
 * Drives a heater-duty tab with one duty value and a profile grid whose rows each pair a utility
 * identifier with a duty. Rows are indexed over the children of HEATER_DUTY. When a row asks for
 * custom user input, it cancels the default action and publishes the request, with the node type,
 * through the event aggregator. It then keeps any batch requests handed back in OtherInput. On its
 * first data update each row subscribes to batch-set completions. Once a single-request value set
 * of that row's UTILITY_ID completes, the kept requests are sent as one batch and dropped.
 */
namespace BelneLia.LanroVex.MMForms.Blocks.Petrofrac {
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Windows;
    using System.Runtime.InteropServices;
    using System.Dynamic;
    using BelneLia.CydaRa;
    using BelneLia.CydaRa.CxsViewModel;
    using BelneLia.CydaRa.CxsViewModel.CompositeEvents;
    using BelneLia.LanroVex.MMControls;
    using Microsoft.Practices.Unity;

    public class MMPetrofrac_Heater_Sidedu_ViewModel : MMTabPageViewModel {
        public readonly static CxvPropertyDeclaration lbtuHEATER_DUTY_var1_Property = CxvPropertyDeclaration.Register("lbtuHEATER_DUTY_var1",
            typeof(MMPetrofrac_Heater_Sidedu_ViewModel), new CxvVariableProperty() { DataPath = "@main.Input.HEATER_DUTY" });

        public object lbtuHEATER_DUTY_var1 { get { return GetValue(lbtuHEATER_DUTY_var1_Property); } }

        public class grdProfile_GridData_ItemTemplate : MMViewModel {
            /// <summary>
            /// The identifier set through this combo box is what the completion handler in
            /// OnUpdateData waits for before it applies _templatedValues.
            /// </summary>
            public readonly static CxvPropertyDeclaration MMComboBox2_var1_Property = CxvPropertyDeclaration.Register("MMComboBox2_var1",
                typeof(grdProfile_GridData_ItemTemplate), new CxvVariableProperty() { ExposeAs = CxvVariableTypeCode.Identifier, DataPath = "@main.Input.UTILITY_ID.@y", ShowDefaultNewItemDialog = false });

            public object MMComboBox2_var1 { get { return GetValue(MMComboBox2_var1_Property); } }

            /// <summary>
            /// The spinner and the text box below share this row's HEATER_DUTY path; only the
            /// spinner is exposed with the Spinner type code.
            /// </summary>
            public readonly static CxvPropertyDeclaration spnHEATER_DUTY_var1_Property = CxvPropertyDeclaration.Register("spnHEATER_DUTY_var1",
                typeof(grdProfile_GridData_ItemTemplate), new CxvVariableProperty() { ExposeAs = CxvVariableTypeCode.Spinner, DataPath = "@main.Input.HEATER_DUTY.@y" });

            public object spnHEATER_DUTY_var1 { get { return GetValue(spnHEATER_DUTY_var1_Property); } }

            public readonly static CxvPropertyDeclaration txtHEATER_DUTY_var1_Property = CxvPropertyDeclaration.Register("txtHEATER_DUTY_var1",
                typeof(grdProfile_GridData_ItemTemplate), new CxvVariableProperty() { DataPath = "@main.Input.HEATER_DUTY.@y" });

            public object txtHEATER_DUTY_var1 { get { return GetValue(txtHEATER_DUTY_var1_Property); } }

            public override void GetCustomUserInput(GetCustomUserInputEventArgs args) {
                base.GetCustomUserInput(args);
                if (UnityContainer == null) { return; }
                args.CustomUserAction = GetCustomUserInputEventArgs.CustomAction.Cancel;
                if (args.Parameters == null) { args.Parameters = new Dictionary<string, object>(); }
                args.Parameters["NodeType"] = ExpandDataPathAndGet("@main", "type") as string;
                this.UnityContainer.Resolve<Microsoft.Practices.Composite.Events.IEventAggregator>().GetEvent<GetCustomUserInputEvent>().Publish(args);
                this._templatedValues = args.OtherInput as List<CxsBatchRequest>;
            }
            /// <summary>
            /// Pending requests from the last custom input. This is non-null only between
            /// GetCustomUserInput and the matching identifier set.
            /// </summary>
            List<CxsBatchRequest> _templatedValues;
            /// <summary>
            /// The IsInitialUpdate check limits the subscription to the first update, so later
            /// updates do not add further handlers for the same row.
            /// </summary>
            protected override void OnUpdateData() {
                base.OnUpdateData();
                if (IsInitialUpdate && UnityContainer != null) {
                    this.UnityContainer.Resolve<Microsoft.Practices.Composite.Events.IEventAggregator>().GetEvent<BatchSetCompletedEvent>().Subscribe((args) => {
                        // A completed batch is considered only when a pending list and a provider
                        // exist and the batch holds exactly one request. Empty batches and batches
                        // of two or more are ignored.
                        if (this._templatedValues != null && ResolvedCxsProvider != null && args.Request != null && args.Request.Requests != null && args.Request.Requests.Count == 1) {
                            // The row path is expanded on each event and compared with the request
                            // path by string.Equals, which is ordinal and accepts nulls. The
                            // attribute must also be exactly "value".
                            string expandedDataPath = this.ExpandDataPath("@main.Input.UTILITY_ID.@y");
                            CxsBatchRequest batchRequest = args.Request.Requests[0];
                            if (string.Equals(expandedDataPath, batchRequest.Path) && batchRequest.Attribute == "value") {
                                // Clearing the list right after the send makes the pending
                                // requests apply once per custom input, even if more matching
                                // completions arrive.
                                ResolvedCxsProvider.BatchSet(new CxsBatchRequestData(this._templatedValues.ToArray()));
                                this._templatedValues = null;
                            }
                        }
                    }
                    );
                }
            }
        }

        public readonly static CxvPropertyDeclaration grdProfile_GridData_Property = CxvPropertyDeclaration.Register("grdProfile_GridData",
            typeof(MMPetrofrac_Heater_Sidedu_ViewModel), new CxvVectorProperty() { ItemType = typeof(grdProfile_GridData_ItemTemplate), IndexBasis = new CxvChildCountIndexBasis { Name = "y", DataPath = "@main.Input.HEATER_DUTY", UseChildId = true } });

        public object grdProfile_GridData { get { return GetValue(grdProfile_GridData_Property); } }

    }
    /// <summary>
    /// Interaction logic for MMPetrofrac_Heater_Sidedu.xaml
    /// </summary>
    [ProgId("MMPetrofrac.MMPetrofrac_Heater_Sidedu")]
    public partial class MMPetrofrac_Heater_Sidedu : MMTabPage {
        public MMPetrofrac_Heater_Sidedu() {
            ViewModelType = typeof(MMPetrofrac_Heater_Sidedu_ViewModel);
            this.InitializeComponent();
        }
    }
}
