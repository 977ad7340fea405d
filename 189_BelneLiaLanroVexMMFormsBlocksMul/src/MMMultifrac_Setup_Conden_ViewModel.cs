/*
 * Backs a tab page whose controls bind to data paths under "@main.Input", covering a specification
 * choice between temperature and distillate vapor fraction, subcooling values and an editable id
 * at COND_UTIL. Each property is a static declaration: plain variables map one path, while
 * multi-maps turn a chosen option into a code written to one input node. Most carry an enable
 * condition tested against a "CC Nodes" path. GetCustomUserInput creates a watch on the COND_UTIL
 * id, publishes a custom edit request and keeps any batch requests it returns. When the watch
 * reports a change, those requests are written in one batch and dropped, and Unload detaches and
 * releases the watch.
 */
#pragma warning disable 1591
using System;
using System.Collections.Generic;
using System.Windows;
using Microsoft.Practices.Composite.Events;
using Microsoft.Practices.Unity;
using BelneLia.CydaRa;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.CydaRa.CxsViewModel.CompositeEvents;

namespace BelneLia.LanroVex.MMForms.Blocks.Multifrac
{
    /// <summary>
    /// Defines a view model for the MMMultifrac_Setup_Conden control.
    /// </summary>
    public class MMMultifrac_Setup_Conden_ViewModel : BelneLia.LanroVex.MMControls.MMTabPageViewModel
    {
        #region Properties

        /// <summary>
        /// Shows the id at COND_UTIL as text with no default new-item dialog; GetCustomUserInput
        /// watches this same path.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMComboBox1_var1_Property = CxvPropertyDeclaration.Register("MMComboBox1_var1", typeof(MMMultifrac_Setup_Conden_ViewModel), new CxvVariableProperty()
        {
            ExposeAs = CxvVariableTypeCode.Text,
            DataPath = "@main.Input.COND_UTIL.@id",
            ShowDefaultNewItemDialog = false,
        });

        /// <summary>
        /// Gets the value of the 'MMComboBox1_var1' property.
        /// </summary>
        public System.Object MMComboBox1_var1
        {
            // Like every getter here, this reads through GetValue with its static declaration, so
            // the declaration's data path and conditions decide the value.
            get { return GetValue(MMComboBox1_var1_Property); }
        }

        /// <summary>
        /// Picking "Temperature:" writes "TEMP" to OPT_COND_SPC, and "Distillate vapor fraction:"
        /// writes "RDV". The group is enabled by the logical test on CC Nodes.CNDB.@id.
        /// </summary>
        public static readonly CxvPropertyDeclaration ogrOPT_COND_SPC_MultiMap_Property = CxvPropertyDeclaration.Register("ogrOPT_COND_SPC_MultiMap", typeof(MMMultifrac_Setup_Conden_ViewModel), new CxvMultiMapProperty()
        {
            Variables =
            {
                new CxvMultiMapVariable()
                {
                    // Each Values entry below names this variable, which ties the option's code to
                    // OPT_COND_SPC; a mismatched name would leave the path unwritten.
                    Name = "ogrOPT_COND_SPC_display",
                    DataPath = "@main.Input.OPT_COND_SPC",
                },
            },
            Options =
            {
                new CxvMultiMapOption()
                {
                    // The Value string identifies the option itself, while the nested Values entry
                    // holds the code stored in the data.
                    Display = "Temperature:",
                    DisplayResourceKey = "MMMultifrac_Setup_Conden_ViewModel__CxvMultiMapOption_Display_Temperature_",
                    Value = "ogrOPT_COND_SPC_MultiMapOption_1",
                    Values =
                    {
                        new CxvMultiMapValue()
                        {
                            Variable = "ogrOPT_COND_SPC_display",
                            Value = "TEMP",
                        },
                    },
                },
                new CxvMultiMapOption()
                {
                    Display = "Distillate vapor fraction:",
                    DisplayResourceKey = "MMMultifrac_Setup_Conden_ViewModel__CxvMultiMapOption_Display_Distillate_vapor_fraction_",
                    Value = "ogrOPT_COND_SPC_MultiMapOption_2",
                    Values =
                    {
                        new CxvMultiMapValue()
                        {
                            Variable = "ogrOPT_COND_SPC_display",
                            Value = "RDV",
                        },
                    },
                },
            },
            IsEnabledCondition = new CxvLogicalTest()
            {
                DataPath = "@main.CC Nodes.CNDB.@id",
            },
        });

