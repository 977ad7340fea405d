/*
 * Code-behind and view model for a batch-operation results tab that shows jacket heating and
 * cooling data. The page builds its XAML and records the view model type to pair with it. The view
 * model derives a HeatCoolMode value from the input heating and cooling mode flags, falling back
 * to a shared JacketMode entry when both are set. It registers declarative logical properties that
 * test HeatCoolMode or data paths under "@main.Input" and "@main.CC Nodes", and exposes each one
 * through a read-only getter. HeatCoolMode change notifications are raised after each data update
 * and after each simulation integration step, so consumers of HeatCoolMode are told to read it
 * again.
 */
using System;
using System.Xaml;
using System.Windows;
using Infragistics.Windows.DataPresenter;
using Infragistics.Windows.DataPresenter.Events;
using System.Windows.Controls;
using BelneLia.WpfControls.Engineering;
using BelneLia.Adb.AdsAccessor;
using BelneLia.LanroVex.MMControls.Ads;
using BelneLia.LanroVex.MMControls;
using BelneLia.LanroVex.Infrastructure.Events;
using BelneLia.CydaRa;
using BelneLia.CydaRa.CxsViewModel;
using Microsoft.Practices.Composite.Events;
using Microsoft.Practices.Composite;
using BelneLia.Adb;

namespace BelneLia.LanroVex.MMForms.Blocks.BatchOp
{
    /// <summary>
    /// Interaction logic for MMBatchOp_AdsResults_Jacket.xaml
    /// </summary>
    [System.Runtime.InteropServices.ProgId("MMBatchOp.MMBatchOp_AdsResults_Jacket")]
    public partial class MMBatchOp_AdsResults_Jacket : MMTabPage
    {
        /// <summary>
        /// Calls InitializeComponent to load the XAML content, then sets ViewModelType to the
        /// companion view model declared below, so the page and its view model are tied together by
        /// type.
        /// </summary>
        public MMBatchOp_AdsResults_Jacket():base()
        {
            InitializeComponent();
            ViewModelType = typeof(MMBatchOp_AdsResults_Jacket_ViewModel);
        }
    }
}

namespace BelneLia.LanroVex.MMForms.Blocks.BatchOp
{
    /// <summary>
    /// Holds no instance fields. All state comes from data path lookups and the registered logical
    /// property declarations. The only computed value is HeatCoolMode, and every other public
    /// property forwards to GetValue with its matching static declaration.
    /// </summary>
    public class MMBatchOp_AdsResults_Jacket_ViewModel : MMViewModel
    {
        /// <summary>
        /// Declares the heating grid visibility as a single test of HeatCoolMode against 1.0, the
        /// value the HeatCoolMode getter returns when heating is selected.
        /// </summary>
        public static readonly CxvPropertyDeclaration grdJacketHeating_Visibility_Property = CxvPropertyDeclaration.Register("grdJacketHeating_Visibility", typeof(MMBatchOp_AdsResults_Jacket_ViewModel), new CxvLogicalProperty
        {
            Tests =
            {
                new CxvLogicalTest{ PropertyPath = "HeatCoolMode", Value = 1.0 }
            },
            Operator = CxvLogicalOperator.And
        });
        /// <summary>
        /// Mirror of the heating declaration, testing HeatCoolMode against 0.0. The HeatCoolMode
        /// getter returns 0.0 when only cooling is on, or when both modes are on and no JacketMode
        /// value is found. When neither mode is on, HeatCoolMode is null, which matches neither 1.0
        /// nor 0.0.
        /// </summary>
        public static readonly CxvPropertyDeclaration grdJacketCooling_Visibility_Property = CxvPropertyDeclaration.Register("grdJacketCooling_Visibility", typeof(MMBatchOp_AdsResults_Jacket_ViewModel), new CxvLogicalProperty
        {
            Tests =
            {
                new CxvLogicalTest{ PropertyPath = "HeatCoolMode", Value = 0.0 }
            },
            Operator = CxvLogicalOperator.And
        });

