/*
 * Binds the second condenser's setup controls on a batch separation tab to fields under
 * @main.Input, and enables each control from a flag under @main.CC Nodes. The static declarations
 * register each binding, and the read-only properties expose them through GetValue.
 * GetCustomUserInput sets up a watch on the COND_UTIL option list once, publishes a custom-input
 * request tagged with the node type, and keeps any batch requests that subscribers return. The
 * first later change to that option list sends the kept requests in one BatchSet call and then
 * drops them. Unload detaches and releases the watch.
 */
using System;
using System.Collections.Generic;
using BelneLia.CydaRa;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.CydaRa.CxsViewModel.CompositeEvents;
using BelneLia.LanroVex.MMControls;
using Microsoft.Practices.Unity;
using Microsoft.Practices.Composite.Events;

namespace BelneLia.LanroVex.MMForms.Blocks.BatchSep
{
    /// <summary>
    /// Every bound property here is get-only, so the view model adds no setter of its own, and all
    /// custom logic sits in GetCustomUserInput, the watch callback and Unload.
    /// </summary>
    public class MMBatchSep_Setup_Conden2_ViewModel : MMTabPageViewModel
    {
        /// <summary>
        /// Watch on COND_UTIL's option list; it is created lazily on the first GetCustomUserInput
        /// call that can expand the path, and released in Unload.
        /// </summary>
        private ICxsDataWatch _watch;
        /// <summary>
        /// Batch requests returned by the last custom-input event; they stay pending until the
        /// watch fires, and are cleared after one apply.
        /// </summary>
        private List<CxsBatchRequest> _templatedValues;

        /// <summary>
        /// Maps a two-option control onto the single variable CONDENSER2; for example, choosing
        /// Partial pairs option key ogrCondenserType_MultiMapOption_2 with the value PARTIAL, and
        /// the control's enabled state follows the CTYPE2 flag.
        /// </summary>
        public static readonly CxvPropertyDeclaration ogrCondenserType_MultiMap_Property = CxvPropertyDeclaration.Register("ogrCondenserType_MultiMap", typeof(MMBatchSep_Setup_Conden2_ViewModel), new CxvMultiMapProperty
        {
            Variables =
            {
                new CxvMultiMapVariable { Name = "ogrOPT_CondenserType", DataPath = "@main.Input.CONDENSER2"}
            },
            Options =
            {
                    new CxvMultiMapOption
                    {
                        Display = "Total",
                        Value = "ogrCondenserType_MultiMapOption_1",
                        Values =
                        {
                            new CxvMultiMapValue { Variable = "ogrOPT_CondenserType", Value = "TOTAL" },
                        }
                    },
                    new CxvMultiMapOption
                    {
                        Display = "Partial",
                        Value = "ogrCondenserType_MultiMapOption_2",
                        Values =
                        {
                            new CxvMultiMapValue { Variable = "ogrOPT_CondenserType", Value = "PARTIAL" },
                        }
                    },
            },
            IsEnabledCondition = new CxvLogicalTest { DataPath = "@main.CC Nodes.CTYPE2" }
        });

        /// <summary>
        /// Three-way choice of the partial condenser specification stored in PARTIALSPEC2 (TEMP,
        /// VFRAC or CTEMP), enabled by the C2TYPE1 flag rather than by the condenser-type choice
        /// itself.
        /// </summary>
        public static readonly CxvPropertyDeclaration ogrOPT_ConSpec_MultiMap_Property = CxvPropertyDeclaration.Register("ogrOPT_ConSpec_MultiMap", typeof(MMBatchSep_Setup_Conden2_ViewModel), new CxvMultiMapProperty
        {
            Variables =
            {
                new CxvMultiMapVariable { Name = "ogrOPT_ConSpec", DataPath = "@main.Input.PARTIALSPEC2"}
            },
            Options =
            {
                    new CxvMultiMapOption
                    {
                        Display = "Temperature",
                        Value = "ogrOPT_ConSpec_MultiMapOption_1",
                        Values =
                        {
                            new CxvMultiMapValue { Variable = "ogrOPT_ConSpec", Value = "TEMP" },
                        }
                    },
                    new CxvMultiMapOption
                    {
                        Display = "Distillate vapor fraction",
                        Value = "ogrOPT_ConSpec_MultiMapOption_2",
                        Values =
                        {
                            new CxvMultiMapValue { Variable = "ogrOPT_ConSpec", Value = "VFRAC" },
                        }
                    },
                    new CxvMultiMapOption
                    {
                        Display = "Coolant",
                        Value = "ogrOPT_ConSpec_MultiMapOption_3",
                        Values =
                        {
                            new CxvMultiMapValue { Variable = "ogrOPT_ConSpec", Value = "CTEMP" },
                        }
                    },
            },
            IsEnabledCondition = new CxvLogicalTest { DataPath = "@main.CC Nodes.C2TYPE1" }
        });