        /// <summary>
        /// Gets the value of the 'ogrOPT_COND_SPC_MultiMap' property.
        /// </summary>
        public System.Object ogrOPT_COND_SPC_MultiMap
        {
            get { return GetValue(ogrOPT_COND_SPC_MultiMap_Property); }
        }

        /// <summary>
        /// The BASIS_RDV field is enabled by its own GECONDRDV test, separately from the
        /// temperature fields.
        /// </summary>
        public static readonly CxvPropertyDeclaration lbtuBASIS_RDV_var1_Property = CxvPropertyDeclaration.Register("lbtuBASIS_RDV_var1", typeof(MMMultifrac_Setup_Conden_ViewModel), new CxvVariableProperty()
        {
            DataPath = "@main.Input.BASIS_RDV",
            IsEnabledCondition = new CxvLogicalTest()
            {
                DataPath = "@main.CC Nodes.GECONDRDV",
            },
        });

        /// <summary>
        /// Gets the value of the 'lbtuBASIS_RDV_var1' property.
        /// </summary>
        public System.Object lbtuBASIS_RDV_var1
        {
            get { return GetValue(lbtuBASIS_RDV_var1_Property); }
        }

        /// <summary>
        /// T1 and RDV_EST both test GECONDTEMP, so they are always enabled or disabled together.
        /// </summary>
        public static readonly CxvPropertyDeclaration lbtuT1_var1_Property = CxvPropertyDeclaration.Register("lbtuT1_var1", typeof(MMMultifrac_Setup_Conden_ViewModel), new CxvVariableProperty()
        {
            DataPath = "@main.Input.T1",
            IsEnabledCondition = new CxvLogicalTest()
            {
                DataPath = "@main.CC Nodes.GECONDTEMP",
            },
        });

        /// <summary>
        /// Gets the value of the 'lbtuT1_var1' property.
        /// </summary>
        public System.Object lbtuT1_var1
        {
            get { return GetValue(lbtuT1_var1_Property); }
        }

        public static readonly CxvPropertyDeclaration lbtuRDV_EST_var1_Property = CxvPropertyDeclaration.Register("lbtuRDV_EST_var1", typeof(MMMultifrac_Setup_Conden_ViewModel), new CxvVariableProperty()
        {
            DataPath = "@main.Input.RDV_EST",
            IsEnabledCondition = new CxvLogicalTest()
            {
                DataPath = "@main.CC Nodes.GECONDTEMP",
            },
        });

        /// <summary>
        /// Gets the value of the 'lbtuRDV_EST_var1' property.
        /// </summary>
        public System.Object lbtuRDV_EST_var1
        {
            get { return GetValue(lbtuRDV_EST_var1_Property); }
        }

        /// <summary>
        /// Option 1 stores "REFLUX-AND-DISTILLATE" in SC_OPTION and option 2 stores "REFLUX-ONLY".
        /// The group is enabled by the test on ISCOL1.@id.
        /// </summary>
        public static readonly CxvPropertyDeclaration ogrType_MultiMap_Property = CxvPropertyDeclaration.Register("ogrType_MultiMap", typeof(MMMultifrac_Setup_Conden_ViewModel), new CxvMultiMapProperty()
        {
            Variables =
            {
                new CxvMultiMapVariable()
                {
                    Name = "ogrType_var1",
                    DataPath = "@main.Input.SC_OPTION",
                },
            },
            Options =
            {
                new CxvMultiMapOption()
                {
                    Display = "Both reflux and liquid distillate are subcooled",
                    DisplayResourceKey = "MMMultifrac_Setup_Conden_ViewModel__CxvMultiMapOption_Display_Both_reflux_and_liquid_distillate_are_",
                    Value = "ogrType_MultiMapOption_1",
                    Values =
                    {
                        new CxvMultiMapValue()
                        {
                            Variable = "ogrType_var1",
                            Value = "REFLUX-AND-DISTILLATE",
                        },
                    },
                },
                new CxvMultiMapOption()
                {
                    Display = "Only reflux is subcooled",
                    DisplayResourceKey = "MMMultifrac_Setup_Conden_ViewModel__CxvMultiMapOption_Display_Only_reflux_is_subcooled",
                    Value = "ogrType_MultiMapOption_2",
                    Values =
                    {
                        new CxvMultiMapValue()
                        {
                            Variable = "ogrType_var1",
                            Value = "REFLUX-ONLY",
                        },
                    },
                },
            },
            IsEnabledCondition = new CxvLogicalTest()
            {
                DataPath = "@main.CC Nodes.ISCOL1.@id",
            },
        });

