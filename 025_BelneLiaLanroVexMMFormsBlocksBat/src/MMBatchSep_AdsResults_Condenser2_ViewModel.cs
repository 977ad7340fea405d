using BelneLia.LanroVex.MMForms.Blocks.BatchOp.Converters;
using System.Windows.Controls;
using BelneLia.CydaRa;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;
using BelneLia.LanroVex.MMControls.Ads;
using BelneLia.LanroVex.MMControls.Ads.ViewModelProperties;
using ViewData = BelneLia.CydaRa.CxsViewModel.ViewData;

namespace BelneLia.LanroVex.MMForms.Blocks.BatchSep
{
    /// <summary>
    /// Simulation viewmodel providing Get functions. Do not edit.
    /// </summary>
    public class MMBatchSep_AdsResults_Condenser2_ViewModel : MMViewModel
    {
        // -------------------------------------------------------------------------------------
        // Property declarations. 
        // -------------------------------------------------------------------------------------

        #region Property declaration

        public static readonly CxvPropertyDeclaration IsSubcooled_Property = CxvPropertyDeclaration.Register("IsSubcooled", typeof(MMBatchSep_AdsResults_Condenser2_ViewModel), new CxvLogicalProperty()
        {
            Tests =
            {
                new CxvLogicalTest() {DataPath = @"@main.CC Nodes.SC2SPEC1", Value = @"1", Operator = CxvLogicalOperator.Equal},
                new CxvLogicalTest() {DataPath = @"@main.CC Nodes.SC2SPEC2", Value = @"1", Operator = CxvLogicalOperator.Equal}
            },
            Operator = CxvLogicalOperator.Or
        });
        public static readonly CxvPropertyDeclaration IsNotSubcooled_Property = CxvPropertyDeclaration.Register("IsNotSubcooled", typeof(MMBatchSep_AdsResults_Condenser2_ViewModel), new CxvLogicalProperty()
        {
            Tests =
            {
                new CxvLogicalTest() {DataPath = @"@main.CC Nodes.SC2SPEC1", Value = @"1", Operator = CxvLogicalOperator.NotEqual},
                new CxvLogicalTest() {DataPath = @"@main.CC Nodes.SC2SPEC2", Value = @"1", Operator = CxvLogicalOperator.NotEqual}
            },
            Operator = CxvLogicalOperator.And
        });
        public static readonly CxvPropertyDeclaration NotOneLiquid_Property = CxvPropertyDeclaration.Register("NotOneLiquid", typeof(MMBatchSep_AdsResults_Condenser2_ViewModel), new CxvLogicalProperty()
        {
            DataPath = @"@main.CC Nodes.ONELIQD",
            Value = 0,
            Operator = CxvLogicalOperator.Equal
        });
        public static readonly CxvPropertyDeclaration L1L2Mole_Property = CxvPropertyDeclaration.Register("L1L2Mole", typeof(MMBatchSep_AdsResults_Condenser2_ViewModel), new CxvLogicalProperty()
        {
            Tests =
            {
                new CxvLogicalTest() {PropertyPath = "NotOneLiquid.Value", Value = true},
                new CxvLogicalTest() {PropertyPath = "MoleSelected.Value", Value = true}
            },
            Operator = CxvLogicalOperator.And
        });
        public static readonly CxvPropertyDeclaration L1L2Mass_Property = CxvPropertyDeclaration.Register("L1L2Mass", typeof(MMBatchSep_AdsResults_Condenser2_ViewModel), new CxvLogicalProperty()
        {
            Tests =
            {
                new CxvLogicalTest() {PropertyPath = "NotOneLiquid.Value", Value = true},
                new CxvLogicalTest() {PropertyPath = "MassSelected.Value", Value = true}
            },
            Operator = CxvLogicalOperator.And
        });
        public static readonly CxvPropertyDeclaration MoleSelected_Property = CxvPropertyDeclaration.Register("MoleSelected", typeof(MMBatchSep_AdsResults_Condenser2_ViewModel), new CxvLogicalProperty()
        {
            PropertyPath = "advbasis_var1.Value",
            Value = @"Mole"
        });
        public static readonly CxvPropertyDeclaration MassSelected_Property = CxvPropertyDeclaration.Register("MassSelected", typeof(MMBatchSep_AdsResults_Condenser2_ViewModel), new CxvLogicalProperty()
        {
            PropertyPath = "advbasis_var1.Value",
            Value = @"Mass"
        });
        public static readonly CxvPropertyDeclaration NotTotalCondMole_Property = CxvPropertyDeclaration.Register("NotTotalCondMole", typeof(MMBatchSep_AdsResults_Condenser2_ViewModel), new CxvLogicalProperty()
        {
            Tests =
            {
                new CxvLogicalTest() {PropertyPath = "NotTotalCond.Value", Value = true},
                new CxvLogicalTest() {PropertyPath = "MoleSelected.Value", Value = true}
            },
            Operator = CxvLogicalOperator.And
        });
        public static readonly CxvPropertyDeclaration NotTotalCondMass_Property = CxvPropertyDeclaration.Register("NotTotalCondMass", typeof(MMBatchSep_AdsResults_Condenser2_ViewModel), new CxvLogicalProperty()
        {
            Tests =
            {
                new CxvLogicalTest() {PropertyPath = "NotTotalCond.Value", Value = true},
                new CxvLogicalTest() {PropertyPath = "MassSelected.Value", Value = true}
            },
            Operator = CxvLogicalOperator.And
        });
        public static readonly CxvPropertyDeclaration NotTotalCond_Property = CxvPropertyDeclaration.Register("NotTotalCond", typeof(MMBatchSep_AdsResults_Condenser2_ViewModel), new CxvLogicalProperty()
        {
            DataPath = @"@main.CC Nodes.CONFG4",
            Value = @"1",
            Operator = CxvLogicalOperator.Equal
        });
        public static readonly CxvPropertyDeclaration advBasis_AdvCollection_Property = CxvPropertyDeclaration.Register("advBasis_AdvCollection", typeof(MMBatchSep_AdsResults_Condenser2_ViewModel), new CxvAdvCollectionProperty()
        {
            UseItemsCollection = true,
            Items =
            {
                new CxvAdvCollectionItem() {Display = "Mass", DisplayResourceKey = "MMBatchOp_Result_HoldupComposition_View_Mass"},
                new CxvAdvCollectionItem() {Display = "Mole", DisplayResourceKey = "MMBatchOp_Result_HoldupComposition_View_Mole"}
            },
            SelectedItemBinding = "advbasis_var1.Value",
            IsCalculated = true
        });
        public static readonly CxvPropertyDeclaration advbasis_var1_Property = CxvPropertyDeclaration.Register("advbasis_var1", typeof(MMBatchSep_AdsResults_Condenser2_ViewModel), new CxvParameterProperty()
        {
            Parameter = @"basis_condenser"
        });
        public static readonly CxvPropertyDeclaration grdCompsitionMole_GridData_Property = CxvPropertyDeclaration.Register("grdCompsitionMole_GridData", typeof(MMBatchSep_AdsResults_Condenser2_ViewModel), new CxvVectorProperty()
        {
            ItemType = typeof(grdCompsitionMole_GridData_ItemTemplate),
            IndexBasis = new AdsChildCountIndexBasis()
            {
                DataPath = @"@main.SharedData.Condensers.CONDENSER2(1).InletMoleComp",
                UseChildId = true,
                Name = "y"
            },
            IsVisibleCondition = new CxvLogicalTest()
            {
                PropertyPath = @"advbasis_var1.Value",
                Value = @"Mole"
            }
        });
        public static readonly CxvPropertyDeclaration grdCompsitionMass_GridData_Property = CxvPropertyDeclaration.Register("grdCompsitionMass_GridData", typeof(MMBatchSep_AdsResults_Condenser2_ViewModel), new CxvVectorProperty()
        {
            ItemType = typeof(grdCompsitionMass_GridData_ItemTemplate),
            IndexBasis = new AdsChildCountIndexBasis()
            {
                DataPath = @"@main.SharedData.Condensers.CONDENSER2(1).InletMassComp",
                UseChildId = true,
                Name = "z"
            },
            IsVisibleCondition = new CxvLogicalTest()
            {
                PropertyPath = @"advbasis_var1.Value",
                Value = @"Mass"
            }
        });