        /// <summary>
        /// Each numeric field below has its own enable flag; C2SPEC1 and C2SPEC2 gate the
        /// temperature and vapor-fraction inputs, which line up with the first two ConSpec options.
        /// </summary>
        public static readonly CxvPropertyDeclaration lbtuT_Property = CxvPropertyDeclaration.Register("lbtuT", typeof(MMBatchSep_Setup_Conden2_ViewModel), new CxvVariableProperty { DataPath = "@main.Input.T2", IsEnabledCondition = new CxvLogicalTest { DataPath = "@main.CC Nodes.C2SPEC1" }});

        public static readonly CxvPropertyDeclaration lbtuVFR_Property = CxvPropertyDeclaration.Register("lbtuVFR", typeof(MMBatchSep_Setup_Conden2_ViewModel), new CxvVariableProperty { DataPath = "@main.Input.VFR2", IsEnabledCondition = new CxvLogicalTest { DataPath = "@main.CC Nodes.C2SPEC2" }});

        /// <summary>
        /// This and the next four coolant inputs (coefficient, area, inlet temperature, mass flow,
        /// heat capacity) all share the C2SPEC3 flag, so they are enabled or disabled as one group.
        /// </summary>
        public static readonly CxvPropertyDeclaration lbtuCoef_Property = CxvPropertyDeclaration.Register("lbtuCoef", typeof(MMBatchSep_Setup_Conden2_ViewModel), new CxvVariableProperty { DataPath = "@main.Input.UCOND2", IsEnabledCondition = new CxvLogicalTest { DataPath = "@main.CC Nodes.C2SPEC3" }});

        public static readonly CxvPropertyDeclaration lbtuArea_Property = CxvPropertyDeclaration.Register("lbtuArea", typeof(MMBatchSep_Setup_Conden2_ViewModel), new CxvVariableProperty { DataPath = "@main.Input.A2", IsEnabledCondition = new CxvLogicalTest { DataPath = "@main.CC Nodes.C2SPEC3" }});

        public static readonly CxvPropertyDeclaration lbtuInletTemp_Property = CxvPropertyDeclaration.Register("lbtuInletTemp", typeof(MMBatchSep_Setup_Conden2_ViewModel), new CxvVariableProperty { DataPath = "@main.Input.TCOOLIN2", IsEnabledCondition = new CxvLogicalTest { DataPath = "@main.CC Nodes.C2SPEC3" }});

        public static readonly CxvPropertyDeclaration lbtuMassFlow_Property = CxvPropertyDeclaration.Register("lbtuMassFlow", typeof(MMBatchSep_Setup_Conden2_ViewModel), new CxvVariableProperty { DataPath = "@main.Input.FCOOL2", IsEnabledCondition = new CxvLogicalTest { DataPath = "@main.CC Nodes.C2SPEC3" }});

        public static readonly CxvPropertyDeclaration lbtuHeatCapacity_Property = CxvPropertyDeclaration.Register("lbtuHeatCapacity", typeof(MMBatchSep_Setup_Conden2_ViewModel), new CxvVariableProperty { DataPath = "@main.Input.CPCOOL2", IsEnabledCondition = new CxvLogicalTest { DataPath = "@main.CC Nodes.C2SPEC3" }});

