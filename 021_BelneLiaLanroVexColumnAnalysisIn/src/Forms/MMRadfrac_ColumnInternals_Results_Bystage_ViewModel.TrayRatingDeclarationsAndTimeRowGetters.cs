/*
 * Supplies the item-template view models for two grids on the by-stage column internals results
 * tab, and switches off warning CS1591 (missing XML comment on a public member) until the closing
 * restore. The tray rating template registers static read-only mirror property declarations, each
 * pairing a name equal to its field name minus the _Property suffix with a DataPath. Long paths
 * run from @main1.SharedData down to CAStageHydraulicValues.@y and pick one hydraulic field; short
 * ones read @name.@y. The time template exposes read-only object properties whose getters hand the
 * matching declaration to GetValue, and each read returns whatever that lookup yields.
 */
#pragma warning disable 1591
namespace BelneLia.LanroVex.ColumnAnalysisIntegration.Forms
{
    using System.Windows;
    using BelneLia.CydaRa;
    using BelneLia.CydaRa.CxsViewModel;
    using BelneLia.LanroVex.MMControls;
    
    public partial class MMRadfrac_ColumnInternals_Results_Bystage_ViewModel : MMTabPageViewModel
    {
        
        public partial class grdTrayRating_GridData_ItemTemplate : MMViewModel
        {

			/// <summary>
            /// Declaration of Mirror Property 'txtTrayRating_3_var1'.
            /// </summary>
            public static readonly CxvPropertyDeclaration txtTrayRating_3_var1_Property = CxvPropertyDeclaration.Register("txtTrayRating_3_var1", typeof(grdTrayRating_GridData_ItemTemplate), new CxvVariableProperty()
            {
                DataPath = "@main1.SharedData.CAOptionResult.@option_id.CASectionResult.@id.HydraulicResults.CAStageHydraulicValues.@y.StageNumber",
			});
                    
            /// <summary>
            /// Declaration of Mirror Property 'txtTrayRating_var1'.
            /// </summary>
            public static readonly CxvPropertyDeclaration txtTrayRating_var1_Property = CxvPropertyDeclaration.Register("txtTrayRating_var1", typeof(grdTrayRating_GridData_ItemTemplate), new CxvVariableProperty()
            {
                DataPath = "@liquidtemp.@y",
			});
                    
            /// <summary>
            /// Declaration of Mirror Property 'txtTrayRating_0_var1'.
            /// </summary>
            public static readonly CxvPropertyDeclaration txtTrayRating_0_var1_Property = CxvPropertyDeclaration.Register("txtTrayRating_0_var1", typeof(grdTrayRating_GridData_ItemTemplate), new CxvVariableProperty()
            {
                DataPath = "@vaportemp.@y",
			});
                    
            /// <summary>
            /// Declaration of Mirror Property 'txtTrayRating_1_var1'.
            /// </summary>
            public static readonly CxvPropertyDeclaration txtTrayRating_1_var1_Property = CxvPropertyDeclaration.Register("txtTrayRating_1_var1", typeof(grdTrayRating_GridData_ItemTemplate), new CxvVariableProperty()
            {
                DataPath = "@main1.SharedData.CAOptionResult.@option_id.CASectionResult.@id.HydraulicResults.CAStageHydraulicValues.@y.MassLiquidRate",
			});
                    
            /// <summary>
            /// Declaration of Mirror Property 'txtTrayRating_2_var1'.
            /// </summary>
            public static readonly CxvPropertyDeclaration txtTrayRating_2_var1_Property = CxvPropertyDeclaration.Register("txtTrayRating_2_var1", typeof(grdTrayRating_GridData_ItemTemplate), new CxvVariableProperty()
            {
                DataPath = "@main1.SharedData.CAOptionResult.@option_id.CASectionResult.@id.HydraulicResults.CAStageHydraulicValues.@y.MassVaporRate",
			});
                    