        /// <summary>
        /// Gets the value of the 'ogrType_MultiMap' property.
        /// </summary>
        public System.Object ogrType_MultiMap
        {
            get { return GetValue(ogrType_MultiMap_Property); }
        }

        /// <summary>
        /// DEGSUB is gated by SUBCB and SC_TEMP by SUBCA, so the two subcooling inputs can be
        /// enabled independently.
        /// </summary>
        public static readonly CxvPropertyDeclaration lbtuDegsub_var1_Property = CxvPropertyDeclaration.Register("lbtuDegsub_var1", typeof(MMMultifrac_Setup_Conden_ViewModel), new CxvVariableProperty()
        {
            DataPath = "@main.Input.DEGSUB",
            IsEnabledCondition = new CxvLogicalTest()
            {
                DataPath = "@main.CC Nodes.SUBCB",
            },
        });

        /// <summary>
        /// Gets the value of the 'lbtuDegsub_var1' property.
        /// </summary>
        public System.Object lbtuDegsub_var1
        {
            get { return GetValue(lbtuDegsub_var1_Property); }
        }

        public static readonly CxvPropertyDeclaration lbtuTemp_var1_Property = CxvPropertyDeclaration.Register("lbtuTemp_var1", typeof(MMMultifrac_Setup_Conden_ViewModel), new CxvVariableProperty()
        {
            DataPath = "@main.Input.SC_TEMP",
            IsEnabledCondition = new CxvLogicalTest()
            {
                DataPath = "@main.CC Nodes.SUBCA",
            },
        });

        /// <summary>
        /// Gets the value of the 'lbtuTemp_var1' property.
        /// </summary>
        public System.Object lbtuTemp_var1
        {
            get { return GetValue(lbtuTemp_var1_Property); }
        }

        /// <summary>
        /// Writes "TEMP" or "SUBCOOL" to OPT_SUBCOOL. Unlike the other two multi-maps, it declares
        /// no IsEnabledCondition.
        /// </summary>
        public static readonly CxvPropertyDeclaration ogrOPT_DEC_TEMP_MultiMap_Property = CxvPropertyDeclaration.Register("ogrOPT_DEC_TEMP_MultiMap", typeof(MMMultifrac_Setup_Conden_ViewModel), new CxvMultiMapProperty()
        {
            Variables =
            {
                new CxvMultiMapVariable()
                {
                    Name = "ogrOPT_DEC_TEMP_display",
                    DataPath = "@main.Input.OPT_SUBCOOL",
                },
            },
            Options =
            {
                new CxvMultiMapOption()
                {
                    Display = "Subcooled temperature:",
                    DisplayResourceKey = "MMMultifrac_Setup_Conden_ViewModel__CxvMultiMapOption_Display_Subcooled_temperature_",
                    Value = "ogrOPT_DEC_TEMP_MultiMapOption_1",
                    Values =
                    {
                        new CxvMultiMapValue()
                        {
                            Variable = "ogrOPT_DEC_TEMP_display",
                            Value = "TEMP",
                        },
                    },
                },
                new CxvMultiMapOption()
                {
                    Display = "Degrees subcooled:",
                    DisplayResourceKey = "MMMultifrac_Setup_Conden_ViewModel__CxvMultiMapOption_Display_Degrees_subcooled_",
                    Value = "ogrOPT_DEC_TEMP_MultiMapOption_2",
                    Values =
                    {
                        new CxvMultiMapValue()
                        {
                            Variable = "ogrOPT_DEC_TEMP_display",
                            Value = "SUBCOOL",
                        },
                    },
                },
            },
        });