        #endregion Property declaration

        // -------------------------------------------------------------------------------------
        // Resolve update view property paths. 
        // -------------------------------------------------------------------------------------

        #region Update support

        protected override void OnUpdateData()
        {
            if (IsInitialUpdate)
                ResolveUpdateViewPropertyPath("advbasis_var1.Value", "Mole");

            base.OnUpdateData();
        }

        protected override void OnSubPropertyDataChanged(CxvPropertyDeclaration pd, string subPropertyName)
        {
            base.OnSubPropertyDataChanged(pd, subPropertyName);
        }

        #endregion Update support

        // -------------------------------------------------------------------------------------
        // Property wrappers.  
        // -------------------------------------------------------------------------------------

        #region Property wrappers

        public object IsSubcooled
        {
            get { return GetValue(IsSubcooled_Property); }
        }
        public object IsNotSubcooled
        {
            get { return GetValue(IsNotSubcooled_Property); }
        }
        public object NotOneLiquid
        {
            get { return GetValue(NotOneLiquid_Property); }
        }
        public object L1L2Mole
        {
            get { return GetValue(L1L2Mole_Property); }
        }
        public object L1L2Mass
        {
            get { return GetValue(L1L2Mass_Property); }
        }
        public object MoleSelected
        {
            get { return GetValue(MoleSelected_Property); }
        }
        public object MassSelected
        {
            get { return GetValue(MassSelected_Property); }
        }
        public object NotTotalCondMole
        {
            get { return GetValue(NotTotalCondMole_Property); }
        }
        public object NotTotalCondMass
        {
            get { return GetValue(NotTotalCondMass_Property); }
        }
        public object NotTotalCond
        {
            get { return GetValue(NotTotalCond_Property); }
        }
        public object advBasis_AdvCollection
        {
            get { return GetValue(advBasis_AdvCollection_Property); }
        }
        public object advbasis_var1
        {
            get { return GetValue(advbasis_var1_Property); }
        }