            /// <summary>
            /// Declaration of Mirror Property 'txtTrayRating_4_var1'.
            /// </summary>
            public static readonly CxvPropertyDeclaration txtTrayRating_4_var1_Property = CxvPropertyDeclaration.Register("txtTrayRating_4_var1", typeof(grdTrayRating_GridData_ItemTemplate), new CxvVariableProperty()
            {
                DataPath = "@main1.SharedData.CAOptionResult.@option_id.CASectionResult.@id.HydraulicResults.CAStageHydraulicValues.@y.VolumetricLiquidRate",
			});
                    
            /// <summary>
            /// Declaration of Mirror Property 'txtTrayRating_5_var1'.
            /// </summary>
            public static readonly CxvPropertyDeclaration txtTrayRating_5_var1_Property = CxvPropertyDeclaration.Register("txtTrayRating_5_var1", typeof(grdTrayRating_GridData_ItemTemplate), new CxvVariableProperty()
            {
                DataPath = "@main1.SharedData.CAOptionResult.@option_id.CASectionResult.@id.HydraulicResults.CAStageHydraulicValues.@y.VolumetricVaporRate",
			});
                    
            /// <summary>
            /// Declaration of Mirror Property 'txtTrayRating_6_var1'.
            /// </summary>
            public static readonly CxvPropertyDeclaration txtTrayRating_6_var1_Property = CxvPropertyDeclaration.Register("txtTrayRating_6_var1", typeof(grdTrayRating_GridData_ItemTemplate), new CxvVariableProperty()
            {
                DataPath = "@liquidmw.@y",
			});
                    
            /// <summary>
            /// Declaration of Mirror Property 'txtTrayRating_7_var1'.
            /// </summary>
            public static readonly CxvPropertyDeclaration txtTrayRating_7_var1_Property = CxvPropertyDeclaration.Register("txtTrayRating_7_var1", typeof(grdTrayRating_GridData_ItemTemplate), new CxvVariableProperty()
            {
                DataPath = "@vapormw.@y",
			});
                    
            /// <summary>
            /// Declaration of Mirror Property 'txtTrayRating_8_var1'.
            /// </summary>
            public static readonly CxvPropertyDeclaration txtTrayRating_8_var1_Property = CxvPropertyDeclaration.Register("txtTrayRating_8_var1", typeof(grdTrayRating_GridData_ItemTemplate), new CxvVariableProperty()
            {
                DataPath = "@liqdensity.@y",
			});
                    
            /// <summary>
            /// Declaration of Mirror Property 'txtTrayRating_9_var1'.
            /// </summary>
            public static readonly CxvPropertyDeclaration txtTrayRating_9_var1_Property = CxvPropertyDeclaration.Register("txtTrayRating_9_var1", typeof(grdTrayRating_GridData_ItemTemplate), new CxvVariableProperty()
            {
                DataPath = "@vapdensity.@y",
			});
                    
            /// <summary>
            /// Declaration of Mirror Property 'txtTrayRating_10_var1'.
            /// </summary>
            public static readonly CxvPropertyDeclaration txtTrayRating_10_var1_Property = CxvPropertyDeclaration.Register("txtTrayRating_10_var1", typeof(grdTrayRating_GridData_ItemTemplate), new CxvVariableProperty()
            {
                DataPath = "@liqviscosity.@y",
			});
                    
            /// <summary>
            /// Declaration of Mirror Property 'txtTrayRating_11_var1'.
            /// </summary>
            public static readonly CxvPropertyDeclaration txtTrayRating_11_var1_Property = CxvPropertyDeclaration.Register("txtTrayRating_11_var1", typeof(grdTrayRating_GridData_ItemTemplate), new CxvVariableProperty()
            {
                DataPath = "@vapviscosity.@y",
			});
                    
            /// <summary>
            /// Declaration of Mirror Property 'txtTrayRating_12_var1'.
            /// </summary>
            public static readonly CxvPropertyDeclaration txtTrayRating_12_var1_Property = CxvPropertyDeclaration.Register("txtTrayRating_12_var1", typeof(grdTrayRating_GridData_ItemTemplate), new CxvVariableProperty()
            {
                DataPath = "@surfacetension.@y",
			});
                    
