/*
 * Backs a tab page whose grid has one row per child of the heater-duty input node, and replays a
 * held set of batch requests after a row's combo box value is written. The row count comes from
 * the child count at "@main.Input.HEATER_DUTY.@id", and each row binds its combo box, spinner and
 * text box to paths indexed by "y". When a row is asked for custom input, it publishes the request
 * and keeps any batch requests returned in OtherInput. A subscription added on the row's first
 * data update sends those held requests once a single-request batch writes this row's combo value.
 * The requests must be held before that write completes, or nothing is sent.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using Microsoft.Practices.Unity;
using Microsoft.Practices.Composite.Events;
using Microsoft.Practices.Composite.Presentation.Events;
using BelneLia.LanroVex.MMControls;
using CxsViewModel = BelneLia.CydaRa.CxsViewModel;
using BelneLia.CydaRa.CxsViewModel.CompositeEvents;

namespace BelneLia.LanroVex.MMForms.Blocks.Multifrac
{
    public class MMMultifrac_Heater_Sidedu_ViewModel : MMTabPageViewModel
    {
        /// <summary>
        /// Read-only binding to the heater-duty node itself; the grid below counts the children of
        /// this same path.
        /// </summary>
        public readonly static CxsViewModel.CxvPropertyDeclaration lbtuHEATER_DUTY_var1_Property = CxsViewModel.CxvPropertyDeclaration.Register("lbtuHEATER_DUTY_var1", typeof(MMMultifrac_Heater_Sidedu_ViewModel), new CxsViewModel.CxvVariableProperty() { DataPath = "@main.Input.HEATER_DUTY.@id" });
        public object lbtuHEATER_DUTY_var1
        {
            get { return GetValue(lbtuHEATER_DUTY_var1_Property); }
        }
        public readonly static CxsViewModel.CxvPropertyDeclaration grdProfile_GridData_Property = CxsViewModel.CxvPropertyDeclaration.Register("grdProfile_GridData", typeof(MMMultifrac_Heater_Sidedu_ViewModel), new CxsViewModel.CxvVectorProperty() { ItemType = typeof(grdProfile_GridData_ItemTemplate), IndexBasis = new CxsViewModel.CxvChildCountIndexBasis() { Name = "y", DataPath = "@main.Input.HEATER_DUTY.@id", UseChildId = false } });
        public object grdProfile_GridData
        {
            get { return GetValue(grdProfile_GridData_Property); }
        }
        public class grdProfile_GridData_ItemTemplate : MMViewModel
        {
            /// <summary>
            /// Its expanded path is the one OnUpdateData compares with completed batch writes, so
            /// both strings must stay identical.
            /// </summary>
            public readonly static CxsViewModel.CxvPropertyDeclaration MMComboBox2_var1_Property = CxsViewModel.CxvPropertyDeclaration.Register("MMComboBox2_var1", typeof(grdProfile_GridData_ItemTemplate), new CxsViewModel.CxvVariableProperty() { ExposeAs = CxsViewModel.CxvVariableTypeCode.DoubleCheck, DataPath = "@main.Input.COL_UTL_ID.@id.@y", ShowDefaultNewItemDialog = false });
            public object MMComboBox2_var1
            {
                get { return GetValue(MMComboBox2_var1_Property); }
            }
            /// <summary>
            /// This spinner and the text box below share one data path, so both point at the same
            /// heater-duty entry for this row.
            /// </summary>
            public readonly static CxsViewModel.CxvPropertyDeclaration spnHEATER_DUTY_var1_Property = CxsViewModel.CxvPropertyDeclaration.Register("spnHEATER_DUTY_var1", typeof(grdProfile_GridData_ItemTemplate), new CxsViewModel.CxvVariableProperty() { ExposeAs = CxsViewModel.CxvVariableTypeCode.RealNumberSpinner, DataPath = "@main.Input.HEATER_DUTY.@id.@y" });
            public object spnHEATER_DUTY_var1
            {
                get { return GetValue(spnHEATER_DUTY_var1_Property); }
            }
            public readonly static CxsViewModel.CxvPropertyDeclaration txtHEATER_DUTY_var1_Property = CxsViewModel.CxvPropertyDeclaration.Register("txtHEATER_DUTY_var1", typeof(grdProfile_GridData_ItemTemplate), new CxsViewModel.CxvVariableProperty() { DataPath = "@main.Input.HEATER_DUTY.@id.@y" });
            public object txtHEATER_DUTY_var1
            {
                get { return GetValue(txtHEATER_DUTY_var1_Property); }
            }
            /// <summary>
            /// Fills in args, broadcasts them, and keeps whatever list of batch requests comes back
            /// for the later replay in OnUpdateData.
            /// </summary>
            public override void GetCustomUserInput(GetCustomUserInputEventArgs args)
            {
                base.GetCustomUserInput(args);
                // Without a container there is no event aggregator to publish through, so args
                // keep only what the base call set.
                if (UnityContainer == null) return;
                // The action is set to Delete before publishing, so any handler of the event sees
                // it.
                args.CustomUserAction = GetCustomUserInputEventArgs.CustomAction.Delete;
                // Parameters may arrive null, so a new dictionary is made to hold the NodeType
                // entry.
                if (args.Parameters == null) args.Parameters = new Dictionary<string, object>();
                // The "as string" cast stores null if the "type" attribute of "@main" is missing
                // or is not a string.
                args.Parameters["NodeType"] = ExpandDataPathAndGet("@main", "type") as string;
                var eventAggregator = UnityContainer.Resolve<IEventAggregator>();
                eventAggregator.GetEvent<GetCustomUserInputEvent>().Publish(args);
                // OtherInput is read after Publish returns. If it is not a List of
                // CxsBatchRequest, the cast gives null and any list held from before is dropped.
                _templatedValues = args.OtherInput as List<BelneLia.CydaRa.CxsBatchRequest>;
            }
            protected override void OnUpdateData()
            {
                base.OnUpdateData();
                // Subscribing only on the initial update adds one handler per row instance instead
                // of one per refresh.
                if (IsInitialUpdate)
                    if (UnityContainer != null)
                    {
                        var eventAggregator = UnityContainer.Resolve<IEventAggregator>();
                        eventAggregator.GetEvent<BatchSetCompletedEvent>().Subscribe((args) =>
                        {
                            // The replay runs only when requests are held, a provider exists and
                            // the completed batch carried exactly one request. A batch with two or
                            // more requests is ignored.
                            if (_templatedValues != null && ResolvedCxsProvider != null && args.Request != null && args.Request.Requests != null && args.Request.Requests.Count == 1)
                            {
                                BelneLia.CydaRa.CxsBatchRequest request = args.Request.Requests[0];
                                // An ordinal match against this row's expanded combo path, with
                                // attribute "value", limits the replay to writes of this row's own
                                // combo box.
                                if (string.Equals(ExpandDataPath("@main.Input.COL_UTL_ID.@id.@y"), request.Path, StringComparison.Ordinal) && request.Attribute == "value")
                                {
                                    // All held requests go out as one batch. Clearing the list
                                    // afterwards keeps a later write to the same combo box from
                                    // sending them again.
                                    ResolvedCxsProvider.BatchSet(new BelneLia.CydaRa.CxsBatchRequestData(_templatedValues.ToArray()));
                                    _templatedValues = null;
                                }
                            }
                        });
                    }
            }
            /// <summary>
            /// Batch requests held between GetCustomUserInput and the matching completed write.
            /// Null means nothing is pending.
            /// </summary>
            private List<BelneLia.CydaRa.CxsBatchRequest> _templatedValues = null;
        }
    }
}