        public object grdCompsitionMole_GridData
        {
            get { return GetValue(grdCompsitionMole_GridData_Property); }
        }

        public object grdCompsitionMass_GridData
        {
            get { return GetValue(grdCompsitionMass_GridData_Property); }
        }
        #endregion
        // -------------------------------------------------------------------------------------
        // Collection type viewmodel declaration. Do not edit.
        // -------------------------------------------------------------------------------------

        #region grdCompsitionMole_GridData_ItemTemplate

        public class grdCompsitionMole_GridData_ItemTemplate : MMViewModel
        {
            // -----------------------------------------------------------------------------
            // Property declarations. 
            // -----------------------------------------------------------------------------

            #region Property declaration

            public static readonly CxvPropertyDeclaration CompId_var_Property = CxvPropertyDeclaration.Register("CompId_var", typeof(grdCompsitionMole_GridData_ItemTemplate), new CxvParameterProperty()
            {
                Parameter = @"y",
                IsCalculated = true
            });
            public static readonly CxvPropertyDeclaration InletComposition_var_Property = CxvPropertyDeclaration.Register("InletComposition_var", typeof(grdCompsitionMole_GridData_ItemTemplate), new AdsVariableProperty()
            {
                DataPath = @"@main.SharedData.Condensers.CONDENSER2(1).InletMoleComp.@y",
                Converter = typeof(SmallValueToZeroConverter)
            });
            public static readonly CxvPropertyDeclaration LiquidComposition_var_Property = CxvPropertyDeclaration.Register("LiquidComposition_var", typeof(grdCompsitionMole_GridData_ItemTemplate), new AdsVariableProperty()
            {
                DataPath = @"@main.SharedData.Condensers.CONDENSER2(1).LiquidMoleComp.@y",
                Converter = typeof(SmallValueToZeroConverter)
            });
            public static readonly CxvPropertyDeclaration L1Composition_var_Property = CxvPropertyDeclaration.Register("L1Composition_var", typeof(grdCompsitionMole_GridData_ItemTemplate), new AdsVariableProperty()
            {
                DataPath = @"@main.SharedData.Condensers.CONDENSER2(1).L1MoleComp.@y",
                Converter = typeof(SmallValueToZeroConverter)
            });
            public static readonly CxvPropertyDeclaration L2Composition_var_Property = CxvPropertyDeclaration.Register("L2Composition_var", typeof(grdCompsitionMole_GridData_ItemTemplate), new AdsVariableProperty()
            {
                DataPath = @"@main.SharedData.Condensers.CONDENSER2(1).L2MoleComp.@y",
                Converter = typeof(SmallValueToZeroConverter)
            });
            public static readonly CxvPropertyDeclaration VaporComposition_var_Property = CxvPropertyDeclaration.Register("VaporComposition_var", typeof(grdCompsitionMole_GridData_ItemTemplate), new AdsVariableProperty()
            {
                DataPath = @"@main.SharedData.Condensers.CONDENSER2(1).VaporMoleComp.@y",
                Converter = typeof(SmallValueToZeroConverter)
            });