            /// <summary>
            /// Declaration of Mirror Property 'txtTrayRating_13_var1'.
            /// </summary>
            public static readonly CxvPropertyDeclaration txtTrayRating_13_var1_Property = CxvPropertyDeclaration.Register("txtTrayRating_13_var1", typeof(grdTrayRating_GridData_ItemTemplate), new CxvVariableProperty()
            {
                DataPath = "@main1.SharedData.CAOptionResult.@option_id.CASectionResult.@id.HydraulicResults.CAStageHydraulicValues.@y.ApproachToJetFlood",
			});
                    
            /// <summary>
            /// Declaration of Mirror Property 'txtTrayRating_14_var1'.
            /// </summary>
            public static readonly CxvPropertyDeclaration txtTrayRating_14_var1_Property = CxvPropertyDeclaration.Register("txtTrayRating_14_var1", typeof(grdTrayRating_GridData_ItemTemplate), new CxvVariableProperty()
            {
                DataPath = "@main1.SharedData.CAOptionResult.@option_id.CASectionResult.@id.HydraulicResults.CAStageHydraulicValues.@y.DryPressureDrop",
			});
                    
            /// <summary>
            /// Declaration of Mirror Property 'txtTrayRating_15_var1'.
            /// </summary>
            public static readonly CxvPropertyDeclaration txtTrayRating_15_var1_Property = CxvPropertyDeclaration.Register("txtTrayRating_15_var1", typeof(grdTrayRating_GridData_ItemTemplate), new CxvVariableProperty()
            {
                DataPath = "@main1.SharedData.CAOptionResult.@option_id.CASectionResult.@id.HydraulicResults.CAStageHydraulicValues.@y.TotalPressureDrop",
			});
                    
            /// <summary>
            /// Declaration of Mirror Property 'txtTrayRating_31_var1'.
            /// </summary>
            public static readonly CxvPropertyDeclaration txtTrayRating_31_var1_Property = CxvPropertyDeclaration.Register("txtTrayRating_31_var1", typeof(grdTrayRating_GridData_ItemTemplate), new CxvVariableProperty()
            {
                DataPath = "@main1.SharedData.CAOptionResult.@option_id.CASectionResult.@id.HydraulicResults.CAStageHydraulicValues.@y.DryPressureDrop_HLoss",
			});
                    
            /// <summary>
            /// Declaration of Mirror Property 'txtTrayRating_32_var1'.
            /// </summary>
            public static readonly CxvPropertyDeclaration txtTrayRating_32_var1_Property = CxvPropertyDeclaration.Register("txtTrayRating_32_var1", typeof(grdTrayRating_GridData_ItemTemplate), new CxvVariableProperty()
            {
                DataPath = "@main1.SharedData.CAOptionResult.@option_id.CASectionResult.@id.HydraulicResults.CAStageHydraulicValues.@y.TotalPressureDrop_HLoss",
			});
                    
            /// <summary>
            /// Declaration of Mirror Property 'txtTrayRating_16_var1'.
            /// </summary>
            public static readonly CxvPropertyDeclaration txtTrayRating_16_var1_Property = CxvPropertyDeclaration.Register("txtTrayRating_16_var1", typeof(grdTrayRating_GridData_ItemTemplate), new CxvVariableProperty()
            {
                DataPath = "@main1.SharedData.CAOptionResult.@option_id.CASectionResult.@id.HydraulicResults.CAStageHydraulicValues.@y.DowncomerBackup",
			});
                    
            /// <summary>
            /// Declaration of Mirror Property 'txtTrayRating_17_var1'.
            /// </summary>
            public static readonly CxvPropertyDeclaration txtTrayRating_17_var1_Property = CxvPropertyDeclaration.Register("txtTrayRating_17_var1", typeof(grdTrayRating_GridData_ItemTemplate), new CxvVariableProperty()
            {
                DataPath = "@main1.SharedData.CAOptionResult.@option_id.CASectionResult.@id.HydraulicResults.CAStageHydraulicValues.@y.FractionalDowncomerBackup",
			});
                    