        /// <summary>
        /// The subcooling choice has no IsEnabledCondition, unlike the condenser-type and
        /// specification groups, so no flag is declared for it here.
        /// </summary>
        public static readonly CxvPropertyDeclaration ogrSubCooling_MultiMap_Property = CxvPropertyDeclaration.Register("ogrSubCooling_MultiMap", typeof(MMBatchSep_Setup_Conden2_ViewModel), new CxvMultiMapProperty
        {
            Variables =
            {
                new CxvMultiMapVariable { Name = "ogrSubCooling", DataPath = "@main.Input.SUBCSPEC2"}
            },
            Options =
            {
                    new CxvMultiMapOption
                    {
                        // Only None lacks a DisplayResourceKey; the other two options also carry a
                        // resource key next to their Display text.
                        Display = "None",
                        Value = "ogrSubCooling_MultiMapOption_1",
                        Values =
                        {
                            new CxvMultiMapValue { Variable = "ogrSubCooling", Value = "NONE" },
                        }
                    },
                    new CxvMultiMapOption
                    {
                        Display = "Degrees subcooled",
                        DisplayResourceKey = "MMRadfrac_Setup_Conden_ViewModel__CxvMultiMapOption_Display_Degrees_subcooled",
                        Value = "ogrSubCooling_MultiMapOption_2",
                        Values =
                        {
                            new CxvMultiMapValue { Variable = "ogrSubCooling", Value = "SUBCOOL" },
                        }
                    },
                    new CxvMultiMapOption
                    {
                        Display = "Subcooled temperature",
                        DisplayResourceKey = "MMRadfrac_Setup_Conden_ViewModel__CxvMultiMapOption_Display_Subcooled_temperature",
                        Value = "ogrSubCooling_MultiMapOption_3",
                        Values =
                        {
                            new CxvMultiMapValue { Variable = "ogrSubCooling", Value = "TEMP" },
                        }
                    },
            }
        });

        /// <summary>
        /// Degrees subcooled and subcooled temperature are gated by separate flags, SC2SPEC1 and
        /// SC2SPEC2, which line up with the second and third subcooling options.
        /// </summary>
        public static readonly CxvPropertyDeclaration lbtuDegsub_Property = CxvPropertyDeclaration.Register("lbtuDegsub", typeof(MMBatchSep_Setup_Conden2_ViewModel), new CxvVariableProperty { DataPath = "@main.Input.SUBCOOLING2", IsEnabledCondition = new CxvLogicalTest { DataPath = "@main.CC Nodes.SC2SPEC1" }});

        public static readonly CxvPropertyDeclaration lbtuTemp_Property = CxvPropertyDeclaration.Register("lbtuTemp", typeof(MMBatchSep_Setup_Conden2_ViewModel), new CxvVariableProperty { DataPath = "@main.Input.TSUB2", IsEnabledCondition = new CxvLogicalTest { DataPath = "@main.CC Nodes.SC2SPEC2" }});

        /// <summary>
        /// Flash basis choice stored in FLASHBASIS2, with four options and no enable condition; the
        /// stored values are EQUATION, PROCEDURE, PH and PV.
        /// </summary>
        public static readonly CxvPropertyDeclaration cboFlashBasis_var_Property = CxvPropertyDeclaration.Register("cboFlashBasis_var", typeof(MMBatchSep_Setup_Conden2_ViewModel), new CxvMultiMapProperty
        {
            Variables =
            {
                new CxvMultiMapVariable { Name = "FlashBasis", DataPath = "@main.Input.FLASHBASIS2"}
            },
            Options =
            {
                    new CxvMultiMapOption
                    {
                        Display = "Equation",
                        DisplayResourceKey = "MMBatchSep_Setup_Condenser_Equation",
                        Value = "FlashBasis_MultiMapOption_1",
                        Values =
                        {
                            new CxvMultiMapValue { Variable = "FlashBasis", Value = "EQUATION" },
                        }
                    },
                    new CxvMultiMapOption
                    {
                        Display = "Procedure",
                        DisplayResourceKey = "MMBatchSep_Setup_Condenser_Procedure",
                        Value = "FlashBasis_MultiMapOption_2",
                        Values =
                        {
                            new CxvMultiMapValue { Variable = "FlashBasis", Value = "PROCEDURE" },
                        }
                    },
                    new CxvMultiMapOption
                    {
                        Display = "ProcedurePH",
                        DisplayResourceKey = "MMBatchSep_Setup_Condenser_ProcedurePH",
                        Value = "FlashBasis_MultiMapOption_3",
                        Values =
                        {
                            new CxvMultiMapValue { Variable = "FlashBasis", Value = "PH" },
                        }
                    },
                    new CxvMultiMapOption
                    {
                        Display = "ProcedurePV",
                        DisplayResourceKey = "MMBatchSep_Setup_Condenser_ProcedurePV",
                        Value = "FlashBasis_MultiMapOption_4",
                        Values =
                        {
                            new CxvMultiMapValue { Variable = "FlashBasis", Value = "PV" },
                        }
                    },
            }
        });

        /// <summary>
        /// The accessors below read through their registered declarations; the key given to
        /// Register matches each property's name.
        /// </summary>
        public object ogrCondenserType_MultiMap { get { return GetValue(ogrCondenserType_MultiMap_Property); } }