        /// <summary>
        /// Gets the value of the 'ogrOPT_DEC_TEMP_MultiMap' property.
        /// </summary>
        public System.Object ogrOPT_DEC_TEMP_MultiMap
        {
            get { return GetValue(ogrOPT_DEC_TEMP_MultiMap_Property); }
        }
        #endregion
        /// <summary>
        /// The base handling runs first. The rest needs the Unity container to resolve the event
        /// aggregator, so with no container only the base behaviour happens.
        /// </summary>
        public override void GetCustomUserInput(GetCustomUserInputEventArgs args)
        {
        	base.GetCustomUserInput( args );

            if (UnityContainer == null)
                return;

            // Need to "watch" a node for changes. This will control whether option is for templated variable or standard variable.
            if (_watch == null)
            {
                // The watch is created only once per instance. If the path does not expand, no
                // watch is made and a later call tries again.
                string dataPath = ExpandDataPath("@main.Input.COND_UTIL.@id");
                if (dataPath != null)
                {
                    _watch = CreateCxsWatch();
                    // The watch follows the "option_list" attribute of the COND_UTIL id node. Its
                    // change event is what triggers writing the stored templated values.
                    _watch.AddWatch(dataPath, "option_list");
                    _watch.ValuesChanged += _watch_ValuesChanged;
                }
            }

            // The request is marked as a custom edit. An existing Parameters dictionary is reused,
            // so entries already in it survive, and only a null one is replaced.
            args.CustomUserAction = GetCustomUserInputEventArgs.CustomAction.CustomEditType;
            if (args.Parameters == null)
                args.Parameters = new Dictionary<string, object>();
            // NodeType carries the "type" attribute of "@main". The "as string" cast gives null
            // when that value is missing or not a string.
            args.Parameters["NodeType"] = ExpandDataPathAndGet("@main", "type") as string;
            IEventAggregator service = UnityContainer.Resolve<IEventAggregator>();
            // Listeners of GetCustomUserInputEvent receive the same args object. Its OtherInput is
            // read straight after publishing.
            service.GetEvent<GetCustomUserInputEvent>().Publish(args);

            // We need to take the returned values and template them if they are returned.
            _templatedValues = args.OtherInput as List<CxsBatchRequest>;
        }

        /// <summary>
        /// When the watched option list changes, the stored requests are written in a single
        /// BatchSet call. They are then cleared so a further change does not apply them again. With
        /// no provider the requests are kept until the next change.
        /// </summary>
        private void _watch_ValuesChanged(object sender, EventArgs e)
        {
            if (_templatedValues != null && ResolvedCxsProvider != null)
            {
                ResolvedCxsProvider.BatchSet(new CxsBatchRequestData(_templatedValues.ToArray()));
                _templatedValues = null;
            }
        }

        /// <summary>
        /// Base unloading runs first. The handler is then detached before the watch is unloaded, so
        /// no change event reaches this instance afterwards. Clearing the field would let a later
        /// GetCustomUserInput create a new watch.
        /// </summary>
        public override void Unload()
        {
            base.Unload();
            if (_watch != null)
            {
                _watch.ValuesChanged -= _watch_ValuesChanged;
                _watch.Unload();
                _watch = null;
            }
        }

        /// <summary>
        /// Created in GetCustomUserInput and released in Unload. It is null before the first
        /// successful path expansion and after unloading.
        /// </summary>
        private ICxsDataWatch _watch;
        /// <summary>
        /// Requests returned by the last custom edit, waiting for the next option-list change. Null
        /// when nothing is pending.
        /// </summary>
        private List<CxsBatchRequest> _templatedValues;
    }
}
#pragma warning restore 1591