            /// <summary>
            /// Declaration of Mirror Property 'txtTrayRating_18_var1'.
            /// </summary>
            public static readonly CxvPropertyDeclaration txtTrayRating_18_var1_Property = CxvPropertyDeclaration.Register("txtTrayRating_18_var1", typeof(grdTrayRating_GridData_ItemTemplate), new CxvVariableProperty()
            {
                DataPath = "@main1.SharedData.CAOptionResult.@option_id.CASectionResult.@id.HydraulicResults.CAStageHydraulicValues.@y.MassRatePerUnitColumnArea",
			});
                    
            /// <summary>
            /// Declaration of Mirror Property 'txtTrayRating_19_var1'.
            /// </summary>
            public static readonly CxvPropertyDeclaration txtTrayRating_19_var1_Property = CxvPropertyDeclaration.Register("txtTrayRating_19_var1", typeof(grdTrayRating_GridData_ItemTemplate), new CxvVariableProperty()
            {
                DataPath = "@main1.SharedData.CAOptionResult.@option_id.CASectionResult.@id.HydraulicResults.CAStageHydraulicValues.@y.VolumeRatePerUnitColumnArea",
			});
                    
            /// <summary>
            /// Declaration of Mirror Property 'txtTrayRating_20_var1'.
            /// </summary>
            public static readonly CxvPropertyDeclaration txtTrayRating_20_var1_Property = CxvPropertyDeclaration.Register("txtTrayRating_20_var1", typeof(grdTrayRating_GridData_ItemTemplate), new CxvVariableProperty()
            {
                DataPath = "@main1.SharedData.CAOptionResult.@option_id.CASectionResult.@id.HydraulicResults.CAStageHydraulicValues.@y.FsBasedOnNetArea",
			});
                    
            /// <summary>
            /// Declaration of Mirror Property 'txtTrayRating_21_var1'.
            /// </summary>
            public static readonly CxvPropertyDeclaration txtTrayRating_21_var1_Property = CxvPropertyDeclaration.Register("txtTrayRating_21_var1", typeof(grdTrayRating_GridData_ItemTemplate), new CxvVariableProperty()
            {
                DataPath = "@main1.SharedData.CAOptionResult.@option_id.CASectionResult.@id.HydraulicResults.CAStageHydraulicValues.@y.FsBasedOnBubblingArea",
			});
                    
            /// <summary>
            /// Declaration of Mirror Property 'txtTrayRating_22_var1'.
            /// </summary>
            public static readonly CxvPropertyDeclaration txtTrayRating_22_var1_Property = CxvPropertyDeclaration.Register("txtTrayRating_22_var1", typeof(grdTrayRating_GridData_ItemTemplate), new CxvVariableProperty()
            {
                DataPath = "@main1.SharedData.CAOptionResult.@option_id.CASectionResult.@id.HydraulicResults.CAStageHydraulicValues.@y.CsBasedOnNetArea",
			});
                    
            /// <summary>
            /// Declaration of Mirror Property 'txtTrayRating_23_var1'.
            /// </summary>
            public static readonly CxvPropertyDeclaration txtTrayRating_23_var1_Property = CxvPropertyDeclaration.Register("txtTrayRating_23_var1", typeof(grdTrayRating_GridData_ItemTemplate), new CxvVariableProperty()
            {
                DataPath = "@main1.SharedData.CAOptionResult.@option_id.CASectionResult.@id.HydraulicResults.CAStageHydraulicValues.@y.CsBasedOnBubblingArea",
			});
                    
            /// <summary>
            /// Declaration of Mirror Property 'txtTrayRating_24_var1'.
            /// </summary>
            public static readonly CxvPropertyDeclaration txtTrayRating_24_var1_Property = CxvPropertyDeclaration.Register("txtTrayRating_24_var1", typeof(grdTrayRating_GridData_ItemTemplate), new CxvVariableProperty()
            {
                DataPath = "@main1.SharedData.CAOptionResult.@option_id.CASectionResult.@id.HydraulicResults.CAStageHydraulicValues.@y.SideDCExitVelocity",
			});
                    