        #region Visibility of TABLE values.
        public static readonly CxvPropertyDeclaration JHOPT_Property = CxvPropertyDeclaration.Register("JHOPT", typeof(MMBatchOp_AdsResults_Jacket_ViewModel),
            new CxvLogicalProperty
            {
                Tests =
                {
                    new CxvLogicalTest
                    {
                        // The three OrEqual sub-tests compare the same path with MASS-BR, MOLE-BR
                        // and DUTY. Adding another accepted option means adding another OrEqual
                        // entry here.
                        SubConditions =
                        {
                            new CxvLogicalTest{ DataPath = "@main.Input.JH_OPT", Value = "MASS-BR", Operator=CxvLogicalOperator.OrEqual},
                            new CxvLogicalTest{ DataPath = "@main.Input.JH_OPT", Value = "MOLE-BR", Operator=CxvLogicalOperator.OrEqual},
                            new CxvLogicalTest{ DataPath = "@main.Input.JH_OPT", Value = "DUTY", Operator=CxvLogicalOperator.OrEqual},
                        },
                        Operator = CxvLogicalOperator.And
                    }

                }
            });

        public static readonly CxvPropertyDeclaration JCOPT_Property = CxvPropertyDeclaration.Register("JCOPT", typeof(MMBatchOp_AdsResults_Jacket_ViewModel),
               new CxvLogicalProperty
               {
                   Tests =
                   {
                       new CxvLogicalTest
                       {
                           SubConditions =
                           {
                               new CxvLogicalTest{ DataPath = "@main.Input.JC_OPT", Value = "MASS-BR", Operator=CxvLogicalOperator.OrEqual},
                               new CxvLogicalTest{ DataPath = "@main.Input.JC_OPT", Value = "MOLE-BR", Operator=CxvLogicalOperator.OrEqual},
                               new CxvLogicalTest{ DataPath = "@main.Input.JC_OPT", Value = "DUTY", Operator=CxvLogicalOperator.OrEqual},
                           },
                           Operator = CxvLogicalOperator.And
                       }

                   }
               });

        /// <summary>
        /// Combines two sub-tests under And: the steam node flag JHSTMSPC must not equal "1", and
        /// JKHETOPT is compared with DUTY through OrEqual.
        /// </summary>
        public static readonly CxvPropertyDeclaration Steam_Property = CxvPropertyDeclaration.Register("Steam", typeof(MMBatchOp_AdsResults_Jacket_ViewModel),
               new CxvLogicalProperty
               {
                   Tests =
                   {
                       new CxvLogicalTest
                       {
                           SubConditions =
                           {
                               new CxvLogicalTest{ DataPath = "@main.CC Nodes.JHSTMSPC", Value = "1", Operator=CxvLogicalOperator.NotEqual},
                               new CxvLogicalTest{ DataPath = "@main.Input.JKHETOPT", Value = "DUTY", Operator=CxvLogicalOperator.OrEqual}

                           },
                           Operator = CxvLogicalOperator.And
                       }

                   }
               });
        /// <summary>
        /// Extends the Steam conditions with a third sub-test that JKHETOPLM must not equal HEAT.
        /// The other two sub-tests are identical to Steam's, so changes to one should be mirrored
        /// in the other.
        /// </summary>
        public static readonly CxvPropertyDeclaration SteamLatentHeat_Property = CxvPropertyDeclaration.Register("SteamLatentHeat", typeof(MMBatchOp_AdsResults_Jacket_ViewModel),
               new CxvLogicalProperty
               {
                   Tests =
                   {
                       new CxvLogicalTest
                       {
                           SubConditions =
                           {
                               new CxvLogicalTest{ DataPath = "@main.CC Nodes.JHSTMSPC", Value = "1", Operator=CxvLogicalOperator.NotEqual},
                               new CxvLogicalTest{ DataPath = "@main.Input.JKHETOPT", Value = "DUTY", Operator=CxvLogicalOperator.OrEqual},
                               new CxvLogicalTest{ DataPath = "@main.Input.JKHETOPLM", Value = "HEAT", Operator=CxvLogicalOperator.NotEqual}

                           },
                           Operator = CxvLogicalOperator.And
                       }

                   }
               });
        /// <summary>
        /// Identical to SteamLatentHeat except that its third sub-test requires JKHETOPLM not to
        /// equal DUTY instead of HEAT.
        /// </summary>
        public static readonly CxvPropertyDeclaration SteamMaximumDuty_Property = CxvPropertyDeclaration.Register("SteamMaximumDuty", typeof(MMBatchOp_AdsResults_Jacket_ViewModel),
               new CxvLogicalProperty
               {
                   Tests =
                   {
                       new CxvLogicalTest
                       {
                           SubConditions =
                           {
                               new CxvLogicalTest{ DataPath = "@main.CC Nodes.JHSTMSPC", Value = "1", Operator=CxvLogicalOperator.NotEqual},
                               new CxvLogicalTest{ DataPath = "@main.Input.JKHETOPT", Value = "DUTY", Operator=CxvLogicalOperator.OrEqual},
                               new CxvLogicalTest{ DataPath = "@main.Input.JKHETOPLM", Value = "DUTY", Operator=CxvLogicalOperator.NotEqual}

                           },
                           Operator = CxvLogicalOperator.And
                       }

                   }
               });
        #endregion