            #endregion Property declaration

            #region Resolve update property paths

            protected override void OnUpdateData()
            {
                OnPropertyChanged("LiquidComposition_var");
                OnPropertyChanged("VaporComposition_var");

                OnPropertyChanged("L1Composition_var");
                OnPropertyChanged("L2Composition_var");
                base.OnUpdateData();
            }

            #endregion Resolve update property paths

            // -----------------------------------------------------------------------------
            // Property wrappers. 
            // -----------------------------------------------------------------------------

            #region Property wrappers

            public object CompId_var
            {
                get { return GetValue(CompId_var_Property); }
            }
            public object InletComposition_var
            {
                get { return GetValue(InletComposition_var_Property); }
            }
            public object LiquidComposition_var
            {
                get
                {
                    var child = this.AdbGetElement(@"@main.SharedData.Condensers.CONDENSER2(1).OutletLiquidFraction", AdbTopProvider);
                    var smallValueToZeroConverter = new SmallValueToZeroConverter();

                    if (child != null && child.value != null)
                    {
                        var val = CxsConverter.ValueToDouble(smallValueToZeroConverter.Convert(child.value, typeof(object), null, null));
                        if (val == 0.0)
                            return new ViewData.CxvManualVariableData()
                            {
                                CxsItemMoniker = CxvObservableObject.CxsPathToMoniker(child.cxsPath),
                                Value = null,
                                IsCalculated = true,
                                IsReadOnly = true
                            };
                    }

                    return GetValue(LiquidComposition_var_Property);
                }
            }
            public object L1Composition_var
            {
                get 
                {
                    var child = this.AdbGetElement(@"@main.SharedData.Condensers.CONDENSER2(1).OutletL1Fraction", AdbTopProvider);
                    var smallValueToZeroConverter = new SmallValueToZeroConverter();

                    if (child != null && child.value != null)
                    {
                        var val = CxsConverter.ValueToDouble(smallValueToZeroConverter.Convert(child.value, typeof(object), null, null));
                        if (val == 0.0)
                            return new ViewData.CxvManualVariableData()
                            {
                                CxsItemMoniker = CxvObservableObject.CxsPathToMoniker(child.cxsPath),
                                Value = null,
                                IsCalculated = true,
                                IsReadOnly = true
                            };
                    }

                    return GetValue(L1Composition_var_Property); 
                }
            }
            public object L2Composition_var
            {
                get 
                {
                    var child = this.AdbGetElement(@"@main.SharedData.Condensers.CONDENSER2(1).OutletL2Fraction", AdbTopProvider);
                    var smallValueToZeroConverter = new SmallValueToZeroConverter();

                    if (child != null && child.value != null)
                    {
                        var val = CxsConverter.ValueToDouble(smallValueToZeroConverter.Convert(child.value, typeof(object), null, null));
                        if (val == 0.0)
                            return new ViewData.CxvManualVariableData()
                            {
                                CxsItemMoniker = CxvObservableObject.CxsPathToMoniker(child.cxsPath),
                                Value = null,
                                IsCalculated = true,
                                IsReadOnly = true
                            };
                    }

                    return GetValue(L2Composition_var_Property); 
                }
            }
            public object VaporComposition_var
            {
                get
                {
                    var child = this.AdbGetElement(@"@main.SharedData.Condensers.CONDENSER2(1).OutletVaporFraction", AdbTopProvider);
                    var smallValueToZeroConverter = new SmallValueToZeroConverter();

                    if (child != null && child.value != null)
                    {
                        var val = CxsConverter.ValueToDouble(smallValueToZeroConverter.Convert(child.value, typeof(object), null, null));
                        if (val == 0.0)
                            return new ViewData.CxvManualVariableData()
                            {
                                CxsItemMoniker = CxvObservableObject.CxsPathToMoniker(child.cxsPath),
                                Value = null,
                                IsCalculated = true,
                                IsReadOnly = true
                            };
                    }

                    return GetValue(VaporComposition_var_Property);
                }
            }