            /// <summary>
            /// Declaration of Mirror Property 'txtTrayRating_25_var1'.
            /// </summary>
            public static readonly CxvPropertyDeclaration txtTrayRating_25_var1_Property = CxvPropertyDeclaration.Register("txtTrayRating_25_var1", typeof(grdTrayRating_GridData_ItemTemplate), new CxvVariableProperty()
            {
                DataPath = "@main1.SharedData.CAOptionResult.@option_id.CASectionResult.@id.HydraulicResults.CAStageHydraulicValues.@y.ApproachToSystemLimit",
			});
                    
            /// <summary>
            /// Declaration of Mirror Property 'txtTrayRating_26_var1'.
            /// </summary>
            public static readonly CxvPropertyDeclaration txtTrayRating_26_var1_Property = CxvPropertyDeclaration.Register("txtTrayRating_26_var1", typeof(grdTrayRating_GridData_ItemTemplate), new CxvVariableProperty()
            {
                DataPath = "@main1.SharedData.CAOptionResult.@option_id.CASectionResult.@id.HydraulicResults.CAStageHydraulicValues.@y.HeightOverTheWeir",
			});
                    
            /// <summary>
            /// Declaration of Mirror Property 'txtTrayRating_27_var1'.
            /// </summary>
            public static readonly CxvPropertyDeclaration txtTrayRating_27_var1_Property = CxvPropertyDeclaration.Register("txtTrayRating_27_var1", typeof(grdTrayRating_GridData_ItemTemplate), new CxvVariableProperty()
            {
                DataPath = "@main1.SharedData.CAOptionResult.@option_id.CASectionResult.@id.HydraulicResults.CAStageHydraulicValues.@y.SideDCVolume",
			});
                    
            /// <summary>
            /// Declaration of Mirror Property 'txtTrayRating_28_var1'.
            /// </summary>
            public static readonly CxvPropertyDeclaration txtTrayRating_28_var1_Property = CxvPropertyDeclaration.Register("txtTrayRating_28_var1", typeof(grdTrayRating_GridData_ItemTemplate), new CxvVariableProperty()
            {
                DataPath = "@main1.SharedData.CAOptionResult.@option_id.CASectionResult.@id.HydraulicResults.CAStageHydraulicValues.@y.SideDCResidenceTime",
			});
                    
            /// <summary>
            /// Declaration of Mirror Property 'txtTrayRating_33_var1'.
            /// </summary>
            public static readonly CxvPropertyDeclaration txtTrayRating_33_var1_Property = CxvPropertyDeclaration.Register("txtTrayRating_33_var1", typeof(grdTrayRating_GridData_ItemTemplate), new CxvVariableProperty()
            {
                DataPath = "@main1.SharedData.CAOptionResult.@option_id.CASectionResult.@id.HydraulicResults.CAStageHydraulicValues.@y.CenterDCVolume",
			});
                    
            /// <summary>
            /// Declaration of Mirror Property 'txtTrayRating_34_var1'.
            /// </summary>
            public static readonly CxvPropertyDeclaration txtTrayRating_34_var1_Property = CxvPropertyDeclaration.Register("txtTrayRating_34_var1", typeof(grdTrayRating_GridData_ItemTemplate), new CxvVariableProperty()
            {
                DataPath = "@main1.SharedData.CAOptionResult.@option_id.CASectionResult.@id.HydraulicResults.CAStageHydraulicValues.@y.CenterDCResidenceTime",
			});
                    
            /// <summary>
            /// Declaration of Mirror Property 'txtTrayRating_35_var1'.
            /// </summary>
            public static readonly CxvPropertyDeclaration txtTrayRating_35_var1_Property = CxvPropertyDeclaration.Register("txtTrayRating_35_var1", typeof(grdTrayRating_GridData_ItemTemplate), new CxvVariableProperty()
            {
                DataPath = "@main1.SharedData.CAOptionResult.@option_id.CASectionResult.@id.HydraulicResults.CAStageHydraulicValues.@y.OffCenterDCVolume",
			});
                    