        public object ogrOPT_ConSpec_MultiMap { get { return GetValue(ogrOPT_ConSpec_MultiMap_Property); } }

        public object lbtuT { get { return GetValue(lbtuT_Property); } }

        public object lbtuVFR { get { return GetValue(lbtuVFR_Property); } }

        public object lbtuCoef { get { return GetValue(lbtuCoef_Property); } }

        public object lbtuArea { get { return GetValue(lbtuArea_Property); } }

        public object lbtuInletTemp { get { return GetValue(lbtuInletTemp_Property); } }

        public object lbtuMassFlow { get { return GetValue(lbtuMassFlow_Property); } }

        public object lbtuHeatCapacity { get { return GetValue(lbtuHeatCapacity_Property); } }

        public object ogrSubCooling_MultiMap { get { return GetValue(ogrSubCooling_MultiMap_Property); } }

        public object lbtuDegsub { get { return GetValue(lbtuDegsub_Property); } }

        public object lbtuTemp { get { return GetValue(lbtuTemp_Property); } }

        public object cboFlashBasis_var { get { return GetValue(cboFlashBasis_var_Property); } }

        public override void GetCustomUserInput(GetCustomUserInputEventArgs args)
        {
            // The base handling runs first, and it runs even when the container check below
            // returns early.
            base.GetCustomUserInput(args);
            // With no container there is no event aggregator to publish to, so neither the watch
            // nor the request is set up.
            if(UnityContainer == null) { return; }

            // The watch is created only once per load; later calls reuse it and do not subscribe a
            // second handler.
            if(_watch == null)
            {
                var dataPath = ExpandDataPath("@main.Input.COND_UTIL");
                // When the path does not expand, _watch stays null and creation is tried again on
                // the next call.
                if(dataPath != null)
                {
                    _watch = CreateCxsWatch();
                    // Only the option_list attribute of COND_UTIL is watched, so the pending batch
                    // is applied only when that list changes.
                    _watch.AddWatch(dataPath, "option_list");
                    _watch.ValuesChanged += _watch_ValuesChanged;
                }
            }

            // The action is set before publishing so that subscribers see AutoSetData on the args
            // they receive.
            args.CustomUserAction = GetCustomUserInputEventArgs.CustomAction.AutoSetData;
            if(args.Parameters == null)
            {
                // A caller-supplied dictionary is kept as it is; only the NodeType entry is
                // overwritten.
                args.Parameters = new Dictionary<string, object>();
            }
            // The as cast leaves NodeType null when the type attribute of @main is missing or not
            // a string.
            args.Parameters["NodeType"] = ExpandDataPathAndGet("@main", "type") as string;
            // OtherInput is read right after Publish, so the requests are captured only if a
            // subscriber fills them in during this call.
            UnityContainer.Resolve<IEventAggregator>().GetEvent<GetCustomUserInputEvent>().Publish(args);
            
            // Each call replaces any requests still pending, even with null; a non-list result
            // also becomes null, which cancels the next batch apply.
            _templatedValues = args.OtherInput as List<CxsBatchRequest>;
        }

        /// <summary>
        /// Runs on every change to the watched option list, but has an effect only while requests
        /// are pending.
        /// </summary>
        private void _watch_ValuesChanged(object sender, EventArgs e)
        {
            // When the provider is not resolved, the requests stay pending and are applied on a
            // later change instead.
            if(_templatedValues != null && ResolvedCxsProvider != null)
            {
                // ToArray passes a snapshot of the list, so clearing the field afterward does not
                // touch the data already sent.
                ResolvedCxsProvider.BatchSet(new CxsBatchRequestData(_templatedValues.ToArray()));
                // Clearing here makes the apply one-shot, so later option-list changes do not
                // resend the same values.
                _templatedValues = null;
            }
        }

        /// <summary>
        /// Cleans up data watches and event handlers
        /// </summary>
        public override void Unload()
        {
            // Calling base first and then releasing the watch leaves no path that keeps a stale
            // handler.
            base.Unload();

            // remove event handlers and unload ICxsDataWatch
            if(_watch != null)
            {
                // The handler is removed before Unload so the released watch cannot call back into
                // this view model.
                _watch.ValuesChanged -= _watch_ValuesChanged;
                _watch.Unload();
                // Resetting to null lets a later GetCustomUserInput build a fresh watch if the
                // page is used again.
                _watch = null;
            }
        }
    }
}