            #endregion property wrappers


        }

        #endregion grdCompsitionMole_GridData_ItemTemplate

		// -------------------------------------------------------------------------------------
		// Collection type viewmodel declaration. Do not edit.
		// -------------------------------------------------------------------------------------

		#region grdCompsitionMass_GridData_ItemTemplate

		public class grdCompsitionMass_GridData_ItemTemplate : MMViewModel
		{
			// -----------------------------------------------------------------------------
			// Property declarations. 
			// -----------------------------------------------------------------------------

			#region Property declaration

			public static readonly CxvPropertyDeclaration CompId_var_Property = CxvPropertyDeclaration.Register("CompId_var", typeof(grdCompsitionMass_GridData_ItemTemplate), new CxvParameterProperty()
			{
				Parameter = @"z",
				IsCalculated = true
			});
			public static readonly CxvPropertyDeclaration InletComposition_var_Property = CxvPropertyDeclaration.Register("InletComposition_var", typeof(grdCompsitionMass_GridData_ItemTemplate), new AdsVariableProperty()
			{
				DataPath = @"@main.SharedData.Condensers.CONDENSER2(1).InletMassComp.@z",
                Converter = typeof(SmallValueToZeroConverter)
            });
			public static readonly CxvPropertyDeclaration LiquidComposition_var_Property = CxvPropertyDeclaration.Register("LiquidComposition_var", typeof(grdCompsitionMass_GridData_ItemTemplate), new AdsVariableProperty()
			{
				DataPath = @"@main.SharedData.Condensers.CONDENSER2(1).LiquidMassComp.@z",
                Converter = typeof(SmallValueToZeroConverter)
            });
            public static readonly CxvPropertyDeclaration L1Composition_var_Property = CxvPropertyDeclaration.Register("L1Composition_var", typeof(grdCompsitionMass_GridData_ItemTemplate), new AdsVariableProperty()
			{
				DataPath = @"@main.SharedData.Condensers.CONDENSER2(1).L1MassComp.@z",
                Converter = typeof(SmallValueToZeroConverter)
            });
            public static readonly CxvPropertyDeclaration L2Composition_var_Property = CxvPropertyDeclaration.Register("L2Composition_var", typeof(grdCompsitionMass_GridData_ItemTemplate), new AdsVariableProperty()
			{
				DataPath = @"@main.SharedData.Condensers.CONDENSER2(1).L2MassComp.@z",
                Converter = typeof(SmallValueToZeroConverter)
            });
			public static readonly CxvPropertyDeclaration VaporComposition_var_Property = CxvPropertyDeclaration.Register("VaporComposition_var", typeof(grdCompsitionMass_GridData_ItemTemplate), new AdsVariableProperty()
			{
				DataPath = @"@main.SharedData.Condensers.CONDENSER2(1).VaporMassComp.@z",
                Converter = typeof(SmallValueToZeroConverter)
            });