            /// <summary>
            /// Declaration of Mirror Property 'txtTrayRating_36_var1'.
            /// </summary>
            public static readonly CxvPropertyDeclaration txtTrayRating_36_var1_Property = CxvPropertyDeclaration.Register("txtTrayRating_36_var1", typeof(grdTrayRating_GridData_ItemTemplate), new CxvVariableProperty()
            {
                DataPath = "@main1.SharedData.CAOptionResult.@option_id.CASectionResult.@id.HydraulicResults.CAStageHydraulicValues.@y.OffCenterDCResidenceTime",
			});
                    
            /// <summary>
            /// Declaration of Mirror Property 'txtTrayRating_29_var1'.
            /// </summary>
            public static readonly CxvPropertyDeclaration txtTrayRating_29_var1_Property = CxvPropertyDeclaration.Register("txtTrayRating_29_var1", typeof(grdTrayRating_GridData_ItemTemplate), new CxvVariableProperty()
            {
                DataPath = "@main1.SharedData.CAOptionResult.@option_id.CASectionResult.@id.HydraulicResults.CAStageHydraulicValues.@y.SideDCVelocityTop",
			});
                    
            /// <summary>
            /// Declaration of Mirror Property 'txtTrayRating_30_var1'.
            /// </summary>
            public static readonly CxvPropertyDeclaration txtTrayRating_30_var1_Property = CxvPropertyDeclaration.Register("txtTrayRating_30_var1", typeof(grdTrayRating_GridData_ItemTemplate), new CxvVariableProperty()
            {
                DataPath = "@main1.SharedData.CAOptionResult.@option_id.CASectionResult.@id.HydraulicResults.CAStageHydraulicValues.@y.SideDCVelocityBottom",
			});
                    
            /// <summary>
            /// Declaration of Mirror Property 'txtTrayRating_37_var1'.
            /// </summary>
            public static readonly CxvPropertyDeclaration txtTrayRating_37_var1_Property = CxvPropertyDeclaration.Register("txtTrayRating_37_var1", typeof(grdTrayRating_GridData_ItemTemplate), new CxvVariableProperty()
            {
                DataPath = "@main1.SharedData.CAOptionResult.@option_id.CASectionResult.@id.HydraulicResults.CAStageHydraulicValues.@y.CenterDCVelocityTop",
			});
                    
            /// <summary>
            /// Declaration of Mirror Property 'txtTrayRating_38_var1'.
            /// </summary>
            public static readonly CxvPropertyDeclaration txtTrayRating_38_var1_Property = CxvPropertyDeclaration.Register("txtTrayRating_38_var1", typeof(grdTrayRating_GridData_ItemTemplate), new CxvVariableProperty()
            {
                DataPath = "@main1.SharedData.CAOptionResult.@option_id.CASectionResult.@id.HydraulicResults.CAStageHydraulicValues.@y.CenterDCVelocityBottom",
			});
                    
            /// <summary>
            /// Declaration of Mirror Property 'txtTrayRating_39_var1'.
            /// </summary>
            public static readonly CxvPropertyDeclaration txtTrayRating_39_var1_Property = CxvPropertyDeclaration.Register("txtTrayRating_39_var1", typeof(grdTrayRating_GridData_ItemTemplate), new CxvVariableProperty()
            {
                DataPath = "@main1.SharedData.CAOptionResult.@option_id.CASectionResult.@id.HydraulicResults.CAStageHydraulicValues.@y.OffCenterDCVelocityTop",
			});
                    
            /// <summary>
            /// Declaration of Mirror Property 'txtTrayRating_40_var1'.
            /// </summary>
            public static readonly CxvPropertyDeclaration txtTrayRating_40_var1_Property = CxvPropertyDeclaration.Register("txtTrayRating_40_var1", typeof(grdTrayRating_GridData_ItemTemplate), new CxvVariableProperty()
            {
                DataPath = "@main1.SharedData.CAOptionResult.@option_id.CASectionResult.@id.HydraulicResults.CAStageHydraulicValues.@y.OffCenterDCVelocityBottom",
			});
        }
        
