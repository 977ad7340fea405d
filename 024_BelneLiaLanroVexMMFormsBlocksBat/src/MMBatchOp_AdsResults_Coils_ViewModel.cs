/*
 * Works out which coil result grids and fields the batch operation's coils results page shows,
 * from simulation data and one computed mode value. Each static declaration registers a logical
 * property. The property's tests read either a data path or this view model's own HeatCoolMode
 * property, and are combined with And or Or. The read-only properties hand back the evaluated
 * result through GetValue. HeatCoolMode is derived from the heating and cooling inputs and the
 * shared coils mode. A change notification for it is raised after each data update and each
 * simulation integration step, so anything bound to it can read it again.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using BelneLia.LanroVex.MMControls;
using BelneLia.LanroVex.MMControls.Ads;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.CydaRa;
using Microsoft.Practices.Composite.Events;
using BelneLia.LanroVex.Infrastructure.Events;


namespace BelneLia.LanroVex.MMForms.Blocks.BatchOp
{
    /// <summary>
    /// ViewModel for MMBatchOp_AdsResults_Coils
    /// </summary>
    public class MMBatchOp_AdsResults_Coils_ViewModel : MMViewModel
    {
        #region Data Bindings

        /// <summary>
        /// Property declaration for 'grdCoilsHeating_Visibility'
        /// </summary>
        public static readonly CxvPropertyDeclaration grdCoilsHeating_Visibility_Property =
            CxvPropertyDeclaration.Register(
                "grdCoilsHeating_Visibility",
                typeof(MMBatchOp_AdsResults_Coils_ViewModel),
                new CxvLogicalProperty()
                {
                    Tests =
                    {
                        new CxvLogicalTest()
						{
							// PropertyPath names the HeatCoolMode property of this view model
							// rather than a data path. The test value 1.0 matches what
							// HeatCoolMode returns when only heating is on. It also matches when
							// both heating and cooling are on and the shared CoilsMode reads as 1.
							PropertyPath = "HeatCoolMode",
							Value = 1.0d
						}
                    },
                    Operator = CxvLogicalOperator.And
                });

        /// <summary>
        /// Property declaration for 'grdCoilsCooling_Visibility'
        /// </summary>
        public static readonly CxvPropertyDeclaration grdCoilsCooling_Visibility_Property =
            CxvPropertyDeclaration.Register(
                "grdCoilsCooling_Visibility",
                typeof(MMBatchOp_AdsResults_Coils_ViewModel),
                new CxvLogicalProperty()
                {
                    Tests =
                    {
                        new CxvLogicalTest()
						{
							// The value 0.0 matches HeatCoolMode when only cooling is on. It also
							// matches when both are on and CoilsMode is 0 or cannot be read. When
							// neither mode is on, HeatCoolMode returns null rather than either
							// number.
							PropertyPath = "HeatCoolMode",
							Value = 0.0d
						}
                    },
                    Operator = CxvLogicalOperator.And
                });

        /// <summary>
        /// Property declaration for 'CHMDTMP'
        /// </summary>
        public static readonly CxvPropertyDeclaration CHMDTMP_Property =
            CxvPropertyDeclaration.Register(
                "CHMDTMP",
                typeof(MMBatchOp_AdsResults_Coils_ViewModel),
                new CxvLogicalProperty()
                {
                    Tests =
                    {
                        new CxvLogicalTest()
						{
							// The node value is compared with the string "1", not a number. With a
							// single test under the outer And, the property's result is just this
							// comparison.
							DataPath = "@main.CC Nodes.CHMDTMP",
							Operator = CxvLogicalOperator.Equal,
							Value = "1"
						}
                    },
                    Operator = CxvLogicalOperator.And
                });

        /// <summary>
        /// Property declaration for 'CCMDTMP'
        /// </summary>
        public static readonly CxvPropertyDeclaration CCMDTMP_Property =
            CxvPropertyDeclaration.Register(
                "CCMDTMP",
                typeof(MMBatchOp_AdsResults_Coils_ViewModel),
                new CxvLogicalProperty()
                {
                    Tests =
                    {
                        new CxvLogicalTest()
						{
							// Cooling counterpart of CHMDTMP. It follows the same single string
							// comparison against "1", on the CCMDTMP node.
							DataPath = "@main.CC Nodes.CCMDTMP",
							Operator = CxvLogicalOperator.Equal,
							Value = "1"
						}
                    },
                    Operator = CxvLogicalOperator.And
                });

        /// <summary>
        /// Property declaration for 'CHOPT'
        /// </summary>
        public static readonly CxvPropertyDeclaration CHOPT_Property =
            CxvPropertyDeclaration.Register(
                "CHOPT",
                typeof(MMBatchOp_AdsResults_Coils_ViewModel),
                new CxvLogicalProperty()
                {
                    Tests =
                    {
                        new CxvLogicalTest()
						{
							// The three NotEqual tests in this group are joined by And, so the
							// result is true only when CH_OPT is none of the three listed options.
							// For example, CH_OPT of "MASS-BR" fails the first test and makes the
							// whole property false.
							SubConditions =
							{
								new CxvLogicalTest()
								{
									DataPath = "@main.Input.CH_OPT",
									Operator = CxvLogicalOperator.NotEqual,
									Value = "MASS-BR"
								},
								
								new CxvLogicalTest()
								{
									DataPath = "@main.Input.CH_OPT",
									Operator = CxvLogicalOperator.NotEqual,
									Value = "MOLE-BR"
								},
								
								new CxvLogicalTest()
								{
									DataPath = "@main.Input.CH_OPT",
									Operator = CxvLogicalOperator.NotEqual,
									Value = "DUTY"
								},
							},
							Operator = CxvLogicalOperator.And
						}
                    },
                    Operator = CxvLogicalOperator.And
                });

        /// <summary>
        /// Property declaration for 'CCOPT'
        /// </summary>
        public static readonly CxvPropertyDeclaration CCOPT_Property =
            CxvPropertyDeclaration.Register(
                "CCOPT",
                typeof(MMBatchOp_AdsResults_Coils_ViewModel),
                new CxvLogicalProperty()
                {
                    Tests =
                    {
                        new CxvLogicalTest()
						{
							// Mirrors CHOPT on CC_OPT with the same three excluded options. A
							// change to one list likely needs the same change in the other to keep
							// the heating and cooling sides alike.
							SubConditions =
							{
								new CxvLogicalTest()
								{
									DataPath = "@main.Input.CC_OPT",
									Operator = CxvLogicalOperator.NotEqual,
									Value = "MASS-BR"
								},
								
								new CxvLogicalTest()
								{
									DataPath = "@main.Input.CC_OPT",
									Operator = CxvLogicalOperator.NotEqual,
									Value = "MOLE-BR"
								},
								
								new CxvLogicalTest()
								{
									DataPath = "@main.Input.CC_OPT",
									Operator = CxvLogicalOperator.NotEqual,
									Value = "DUTY"
								},
							},
							Operator = CxvLogicalOperator.And
						}
                    },
                    Operator = CxvLogicalOperator.And
                });

        /// <summary>
        /// Property declaration for 'Steam'
        /// </summary>
        public static readonly CxvPropertyDeclaration Steam_Property =
            CxvPropertyDeclaration.Register(
                "Steam",
                typeof(MMBatchOp_AdsResults_Coils_ViewModel),
                new CxvLogicalProperty()
                {
                    Tests =
                    {
                        new CxvLogicalTest()
						{
							// Both subconditions must hold: the CHSTMSPC node must equal "1" and
							// COIHETOPT must not be "DUTY". The outer And over this single group
							// adds no further condition.
							SubConditions =
							{
								new CxvLogicalTest()
								{
									DataPath = "@main.CC Nodes.CHSTMSPC",
									Operator = CxvLogicalOperator.Equal,
									Value = "1"
								},
								
								new CxvLogicalTest()
								{
									DataPath = "@main.Input.COIHETOPT",
									Operator = CxvLogicalOperator.NotEqual,
									Value = "DUTY"
								},
							},
							Operator = CxvLogicalOperator.And
						},
                    },
                    Operator = CxvLogicalOperator.And
                });

        /// <summary>
        /// Property declaration for 'SteamLatentHeat'
        /// </summary>
        public static readonly CxvPropertyDeclaration SteamLatentHeat_Property =
            CxvPropertyDeclaration.Register(
                "SteamLatentHeat",
                typeof(MMBatchOp_AdsResults_Coils_ViewModel),
                new CxvLogicalProperty()
                {
                    Tests =
                    {
                        new CxvLogicalTest()
						{
							// Repeats the two Steam conditions and adds a third, COIHETOPLM equal
							// to "HEAT", so this can be true only when Steam's conditions are also
							// true.
							SubConditions =
							{
								new CxvLogicalTest()
								{
									DataPath = "@main.CC Nodes.CHSTMSPC",
									Operator = CxvLogicalOperator.Equal,
									Value = "1"
								},
								
								new CxvLogicalTest()
								{
									DataPath = "@main.Input.COIHETOPT",
									Operator = CxvLogicalOperator.NotEqual,
									Value = "DUTY"
								},
								
								new CxvLogicalTest()
								{
									DataPath = "@main.Input.COIHETOPLM",
									Operator = CxvLogicalOperator.Equal,
									Value = "HEAT"
								}
							},
							Operator = CxvLogicalOperator.And
						},
                    },
                    Operator = CxvLogicalOperator.And
                });

        /// <summary>
        /// Property declaration for 'SteamMaximumDuty'
        /// </summary>
        public static readonly CxvPropertyDeclaration SteamMaximumDuty_Property =
            CxvPropertyDeclaration.Register(
                "SteamMaximumDuty",
                typeof(MMBatchOp_AdsResults_Coils_ViewModel),
                new CxvLogicalProperty()
                {
                    Tests =
                    {
                        new CxvLogicalTest()
						{
							// Same as SteamLatentHeat except that COIHETOPLM must equal "DUTY". A
							// given COIHETOPLM value cannot equal both "HEAT" and "DUTY", so
							// SteamLatentHeat and SteamMaximumDuty are never true together.
							SubConditions =
							{
								new CxvLogicalTest()
								{
									DataPath = "@main.CC Nodes.CHSTMSPC",
									Operator = CxvLogicalOperator.Equal,
									Value = "1"
								},
								
								new CxvLogicalTest()
								{
									DataPath = "@main.Input.COIHETOPT",
									Operator = CxvLogicalOperator.NotEqual,
									Value = "DUTY"
								},
								
								new CxvLogicalTest()
								{
									DataPath = "@main.Input.COIHETOPLM",
									Operator = CxvLogicalOperator.Equal,
									Value = "DUTY"
								}
							},
							Operator = CxvLogicalOperator.And
						},
                    },
                    Operator = CxvLogicalOperator.And
                });

        /// <summary>
        /// Property declaration for 'LMTDHeating'
        /// </summary>
        public static readonly CxvPropertyDeclaration LMTDHeating_Property =
            CxvPropertyDeclaration.Register(
                "LMTDHeating",
                typeof(MMBatchOp_AdsResults_Coils_ViewModel),
                new CxvLogicalProperty()
                {
                    Tests =
                    {
                        new CxvLogicalTest()
						{
							// These two tests sit directly in Tests and are joined by the outer
							// And. The result is the same as an And subcondition group: CHLMTD
							// must be "1" and COIHETOPT must not be "DUTY".
							DataPath = "@main.CC Nodes.CHLMTD",
							Operator = CxvLogicalOperator.Equal,
							Value = "1"
						},
						new CxvLogicalTest()
						{
							DataPath = "@main.Input.COIHETOPT",
							Operator = CxvLogicalOperator.NotEqual,
							Value = "DUTY"
						}
                    },
                    Operator = CxvLogicalOperator.And
                });

        /// <summary>
        /// Property declaration for 'LMTDCooling'
        /// </summary>
        public static readonly CxvPropertyDeclaration LMTDCooling_Property =
            CxvPropertyDeclaration.Register(
                "LMTDCooling",
                typeof(MMBatchOp_AdsResults_Coils_ViewModel),
                new CxvLogicalProperty()
                {
                    Tests =
                    {
                        new CxvLogicalTest()
						{
							// Cooling side of LMTDHeating. It checks the CCLMTD node and the
							// COICOLOPT input instead of the heating fields.
							DataPath = "@main.CC Nodes.CCLMTD",
							Operator = CxvLogicalOperator.Equal,
							Value = "1"
						},
						new CxvLogicalTest()
						{
							DataPath = "@main.Input.COICOLOPT",
							Operator = CxvLogicalOperator.NotEqual,
							Value = "DUTY"
						}
                    },
                    Operator = CxvLogicalOperator.And
                });

        /// <summary>
        /// Property declaration for 'HeatXferHeating'
        /// </summary>
        public static readonly CxvPropertyDeclaration HeatXferHeating_Property =
            CxvPropertyDeclaration.Register(
                "HeatXferHeating",
                typeof(MMBatchOp_AdsResults_Coils_ViewModel),
                new CxvLogicalProperty()
                {
                    Tests =
                    {
                        new CxvLogicalTest()
						{
							// The inner group uses Or, so it passes when either CHLMTD or CHMDTMP
							// is "1". It is then joined by And with the COIHETOPT check. For
							// example, CHLMTD "0", CHMDTMP "1" and COIHETOPT "TEMP" gives true,
							// while the same nodes with COIHETOPT "DUTY" gives false.
							SubConditions =
							{
								new CxvLogicalTest()
								{
									DataPath = "@main.CC Nodes.CHLMTD",
									Operator = CxvLogicalOperator.Equal,
									Value = "1"
								},
								new CxvLogicalTest()
								{
									DataPath = "@main.CC Nodes.CHMDTMP",
									Operator = CxvLogicalOperator.Equal,
									Value = "1"
								},
							},
							Operator = CxvLogicalOperator.Or
						},
						new CxvLogicalTest()
						{
							DataPath = "@main.Input.COIHETOPT",
							Operator = CxvLogicalOperator.NotEqual,
							Value = "DUTY"
						}
                    },
                    Operator = CxvLogicalOperator.And
                });

        /// <summary>
        /// Property declaration for 'HeatXferCooling'
        /// </summary>
        public static readonly CxvPropertyDeclaration HeatXferCooling_Property =
            CxvPropertyDeclaration.Register(
                "HeatXferCooling",
                typeof(MMBatchOp_AdsResults_Coils_ViewModel),
                new CxvLogicalProperty()
                {
                    Tests =
                    {
                        new CxvLogicalTest()
						{
							// Cooling mirror of HeatXferHeating. Either the CCLMTD or the CCMDTMP
							// node being "1" passes the inner Or group, and COICOLOPT must also
							// not be "DUTY".
							SubConditions =
							{
								new CxvLogicalTest()
								{
									DataPath = "@main.CC Nodes.CCLMTD",
									Operator = CxvLogicalOperator.Equal,
									Value = "1"
								},
								new CxvLogicalTest()
								{
									DataPath = "@main.CC Nodes.CCMDTMP",
									Operator = CxvLogicalOperator.Equal,
									Value = "1"
								},
							},
							Operator = CxvLogicalOperator.Or
						},
						new CxvLogicalTest()
						{
							DataPath = "@main.Input.COICOLOPT",
							Operator = CxvLogicalOperator.NotEqual,
							Value = "DUTY"
						}
                    },
                    Operator = CxvLogicalOperator.And
                });

        /// <summary>
        /// Data property declaration for 'grdCoilsHeating_Visibility'
        /// </summary>
        public object grdCoilsHeating_Visibility
        {
            // Each property in this region has only a getter that returns the evaluated
            // declaration through GetValue. The values therefore come solely from the registered
            // tests and cannot be set from a binding.
            get { return GetValue(grdCoilsHeating_Visibility_Property); }
        }

        /// <summary>
        /// Data property declaration for 'grdCoilsCooling_Visibility'
        /// </summary>
        public object grdCoilsCooling_Visibility
        {
            get { return GetValue(grdCoilsCooling_Visibility_Property); }
        }

        /// <summary>
        /// Data property declaration for 'CHMDTMP'
        /// </summary>
        public object CHMDTMP
        {
            get { return GetValue(CHMDTMP_Property); }
        }

        /// <summary>
        /// Data property declaration for 'CCMDTMP'
        /// </summary>
        public object CCMDTMP
        {
            get { return GetValue(CCMDTMP_Property); }
        }

        /// <summary>
        /// Data property declaration for 'CHOPT'
        /// </summary>
        public object CHOPT
        {
            get { return GetValue(CHOPT_Property); }
        }

        /// <summary>
        /// Data property declaration for 'CCOPT'
        /// </summary>
        public object CCOPT
        {
            get { return GetValue(CCOPT_Property); }
        }

        /// <summary>
        /// Data property declaration for 'Steam'
        /// </summary>
        public object Steam
        {
            get { return GetValue(Steam_Property); }
        }

        /// <summary>
        /// Data property declaration for 'SteamLatentHeat'
        /// </summary>
        public object SteamLatentHeat
        {
            get { return GetValue(SteamLatentHeat_Property); }
        }

        /// <summary>
        /// Data property declaration for 'SteamMaximumDuty'
        /// </summary>
        public object SteamMaximumDuty
        {
            get { return GetValue(SteamMaximumDuty_Property); }
        }

        /// <summary>
        /// Data property declaration for 'LMTDHeating'
        /// </summary>
        public object LMTDHeating
        {
            get { return GetValue(LMTDHeating_Property); }
        }

        /// <summary>
        /// Data property declaration for 'LMTDCooling'
        /// </summary>
        public object LMTDCooling
        {
            get { return GetValue(LMTDCooling_Property); }
        }

        /// <summary>
        /// Data property declaration for 'HeatXferHeating'
        /// </summary>
        public object HeatXferHeating
        {
            get { return GetValue(HeatXferHeating_Property); }
        }

        /// <summary>
        /// Data property declaration for 'HeatXferCooling'
        /// </summary>
        public object HeatXferCooling
        {
            get { return GetValue(HeatXferCooling_Property); }
        }

        #endregion Data Bindings

        // When the data as a whole is updated, trigger an update of the HeatCoolMode property
        protected override void OnUpdateData()
        {
            // The base update runs first. HeatCoolMode is computed on each read and is not a
            // registered declaration, so it gets its own notification here. Without it, bindings
            // on HeatCoolMode would keep the value they read before the data changed.
            base.OnUpdateData();
            OnPropertyChanged("HeatCoolMode");
        }

        // Subscribe / unsubscribe to simulation integration step event
        protected override void OnUnityContainerChanged()
        {
            base.OnUnityContainerChanged();

            // The event aggregator is resolved from the newly assigned container on every
            // container change. Subscriptions therefore follow whichever container is current.
            var eventAggregator = UnityContainer.TryResolve<IEventAggregator>();
            // Unsubscribing before subscribing keeps a single subscription when this method runs
            // more than once. Otherwise the handler would be registered again on each container
            // change and would run several times per integration step.
            eventAggregator.GetEvent<SimulationIntegrationStepEvent>().Unsubscribe(OnSimulationIntegrationStepEvent);
            eventAggregator.GetEvent<SimulationIntegrationStepEvent>().Subscribe(OnSimulationIntegrationStepEvent);
        }

        // When the simulation integration step event occurs, use it to trigger rebind to
        // HeatCoolMode property which may have been changed by the event
        void OnSimulationIntegrationStepEvent(SimulationIntegrationStepEventArgs e)
        {
            // An integration step may change the heating and cooling inputs or the shared coils
            // mode. Raising the notification lets bindings on HeatCoolMode, including the grid
            // visibility tests, read the new value.
            OnPropertyChanged("HeatCoolMode");
        }

        /// <summary>
        /// A property based on the sources Input.COICOLMODE and Input.COIHETMODE, for reuse in
        /// CxvLogicalProperty controlling visibility of grids
        /// </summary>
        public object HeatCoolMode
        {
            get
            {
                // The results are cast to nullable booleans, and the later checks compare against
                // true. A missing or unconvertible value is therefore treated the same as false.
                var isHeatingOn = (bool?) CxsConverter.ValueToBoolean(ExpandDataPathAndGet("@main.Input.COIHETMODE", "value"));
                var isCoolingOn = (bool?)CxsConverter.ValueToBoolean(ExpandDataPathAndGet("@main.Input.COICOLMODE", "value"));

                // Cooling is checked first because the case where both modes are on must be
                // resolved inside this branch before the heating-only return below is reached.
                if (isCoolingOn == true)
                {
                    if (isHeatingOn == true)
                    {
                        // Coils Mode of ViewModel is only visible if Heating and Cooling 
                        // checkboxes are both checked
                        var coilsMode = this.AdbGetElement("@main.SharedData.CoilsMode", AdbTopProvider);
                        // Guards against the shared element being absent or having no value. In
                        // either case control falls through to return 0.0, which selects the
                        // cooling grid.
                        if (coilsMode != null && coilsMode.value != null)
                        {
                            // The stored coils mode is converted to a double so that it can match
                            // the 1.0 and 0.0 test values. For example, a stored 1 gives 1.0, and
                            // the heating grid's test then matches.
                            return CxsConverter.ValueToDouble(coilsMode.value);
                        }
                    }
                    // Reached when only cooling is on, or when both are on but no coils mode could
                    // be read. The result is 0.0.
                    return 0.0d;
                }

                if (isHeatingOn == true)
                {
                    // Heating only, since cooling was already ruled out above. The result is 1.0,
                    // which matches the heating grid's test.
                    return 1.0d;
                }

                // Neither mode is on. The result is null, which is neither of the two numbers that
                // the grid visibility tests compare with.
                return null;
            }
        }
    }
}