			#endregion Property declaration

			#region Resolve update property paths

			protected override void OnUpdateData()
			{
				OnPropertyChanged("LiquidComposition_var");
				OnPropertyChanged("VaporComposition_var");

				OnPropertyChanged("L1Composition_var");
				OnPropertyChanged("L2Composition_var");
				base.OnUpdateData();
			}

			#endregion Resolve update property paths

			// -----------------------------------------------------------------------------
			// Property wrappers. 
			// -----------------------------------------------------------------------------

			#region Property wrappers

			public object CompId_var
			{
				get { return GetValue(CompId_var_Property); }
			}
			public object InletComposition_var
			{
				get { return GetValue(InletComposition_var_Property); }
			}
            public object LiquidComposition_var
            {
                get
                {
					var child = this.AdbGetElement(@"@main.SharedData.Condensers.CONDENSER2(1).OutletLiquidFraction", AdbTopProvider);
					var smallValueToZeroConverter = new SmallValueToZeroConverter();

					if (child != null && child.value != null)
                    {
						var val = CxsConverter.ValueToDouble(smallValueToZeroConverter.Convert(child.value, typeof(object), null, null));
						if (val == 0.0)
							return new ViewData.CxvManualVariableData()
							{
								CxsItemMoniker = CxvObservableObject.CxsPathToMoniker(child.cxsPath),
								Value = null,
								IsCalculated = true,
								IsReadOnly = true
							};
					}

					return GetValue(LiquidComposition_var_Property);
				}
			}
            public object L1Composition_var
			{
                get 
                {
					var child = this.AdbGetElement(@"@main.SharedData.Condensers.CONDENSER2(1).OutletL1Fraction", AdbTopProvider);
					var smallValueToZeroConverter = new SmallValueToZeroConverter();

					if (child != null && child.value != null)
					{
						var val = CxsConverter.ValueToDouble(smallValueToZeroConverter.Convert(child.value, typeof(object), null, null));
						if (val == 0.0)
							return new ViewData.CxvManualVariableData()
							{
								CxsItemMoniker = CxvObservableObject.CxsPathToMoniker(child.cxsPath),
								Value = null,
								IsCalculated = true,
								IsReadOnly = true
							};
					}

					return GetValue(L1Composition_var_Property); 
				}
			}
            public object L2Composition_var
			{
                get 
                {
					var child = this.AdbGetElement(@"@main.SharedData.Condensers.CONDENSER2(1).OutletL2Fraction", AdbTopProvider);
					var smallValueToZeroConverter = new SmallValueToZeroConverter();

					if (child != null && child.value != null)
					{
						var val = CxsConverter.ValueToDouble(smallValueToZeroConverter.Convert(child.value, typeof(object), null, null));
						if (val == 0.0)
							return new ViewData.CxvManualVariableData()
							{
								CxsItemMoniker = CxvObservableObject.CxsPathToMoniker(child.cxsPath),
								Value = null,
								IsCalculated = true,
								IsReadOnly = true
							};
					}

					return GetValue(L2Composition_var_Property); 
				}
			}
            public object VaporComposition_var
            {
				get 
				{
					var child = this.AdbGetElement(@"@main.SharedData.Condensers.CONDENSER2(1).OutletVaporFraction", AdbTopProvider);
					var smallValueToZeroConverter = new SmallValueToZeroConverter();

					if (child != null && child.value != null)
					{
						var val = CxsConverter.ValueToDouble(smallValueToZeroConverter.Convert(child.value, typeof(object), null, null));
						if (val == 0.0)
							return new ViewData.CxvManualVariableData()
							{
								CxsItemMoniker = CxvObservableObject.CxsPathToMoniker(child.cxsPath),
								Value = null,
								IsCalculated = true,
								IsReadOnly = true
							};
					}

					return GetValue(VaporComposition_var_Property); 
				}
			}

			#endregion property wrappers


		}

		#endregion grdCompsitionMass_GridData_ItemTemplate
	}
}