        public partial class grdTime_GridData_ItemTemplate : MMViewModel
        {
            /// <summary>
            /// Read-only wrapper over txtVTIME_3_var1_Property. It has no setter, so nothing can
            /// assign the value through this member. Because it is declared as object, whatever
            /// GetValue yields, null included, reaches the view with no conversion.
            /// </summary>
            public object txtVTIME_3_var1
            {
                // Stores nothing in a field, so every read calls GetValue again and reflects what
                // that lookup yields at that moment rather than a copy taken earlier.
                get
                {
                    // Passes the static declaration object rather than a name string, so the
                    // compiler checks this reference. String-based bindings that name
                    // txtVTIME_3_var1 are not checked: renaming the property without updating them
                    // leaves them silently unresolved.
                    return this.GetValue(txtVTIME_3_var1_Property);
                }
            }
            
            /// <summary>
            /// Same getter-only pattern, but the name has no _var1 suffix, unlike the VTIME and
            /// LTIME members. It reads txtprliquidTemp_Property, so the declaration field must keep
            /// this exact spelling, including the lower-case pr.
            /// </summary>
            public object txtprliquidTemp
            {
                get
                {
                    // If GetValue yields null for this item, null is returned as is. This getter
                    // has no fallback or default, so any placeholder shown for an empty cell has
                    // to come from the view.
                    return this.GetValue(txtprliquidTemp_Property);
                }
            }
            
            /// <summary>
            /// Mirrors txtprliquidTemp in naming only. The two getters read separate declarations
            /// and share no state, so either can be changed or removed without touching the other.
            /// </summary>
            public object txtprvaporTemp
            {
                get
                {
                    return this.GetValue(txtprvaporTemp_Property);
                }
            }
            
            /// <summary>
            /// Returns object rather than a numeric type, so code that sorts, compares or sums
            /// these values must convert them itself. A direct cast to double throws if the boxed
            /// value is another type or null.
            /// </summary>
            public object txtprliquidMassFlow
            {
                get
                {
                    // Reads through its own declaration. Pointing this line at a neighbouring
                    // field such as txtprvaporMassFlow_Property would still compile but would show
                    // the wrong value in this column.
                    return this.GetValue(txtprliquidMassFlow_Property);
                }
            }
            
            /// <summary>
            /// Vapor-side counterpart of txtprliquidMassFlow with the same shape: getter only,
            /// object result, one GetValue call per read and no local state.
            /// </summary>
            public object txtprvaporMassFlow
            {
                get
                {
                    return this.GetValue(txtprvaporMassFlow_Property);
                }
            }
            
            /// <summary>
            /// Getter-only access to txtprliquidVolFlow_Property. No value is formatted here, so
            /// units and number format for the column are decided by whatever binds to it.
            /// </summary>
            public object txtprliquidVolFlow
            {
                get
                {
                    return this.GetValue(txtprliquidVolFlow_Property);
                }
            }
            
            /// <summary>
            /// Reads txtprvaporVolFlow_Property on every access. Two reads in a row can differ if
            /// the value behind the declaration changes between them, since nothing is held here.
            /// </summary>
            public object txtprvaporVolFlow
            {
                get
                {
                    return this.GetValue(txtprvaporVolFlow_Property);
                }
            }
            
            /// <summary>
            /// Exposes txtprliquidMolWgt_Property through a getter only. Keeping the property name
            /// and the field prefix identical is the one rule each member in this class follows,
            /// and it makes a wrong pairing easy to spot.
            /// </summary>
            public object txtprliquidMolWgt
            {
                get
                {
                    // Calls GetValue on this instance, so the result belongs to this item-template
                    // object. Separate items in the grid hold their own view model instances and
                    // read independently.
                    return this.GetValue(txtprliquidMolWgt_Property);
                }
            }
            
            /// <summary>
            /// Same shape as txtprliquidMolWgt but reads its own vapor declaration. The two share
            /// nothing beyond the pattern.
            /// </summary>
            public object txtprvaporMolWgt
            {
                get
                {
                    return this.GetValue(txtprvaporMolWgt_Property);
                }
            }
            