        #region Visibility of RESULT values
        public static readonly CxvPropertyDeclaration JHMDTMP_Property = CxvPropertyDeclaration.Register("JHMDTMP", typeof(MMBatchOp_AdsResults_Jacket_ViewModel),
               new CxvLogicalProperty
               {
                   Tests =
                   {
                       new CxvLogicalTest
                       {
                           DataPath = @"@main.CC Nodes.JHMDTMP",
                           Value = "1",
                           Operator = CxvLogicalOperator.NotEqual
                       }

                   },
                   Operator = CxvLogicalOperator.And
               });
        public static readonly CxvPropertyDeclaration JCMDTMP_Property = CxvPropertyDeclaration.Register("JCMDTMP", typeof(MMBatchOp_AdsResults_Jacket_ViewModel),
               new CxvLogicalProperty
               {
                   Tests =
                   {
                       new CxvLogicalTest
                       {
                           DataPath = @"@main.CC Nodes.JCMDTMP",
                           Value = "1",
                           Operator = CxvLogicalOperator.NotEqual
                       }

                   },
                   Operator = CxvLogicalOperator.And
               });
        /// <summary>
        /// Unlike the table declarations, these two tests sit directly in Tests with no
        /// SubConditions wrapper. The outer And joins the JHLMTD NotEqual "1" check with the
        /// JKHETOPT OrEqual DUTY check.
        /// </summary>
        public static readonly CxvPropertyDeclaration LMTDHeating_Property = CxvPropertyDeclaration.Register("LMTDHeating", typeof(MMBatchOp_AdsResults_Jacket_ViewModel),
               new CxvLogicalProperty
               {
                   Tests =
                   {
                       new CxvLogicalTest
                       {
                           DataPath = @"@main.CC Nodes.JHLMTD",
                           Value = "1",
                           Operator = CxvLogicalOperator.NotEqual
                       },
                       new CxvLogicalTest
                       {
                           DataPath = @"@main.Input.JKHETOPT",
                           Value = "DUTY",
                           Operator = CxvLogicalOperator.OrEqual
                       }

                   },
                   Operator = CxvLogicalOperator.And
               });
        /// <summary>
        /// Cooling counterpart of LMTDHeating. It reads JCLMTD and the cooling option JKCOLOPT
        /// instead of JHLMTD and JKHETOPT.
        /// </summary>
        public static readonly CxvPropertyDeclaration LMTDCooling_Property = CxvPropertyDeclaration.Register("LMTDCooling", typeof(MMBatchOp_AdsResults_Jacket_ViewModel),
               new CxvLogicalProperty
               {
                   Tests =
                   {
                       new CxvLogicalTest
                       {
                           DataPath = @"@main.CC Nodes.JCLMTD",
                           Value = "1",
                           Operator = CxvLogicalOperator.NotEqual
                       },
                       new CxvLogicalTest
                       {
                           DataPath = @"@main.Input.JKCOLOPT",
                           Value = "DUTY",
                           Operator = CxvLogicalOperator.OrEqual
                       }

                   },
                   Operator = CxvLogicalOperator.And
               });
        /// <summary>
        /// Nests two levels of tests. An Or group over JHLMTD and JHMDTMP, each NotEqual "1", is
        /// joined by the outer And with the JKHETOPT OrEqual DUTY test.
        /// </summary>
        public static readonly CxvPropertyDeclaration HeatXferHeating_Property = CxvPropertyDeclaration.Register("HeatXferHeating", typeof(MMBatchOp_AdsResults_Jacket_ViewModel),

            new CxvLogicalProperty
            {
                Tests =
                   {
                       new CxvLogicalTest
                       {
                           // The Or here lets either the LMTD node or the mean temperature
                           // difference node satisfy the group, unlike LMTDHeating and JHMDTMP,
                           // which each check only one of them.
                           SubConditions =
                           {
                               new CxvLogicalTest
                               {
                                   DataPath = @"@main.CC Nodes.JHLMTD",
                                   Value = "1",
                                   Operator = CxvLogicalOperator.NotEqual
                               },
                               new CxvLogicalTest
                               {
                                   DataPath = @"@main.CC Nodes.JHMDTMP",
                                   Value = "1",
                                   Operator = CxvLogicalOperator.NotEqual
                               }
                           },
                           Operator= CxvLogicalOperator.Or
                       },
                       new CxvLogicalTest
                       {
                           DataPath = @"@main.Input.JKHETOPT",
                           Value = "DUTY",
                           Operator = CxvLogicalOperator.OrEqual
                       }

                   },
                Operator = CxvLogicalOperator.And
            });
        /// <summary>
        /// Cooling counterpart of HeatXferHeating, with JCLMTD and JCMDTMP in the Or group and
        /// JKCOLOPT in the outer test.
        /// </summary>
        public static readonly CxvPropertyDeclaration HeatXferCooling_Property = CxvPropertyDeclaration.Register("HeatXferCooling", typeof(MMBatchOp_AdsResults_Jacket_ViewModel),

            new CxvLogicalProperty
            {
                Tests =
                {
                    new CxvLogicalTest
                    {
                        SubConditions =
                        {
                            new CxvLogicalTest
                            {
                                DataPath = @"@main.CC Nodes.JCLMTD",
                                Value = "1",
                                Operator = CxvLogicalOperator.NotEqual
                            },
                            new CxvLogicalTest
                            {
                                DataPath = @"@main.CC Nodes.JCMDTMP",
                                Value = "1",
                                Operator = CxvLogicalOperator.NotEqual
                            }
                        },
                        Operator= CxvLogicalOperator.Or
                    },
                    new CxvLogicalTest
                    {
                        DataPath = @"@main.Input.JKCOLOPT",
                        Value = "DUTY",
                        Operator = CxvLogicalOperator.OrEqual
                    }

                },
                Operator = CxvLogicalOperator.And
            });
        #endregion
        //update JKHETMODE/JKCOLMODE is updated
        protected override void OnUpdateData()
        {
            // The base update runs first, so the input mode values are current before HeatCoolMode
            // is announced as changed.
            base.OnUpdateData();
            // HeatCoolMode has no backing field, so this notification is the only signal that its
            // value may differ after new data arrives.
            this.OnPropertyChanged("HeatCoolMode");
        }
        protected override void OnUnityContainerChanged()
        {
            // This can run more than once, so the subscription below is reset each time rather
            // than only added.
            base.OnUnityContainerChanged();
            var eventAggregator = UnityContainer.TryResolve<IEventAggregator>();
            // Removing the handler before adding it keeps exactly one subscription per view model,
            // even when the container changes repeatedly. Without it, each change would stack
            // another handler and raise duplicate notifications.
            eventAggregator.GetEvent<SimulationIntegrationStepEvent>().Unsubscribe(OnSimulationIntegrationStepEvent);
            eventAggregator.GetEvent<SimulationIntegrationStepEvent>().Subscribe(OnSimulationIntegrationStepEvent);
        }
        /// <summary>
        /// Raises the same HeatCoolMode notification as OnUpdateData, so the mode is also re-read
        /// after each simulation integration step, not only after data updates.
        /// </summary>
        void OnSimulationIntegrationStepEvent(SimulationIntegrationStepEventArgs e)
        {
            this.OnPropertyChanged("HeatCoolMode");
        }
        /// <summary>
        /// Returns a boxed double or null rather than a bool, so the visibility tests above can
        /// compare it with 1.0 and 0.0.
        /// </summary>
        public object HeatCoolMode
        {
            //Determine mode based on JKHETMODE/JKCOLMODE 
            get
            {
                // Reads the "value" attribute of the heating mode input and converts it with
                // CxsConverter.ValueToBoolean. Only a result equal to true selects heating below.
                var JHHeatDispatcher = CxsConverter.ValueToBoolean(ExpandDataPathAndGet("@main.Input.JKHETMODE", "value"));
                var ColDispacther = CxsConverter.ValueToBoolean(ExpandDataPathAndGet("@main.Input.JKCOLMODE", "value"));
                // Cooling is checked first. Whenever the cooling flag is true, the result is 0.0
                // or the shared JacketMode value, and never the 1.0 returned by the heating-only
                // branch.
                if (ColDispacther == true)
                {
                    if (JHHeatDispatcher == true)
                    {
                        // With both heating and cooling on, the shared JacketMode element decides
                        // the mode. For example, a stored value of 1 converts to 1.0, which
                        // matches the heating visibility test.
                        var JacMod = this.AdbGetElement("@main.SharedData.JacketMode", this.AdbTopProvider);
                        if (JacMod != null && JacMod.value != null)
                        {
                            // The element and its value are both null-checked first. A missing
                            // entry falls through to 0.0 instead of reaching the converter.
                            return CxsConverter.ValueToDouble(JacMod.value);
                        }
                    }
                    // Reached when only cooling is on, or when both are on but JacketMode is
                    // missing or empty. In both cases the cooling grid test against 0.0 matches.
                    return 0.0;
                }
                else if (JHHeatDispatcher == true)
                {
                    //Heating
                    return 1.0;
                }
                // Neither flag is true, so the result is null. Neither grid visibility test
                // compares equal to null.
                return null;
            }
        }