            /// <summary>
            /// Getter-only wrapper over txtprliquidMassDensity_Property. Like every member here, it
            /// performs no validation, so negative, zero or null values pass through exactly as
            /// GetValue returns them.
            /// </summary>
            public object txtprliquidMassDensity
            {
                get
                {
                    return this.GetValue(txtprliquidMassDensity_Property);
                }
            }
            
            /// <summary>
            /// Reads txtprvaporMassDensity_Property. It has no setter, so edits in the grid cannot
            /// flow back through this property into the stored value.
            /// </summary>
            public object txtprvaporMassDensity
            {
                get
                {
                    return this.GetValue(txtprvaporMassDensity_Property);
                }
            }
            
            /// <summary>
            /// Returns txtprliquidViscosity_Property's value as object. Any conversion to text or
            /// number happens outside this class.
            /// </summary>
            public object txtprliquidViscosity
            {
                get
                {
                    return this.GetValue(txtprliquidViscosity_Property);
                }
            }
            
            /// <summary>
            /// Vapor counterpart of txtprliquidViscosity. It is read-only and uncached, with one
            /// lookup per access.
            /// </summary>
            public object txtprvaporViscosity
            {
                get
                {
                    return this.GetValue(txtprvaporViscosity_Property);
                }
            }
            
            /// <summary>
            /// The only pr member here with no liquid or vapor partner. It reads
            /// txtprsurfaceTension_Property in the same getter-only way as the rest.
            /// </summary>
            public object txtprsurfaceTension
            {
                get
                {
                    return this.GetValue(txtprsurfaceTension_Property);
                }
            }
            
            /// <summary>
            /// The only LTIME member, with a _var1 suffix like the VTIME group. It reads
            /// txtLTIME_var1_Property on each access and keeps no copy.
            /// </summary>
            public object txtLTIME_var1
            {
                get
                {
                    // A declaration that resolves nothing for this item makes GetValue's result,
                    // whatever it is, the displayed value. This line adds no check of its own.
                    return this.GetValue(txtLTIME_var1_Property);
                }
            }
			
            /// <summary>
            /// Numbering starts at 0 here even though txtVTIME_3_var1 is declared earlier. Member
            /// order has no effect, because bindings and GetValue find values by property and
            /// declaration, not by position.
            /// </summary>
            public object txtVTIME_0_var1
            {
                get
                {
                    // Reads txtVTIME_0_var1_Property. The digit in the name is part of the
                    // identifier only and is not used as an index anywhere in this code.
                    return this.GetValue(txtVTIME_0_var1_Property);
                }
            }
            
            /// <summary>
            /// Same getter-only pattern for txtVTIME_1_var1. Its value comes solely from its own
            /// declaration and has no link to the other VTIME members.
            /// </summary>
            public object txtVTIME_1_var1
            {
                get
                {
                    return this.GetValue(txtVTIME_1_var1_Property);
                }
            }
            
            /// <summary>
            /// Reads txtVTIME_2_var1_Property. Together with 0, 1, 3, 4 and 5 it fills the VTIME
            /// numbers 0 through 5 in this class, each as a separate member.
            /// </summary>
            public object txtVTIME_2_var1
            {
                get
                {
                    return this.GetValue(txtVTIME_2_var1_Property);
                }
            }
			
            /// <summary>
            /// Getter-only wrapper over txtVTIME_4_var1_Property. It shares the shape of its
            /// siblings, so a change to how one VTIME value is exposed usually has to be repeated
            /// across all six.
            /// </summary>
            public object txtVTIME_4_var1
            {
                get
                {
                    return this.GetValue(txtVTIME_4_var1_Property);
                }
            }
            
            /// <summary>
            /// To add another value to this item template, copy this shape: a public object
            /// property with only a getter whose body returns GetValue on a declaration named as
            /// the property plus _Property.
            /// </summary>
            public object txtVTIME_5_var1
            {
                get
                {
                    // Last getter in the class. Like the others, it returns straight from
                    // GetValue, so exceptions raised there reach the caller unhandled.
                    return this.GetValue(txtVTIME_5_var1_Property);
                }
            }
        }
    }
}
#pragma warning restore 1591