        /// <summary>
        /// Each visibility getter returns GetValue of its declaration, so its result comes from the
        /// registered logical tests rather than from code in this class.
        /// </summary>
        public object grdJacketHeating_Visibility { get { return GetValue(grdJacketHeating_Visibility_Property); } }
        public object grdJacketCooling_Visibility { get { return GetValue(grdJacketCooling_Visibility_Property); } }

        #region Visibility of TABLE values.
        /// <summary>
        /// These table getters follow the same pattern. Their values depend on the input option
        /// paths and steam node flags named in the matching declarations.
        /// </summary>
        public object JHOPT { get { return GetValue(JHOPT_Property); } }
        public object JCOPT { get { return GetValue(JCOPT_Property); } }
        public object Steam { get { return GetValue(Steam_Property); } }
        public object SteamLatentHeat { get { return GetValue(SteamLatentHeat_Property); } }
        public object SteamMaximumDuty { get { return GetValue(SteamMaximumDuty_Property); } }
        #endregion

        #region Visibility of RESULT values
        /// <summary>
        /// These result getters also return GetValue of their declarations. The heat-transfer pair
        /// combines the LMTD and mean temperature difference checks declared above.
        /// </summary>
        public object JHMDTMP { get { return GetValue(JHMDTMP_Property); } }
        public object JCMDTMP { get { return GetValue(JCMDTMP_Property); } }
        public object LMTDHeating { get { return GetValue(LMTDHeating_Property); } }
        public object LMTDCooling { get { return GetValue(LMTDCooling_Property); } }
        public object HeatXferHeating { get { return GetValue(HeatXferHeating_Property); } }
        public object HeatXferCooling { get { return GetValue(HeatXferCooling_Property); } }
        #endregion
    }
}
