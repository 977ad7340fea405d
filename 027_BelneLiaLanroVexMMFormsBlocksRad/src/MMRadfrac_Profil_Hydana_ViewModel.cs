/*
 * Backs a tab page that shows per-stage vapor and liquid flow limits from the block's output data
 * in one grid. Two drop-downs pick the flow side (vapor to stage or liquid from stage) and the
 * basis (mole, mass or standard volume). Static property declarations map each view property to a
 * data path under "@main.Output", and the getters read them through GetValue. When either
 * drop-down's selection changes, or the base data update runs, UpdateColumnSet picks one of six
 * column lists and publishes it through SelectedColumnData.
 */
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.CydaRa.CxsViewModel.ViewData;
using BelneLia.LanroVex.Localization.Properties;
using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.Blocks.Radfrac
{
    /// <summary>
    /// Tab-page view model whose bindable members are almost all getters over registered
    /// declarations, plus one plain property (SelectedColumnData) that it computes itself from the
    /// two drop-down selections.
    /// </summary>
    public class MMRadfrac_Profil_Hydana_ViewModel : MMTabPageViewModel
    {

        /// <summary>
        /// Parameter-backed value for the view drop-down. The other declarations reach it by the
        /// path "advcbo2_var1.Value", so renaming this property means changing that binding string
        /// too.
        /// </summary>
        public static readonly CxvPropertyDeclaration advcbo2_var1_Property = CxvPropertyDeclaration.Register(nameof(advcbo2_var1), 
            typeof(MMRadfrac_Profil_Hydana_ViewModel), new CxvParameterProperty()
            {
                Parameter = "_2comp"
                
            });

        /// <summary>
        /// Fixed two-item list for the view drop-down. Each Display text is also what
        /// UpdateColumnSet compares the selection against, so the two resource entries drive the
        /// column choice. Each DisplayResourceKey string repeats its Resources member name, and the
        /// two must change together.
        /// </summary>
        public static readonly CxvPropertyDeclaration advcbo2_AdvCollection_Property = CxvPropertyDeclaration.Register(nameof(advcbo2_AdvCollection),
            typeof(MMRadfrac_Profil_Hydana_ViewModel), new CxvAdvCollectionProperty()
            {
                UseItemsCollection = true,
                Items = {
                new CxvAdvCollectionItem() { Display = Resources.MMRadfrac_Profil_Hydana_ViewModel__CxvAdvCollectionItem_Display_Vapor_to_stage, DisplayResourceKey = "MMRadfrac_Profil_Hydana_ViewModel__CxvAdvCollectionItem_Display_Vapor_to_stage" },
                new CxvAdvCollectionItem() {  Display = Resources.MMRadfrac_Profil_Hydana_ViewModel__CxvAdvCollectionItem_Display_Liquid_from_stage , DisplayResourceKey = "MMRadfrac_Profil_Hydana_ViewModel__CxvAdvCollectionItem_Display_Liquid_from_stage" },
                },
                SelectedItemBinding = "advcbo2_var1.Value",
                CreateNewPrompt = Resources.MMRadfrac_Profil_Hydana_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_View_,
                CreateNewPromptResourceKey = "MMRadfrac_Profil_Hydana_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_View_",
                IsCalculated = true
            });

        /// <summary>
        /// Returns whatever GetValue yields for the parameter declaration, typed as object.
        /// Bindings use its Value member.
        /// </summary>
        public object advcbo2_var1
        {
            get { return GetValue(advcbo2_var1_Property); }
        }

        /// <summary>
        /// UpdateColumnSet casts this to CxvAdvCollectionPropertyData to read SelectedItem. Any
        /// other runtime type makes that method do nothing.
        /// </summary>
        public object advcbo2_AdvCollection
        {
            get { return GetValue(advcbo2_AdvCollection_Property); }
        }

        /// <summary>
        /// Logical flag that compares the "has_children" attribute of the VAP_ACT_VOL output node
        /// with "1". Both combined flags below test it, and the StdVol basis item uses it to decide
        /// whether it is enabled.
        /// </summary>
        public static CxvPropertyDeclaration VAP_ACT_VOL_Property = CxvPropertyDeclaration.Register(nameof(VAP_ACT_VOL),
            typeof(MMRadfrac_Profil_Hydana_ViewModel), new CxvLogicalProperty()
            {
                DataPath = "@main.Output.VAP_ACT_VOL",
                DataAttribute = "has_children",
                Value = "1",
                Operator = CxvLogicalOperator.Equal
            });

        /// <summary>
        /// Same "has_children" equals "1" test, applied to the VAP_MAX output node.
        /// </summary>
        public static CxvPropertyDeclaration VAP_MAX_Property = CxvPropertyDeclaration.Register(nameof(VAP_MAX),
            typeof(MMRadfrac_Profil_Hydana_ViewModel), new CxvLogicalProperty()
            {
                DataPath = "@main.Output.VAP_MAX",
                DataAttribute = "has_children",
                Value = "1",
                Operator = CxvLogicalOperator.Equal
            });
   
        /// <summary>
        /// AND of two earlier flags read by property path rather than data path. It is true only
        /// when both VAP_MAX.Value and VAP_ACT_VOL.Value equal true. For example, VAP_MAX true and
        /// VAP_ACT_VOL false gives false.
        /// </summary>
        public static CxvPropertyDeclaration VAP_MAX_VOL_Property = CxvPropertyDeclaration.Register(nameof(VAP_MAX_VOL),
            typeof(MMRadfrac_Profil_Hydana_ViewModel), new CxvLogicalProperty()
            {
                Operator = CxvLogicalOperator.And,
                Tests =
                {
                        new CxvLogicalTest() {PropertyPath="VAP_MAX.Value", Operator=CxvLogicalOperator.Equal, Value=true},
                        new CxvLogicalTest() {PropertyPath="VAP_ACT_VOL.Value", Operator=CxvLogicalOperator.Equal, Value=true}
                }
            });

        /// <summary>
        /// Same "has_children" equals "1" test, applied to the LIQ_MAX output node.
        /// </summary>
        public static CxvPropertyDeclaration LIQ_MAX_Property = CxvPropertyDeclaration.Register(nameof(LIQ_MAX),
          typeof(MMRadfrac_Profil_Hydana_ViewModel), new CxvLogicalProperty()
          {
              DataPath = "@main.Output.LIQ_MAX",
              DataAttribute = "has_children",
              Value = "1",
              Operator = CxvLogicalOperator.Equal
          });

        /// <summary>
        /// AND of LIQ_MAX.Value and VAP_ACT_VOL.Value, each compared with true. The second test
        /// reads the vapor volume flag, not a liquid one, so both flags must hold for this to be
        /// true.
        /// </summary>
        public static CxvPropertyDeclaration LIQ_MAX_VOL_Property = CxvPropertyDeclaration.Register(nameof(LIQ_MAX_VOL),
            typeof(MMRadfrac_Profil_Hydana_ViewModel), new CxvLogicalProperty()
            {
                Operator = CxvLogicalOperator.And,
                Tests =
                {
                        new CxvLogicalTest() {PropertyPath="LIQ_MAX.Value", Operator=CxvLogicalOperator.Equal, Value=true},
                        new CxvLogicalTest() {PropertyPath="VAP_ACT_VOL.Value", Operator=CxvLogicalOperator.Equal, Value=true}
                }
            });

        /// <summary>
        /// Exposes the flag under the name that the "VAP_ACT_VOL.Value" paths and the StdVol item's
        /// EnabledPropertyPath resolve against.
        /// </summary>
        public object VAP_ACT_VOL
        {
            get { return GetValue(VAP_ACT_VOL_Property); }
        }
     
        public object VAP_MAX
        {
            get { return GetValue(VAP_MAX_Property); }
        }
    
        /// <summary>
        /// Combined flag, readable by the view under the VAP_MAX_VOL name.
        /// </summary>
        public object VAP_MAX_VOL
        {
            get { return GetValue(VAP_MAX_VOL_Property); }
        }
      
        public object LIQ_MAX
        {
            get { return GetValue(LIQ_MAX_Property); }
        }
       
        /// <summary>
        /// Combined liquid flag, read the same way as VAP_MAX_VOL.
        /// </summary>
        public object LIQ_MAX_VOL
        {
            get { return GetValue(LIQ_MAX_VOL_Property); }
        }




        /// <summary>
        /// Row source for the grid. The row index comes from the children of the VAP_ACT output
        /// node, and each child's id is used as the index value named "y". Every cell path in the
        /// item template ends in ".@y", so that name and those paths must stay in step. If VAP_ACT
        /// has no children, the shape of the rows is decided by the vector property, not by this
        /// class.
        /// </summary>
        public static CxvPropertyDeclaration grdHydana_GridData_Property = CxvPropertyDeclaration.Register(nameof(grdHydana_GridData),
            typeof(MMRadfrac_Profil_Hydana_ViewModel), new CxvVectorProperty() {
                IndexBasis = new CxvChildCountIndexBasis()
                {
                    DataPath ="@main.Output.VAP_ACT",
                    Name = "y",
                    UseChildId = true
                },
                ItemType = typeof(grdHydana_GridData_ItemTemplate),
            });

        /// <summary>
        /// Returns the vector's data object, which holds one grdHydana_GridData_ItemTemplate per
        /// index value.
        /// </summary>
        public object grdHydana_GridData
        {
            get { return GetValue(grdHydana_GridData_Property); }
        }
     
        /// <summary>
        /// Template for one grid row. Each declaration points at the same output variable as its
        /// class-level units twin but adds ".@y", so a row reads the element for its own stage. The
        /// eighteen cells cover min, actual and max, for vapor and liquid, on mole, mass and
        /// standard-volume bases.
        /// </summary>
        public class grdHydana_GridData_ItemTemplate : MMViewModel
        {
            /// <summary>
            /// Stage column. It reads the row's element of VAP_ACT, the same node that drives the
            /// row index, and exposes it as an Id shown in its conventional value in the default
            /// unit instead of as a flow number.
            /// </summary>
            public static CxvPropertyDeclaration txtTargStg_1_var1_Property = CxvPropertyDeclaration.Register(nameof(txtTargStg_1_var1),
                  typeof(grdHydana_GridData_ItemTemplate), new CxvVariableProperty()
                  {
                      ExposeAs = CxvVariableTypeCode.Id,
                      DataPath = "@main.Output.VAP_ACT.@y",
                      DisplayedCase = CxsDisplayedCase.ConventionalValueInDefaultUnit
                  });
            /// <summary>
            /// Stage value for the row, as returned by GetValue.
            /// </summary>
            public object txtTargStg_1_var1
            {
                get { return GetValue(txtTargStg_1_var1_Property); }
            }

            /// <summary>
            /// Vapor minimum cells start here. The mole, mass and standard-volume variants differ
            /// only by the suffix on the output name: none, "_MS" or "_VOL".
            /// </summary>
            public static CxvPropertyDeclaration MinVaporFlowMoleCell_Property = CxvPropertyDeclaration.Register(nameof(MinVaporFlowMoleCell),
                typeof(grdHydana_GridData_ItemTemplate), new CxvVariableProperty()
                {
                    DataPath = "@main.Output.VAP_MIN.@y",
                });

            public static CxvPropertyDeclaration MinVaporFlowMassCell_Property = CxvPropertyDeclaration.Register(nameof(MinVaporFlowMassCell),
            typeof(grdHydana_GridData_ItemTemplate), new CxvVariableProperty()
            {
                DataPath = "@main.Output.VAP_MIN_MS.@y",
            });

            public static CxvPropertyDeclaration MinVaporFlowStdVolCell_Property = CxvPropertyDeclaration.Register(nameof(MinVaporFlowStdVolCell),
            typeof(grdHydana_GridData_ItemTemplate), new CxvVariableProperty()
            {
                DataPath = "@main.Output.VAP_MIN_VOL.@y",
            });

            /// <summary>
            /// Actual vapor cells read the VAP_ACT family, whose mole node also supplies the row
            /// index.
            /// </summary>
            public static CxvPropertyDeclaration ActVaporFlowMoleCell_Property = CxvPropertyDeclaration.Register(nameof(ActVaporFlowMoleCell),
            typeof(grdHydana_GridData_ItemTemplate), new CxvVariableProperty()
            {
                DataPath = "@main.Output.VAP_ACT.@y",
            });

            public static CxvPropertyDeclaration ActVaporFlowMassCell_Property = CxvPropertyDeclaration.Register(nameof(ActVaporFlowMassCell),
            typeof(grdHydana_GridData_ItemTemplate), new CxvVariableProperty()
            {
                DataPath = "@main.Output.VAP_ACT_MS.@y",
            });

            public static CxvPropertyDeclaration ActVaporFlowStdVolCell_Property = CxvPropertyDeclaration.Register(nameof(ActVaporFlowStdVolCell),
            typeof(grdHydana_GridData_ItemTemplate), new CxvVariableProperty()
            {
                DataPath = "@main.Output.VAP_ACT_VOL.@y",
            });

            /// <summary>
            /// Maximum vapor cells read the VAP_MAX family, whose "has_children" attribute also
            /// feeds the VAP_MAX flag.
            /// </summary>
            public static CxvPropertyDeclaration MaxVaporFlowMoleCell_Property = CxvPropertyDeclaration.Register(nameof(MaxVaporFlowMoleCell),
                typeof(grdHydana_GridData_ItemTemplate), new CxvVariableProperty()
                {
                    DataPath = "@main.Output.VAP_MAX.@y",
                });

            public static CxvPropertyDeclaration MaxVaporFlowMassCell_Property = CxvPropertyDeclaration.Register(nameof(MaxVaporFlowMassCell),
            typeof(grdHydana_GridData_ItemTemplate), new CxvVariableProperty()
            {
                DataPath = "@main.Output.VAP_MAX_MS.@y",
            });

            public static CxvPropertyDeclaration MaxVaporFlowStdVolCell_Property = CxvPropertyDeclaration.Register(nameof(MaxVaporFlowStdVolCell),
            typeof(grdHydana_GridData_ItemTemplate), new CxvVariableProperty()
            {
                DataPath = "@main.Output.VAP_MAX_VOL.@y",
            });

            /// <summary>
            /// Liquid cells mirror the vapor set with the LIQ_ prefix, in the same min, actual, max
            /// order and with the same suffix scheme.
            /// </summary>
            public static CxvPropertyDeclaration MinLiquidFlowMoleCell_Property = CxvPropertyDeclaration.Register(nameof(MinLiquidFlowMoleCell),
                typeof(grdHydana_GridData_ItemTemplate), new CxvVariableProperty()
                {
                    DataPath = "@main.Output.LIQ_MIN.@y",
                });

            public static CxvPropertyDeclaration MinLiquidFlowMassCell_Property = CxvPropertyDeclaration.Register(nameof(MinLiquidFlowMassCell),
            typeof(grdHydana_GridData_ItemTemplate), new CxvVariableProperty()
            {
                DataPath = "@main.Output.LIQ_MIN_MS.@y",
            });

            public static CxvPropertyDeclaration MinLiquidFlowStdVolCell_Property = CxvPropertyDeclaration.Register(nameof(MinLiquidFlowStdVolCell),
            typeof(grdHydana_GridData_ItemTemplate), new CxvVariableProperty()
            {
                DataPath = "@main.Output.LIQ_MIN_VOL.@y",
            });

            /// <summary>
            /// Actual liquid cells. Rows still come from VAP_ACT's children, so each liquid value
            /// is looked up under a vapor-derived stage id.
            /// </summary>
            public static CxvPropertyDeclaration ActLiquidFlowMoleCell_Property = CxvPropertyDeclaration.Register(nameof(ActLiquidFlowMoleCell),
            typeof(grdHydana_GridData_ItemTemplate), new CxvVariableProperty()
            {
                DataPath = "@main.Output.LIQ_ACT.@y",
            });

            public static CxvPropertyDeclaration ActLiquidFlowMassCell_Property = CxvPropertyDeclaration.Register(nameof(ActLiquidFlowMassCell),
            typeof(grdHydana_GridData_ItemTemplate), new CxvVariableProperty()
            {
                DataPath = "@main.Output.LIQ_ACT_MS.@y",
            });

            public static CxvPropertyDeclaration ActLiquidFlowStdVolCell_Property = CxvPropertyDeclaration.Register(nameof(ActLiquidFlowStdVolCell),
            typeof(grdHydana_GridData_ItemTemplate), new CxvVariableProperty()
            {
                DataPath = "@main.Output.LIQ_ACT_VOL.@y",
            });

            /// <summary>
            /// Maximum liquid cells, from the LIQ_MAX family that also backs the LIQ_MAX flag.
            /// </summary>
            public static CxvPropertyDeclaration MaxLiquidFlowMoleCell_Property = CxvPropertyDeclaration.Register(nameof(MaxLiquidFlowMoleCell),
                typeof(grdHydana_GridData_ItemTemplate), new CxvVariableProperty()
                {
                    DataPath = "@main.Output.LIQ_MAX.@y",
                });

            public static CxvPropertyDeclaration MaxLiquidFlowMassCell_Property = CxvPropertyDeclaration.Register(nameof(MaxLiquidFlowMassCell),
            typeof(grdHydana_GridData_ItemTemplate), new CxvVariableProperty()
            {
                DataPath = "@main.Output.LIQ_MAX_MS.@y",
            });

            public static CxvPropertyDeclaration MaxLiquidFlowStdVolCell_Property = CxvPropertyDeclaration.Register(nameof(MaxLiquidFlowStdVolCell),
            typeof(grdHydana_GridData_ItemTemplate), new CxvVariableProperty()
            {
                DataPath = "@main.Output.LIQ_MAX_VOL.@y",
            });



            /// <summary>
            /// Cell getters, one per declaration above, in the same order. Each returns GetValue
            /// for its own declaration and nothing else.
            /// </summary>
            public object MinVaporFlowMoleCell
            {
                get { return GetValue(MinVaporFlowMoleCell_Property); }
            }
            public object MinVaporFlowMassCell
            {
                get { return GetValue(MinVaporFlowMassCell_Property); }
            }
            public object MinVaporFlowStdVolCell
            {
                get { return GetValue(MinVaporFlowStdVolCell_Property); }
            }
            public object ActVaporFlowMoleCell
            {
                get { return GetValue(ActVaporFlowMoleCell_Property); }
            }
            public object ActVaporFlowMassCell
            {
                get { return GetValue(ActVaporFlowMassCell_Property); }
            }
            public object ActVaporFlowStdVolCell
            {
                get { return GetValue(ActVaporFlowStdVolCell_Property); }
            }
            public object MaxVaporFlowMoleCell
            {
                get { return GetValue(MaxVaporFlowMoleCell_Property); }
            }
            public object MaxVaporFlowMassCell
            {
                get { return GetValue(MaxVaporFlowMassCell_Property); }
            }
            public object MaxVaporFlowStdVolCell
            {
                get { return GetValue(MaxVaporFlowStdVolCell_Property); }
            }
            public object MinLiquidFlowMoleCell
            {
                get { return GetValue(MinLiquidFlowMoleCell_Property); }
            }
            public object MinLiquidFlowMassCell
            {
                get { return GetValue(MinLiquidFlowMassCell_Property); }
            }
            public object MinLiquidFlowStdVolCell
            {
                get { return GetValue(MinLiquidFlowStdVolCell_Property); }
            }
            public object ActLiquidFlowMoleCell
            {
                get { return GetValue(ActLiquidFlowMoleCell_Property); }
            }
            public object ActLiquidFlowMassCell
            {
                get { return GetValue(ActLiquidFlowMassCell_Property); }
            }
            public object ActLiquidFlowStdVolCell
            {
                get { return GetValue(ActLiquidFlowStdVolCell_Property); }
            }
            public object MaxLiquidFlowMoleCell
            {
                get { return GetValue(MaxLiquidFlowMoleCell_Property); }
            }
            public object MaxLiquidFlowMassCell
            {
                get { return GetValue(MaxLiquidFlowMassCell_Property); }
            }
            public object MaxLiquidFlowStdVolCell
            {
                get { return GetValue(MaxLiquidFlowStdVolCell_Property); }
            }
        }


        /// <summary>
        /// Class-level twins of the row cells. They bind the whole output variable without the
        /// ".@y" index, so one object per quantity is available, for example for a column's units
        /// rather than a single stage's value.
        /// </summary>
        public static CxvPropertyDeclaration MinVaporFlowMoleUnits_Property = CxvPropertyDeclaration.Register(nameof(MinVaporFlowMoleUnits),
         typeof(MMRadfrac_Profil_Hydana_ViewModel), new CxvVariableProperty()
         {
             DataPath = "@main.Output.VAP_MIN",
         });

        public static CxvPropertyDeclaration MinVaporFlowMassUnits_Property = CxvPropertyDeclaration.Register(nameof(MinVaporFlowMassUnits),
        typeof(MMRadfrac_Profil_Hydana_ViewModel), new CxvVariableProperty()
        {
            DataPath = "@main.Output.VAP_MIN_MS",
        });

        public static CxvPropertyDeclaration MinVaporFlowStdVolUnits_Property = CxvPropertyDeclaration.Register(nameof(MinVaporFlowStdVolUnits),
        typeof(MMRadfrac_Profil_Hydana_ViewModel), new CxvVariableProperty()
        {
            DataPath = "@main.Output.VAP_MIN_VOL",
        });

        /// <summary>
        /// The actual vapor mole variable is the same node that the grid's row index is built from.
        /// </summary>
        public static CxvPropertyDeclaration ActVaporFlowMoleUnits_Property = CxvPropertyDeclaration.Register(nameof(ActVaporFlowMoleUnits),
        typeof(MMRadfrac_Profil_Hydana_ViewModel), new CxvVariableProperty()
        {
            DataPath = "@main.Output.VAP_ACT",
        });

        public static CxvPropertyDeclaration ActVaporFlowMassUnits_Property = CxvPropertyDeclaration.Register(nameof(ActVaporFlowMassUnits),
        typeof(MMRadfrac_Profil_Hydana_ViewModel), new CxvVariableProperty()
        {
            DataPath = "@main.Output.VAP_ACT_MS",
        });

        public static CxvPropertyDeclaration ActVaporFlowStdVolUnits_Property = CxvPropertyDeclaration.Register(nameof(ActVaporFlowStdVolUnits),
        typeof(MMRadfrac_Profil_Hydana_ViewModel), new CxvVariableProperty()
        {
            DataPath = "@main.Output.VAP_ACT_VOL",
        });

        public static CxvPropertyDeclaration MaxVaporFlowMoleUnits_Property = CxvPropertyDeclaration.Register(nameof(MaxVaporFlowMoleUnits),
         typeof(MMRadfrac_Profil_Hydana_ViewModel), new CxvVariableProperty()
         {
             DataPath = "@main.Output.VAP_MAX",
         });

        public static CxvPropertyDeclaration MaxVaporFlowMassUnits_Property = CxvPropertyDeclaration.Register(nameof(MaxVaporFlowMassUnits),
        typeof(MMRadfrac_Profil_Hydana_ViewModel), new CxvVariableProperty()
        {
            DataPath = "@main.Output.VAP_MAX_MS",
        });

        public static CxvPropertyDeclaration MaxVaporFlowStdVolUnits_Property = CxvPropertyDeclaration.Register(nameof(MaxVaporFlowStdVolUnits),
        typeof(MMRadfrac_Profil_Hydana_ViewModel), new CxvVariableProperty()
        {
            DataPath = "@main.Output.VAP_MAX_VOL",
        });

        /// <summary>
        /// Liquid twins follow the same min, actual, max order and suffix scheme as the vapor ones.
        /// </summary>
        public static CxvPropertyDeclaration MinLiquidFlowMoleUnits_Property = CxvPropertyDeclaration.Register(nameof(MinLiquidFlowMoleUnits),
        typeof(MMRadfrac_Profil_Hydana_ViewModel), new CxvVariableProperty()
        {
            DataPath = "@main.Output.LIQ_MIN",
        });

        public static CxvPropertyDeclaration MinLiquidFlowMassUnits_Property = CxvPropertyDeclaration.Register(nameof(MinLiquidFlowMassUnits),
        typeof(MMRadfrac_Profil_Hydana_ViewModel), new CxvVariableProperty()
        {
            DataPath = "@main.Output.LIQ_MIN_MS",
        });

        public static CxvPropertyDeclaration MinLiquidFlowStdVolUnits_Property = CxvPropertyDeclaration.Register(nameof(MinLiquidFlowStdVolUnits),
        typeof(MMRadfrac_Profil_Hydana_ViewModel), new CxvVariableProperty()
        {
            DataPath = "@main.Output.LIQ_MIN_VOL",
        });

        public static CxvPropertyDeclaration ActLiquidFlowMoleUnits_Property = CxvPropertyDeclaration.Register(nameof(ActLiquidFlowMoleUnits),
        typeof(MMRadfrac_Profil_Hydana_ViewModel), new CxvVariableProperty()
        {
            DataPath = "@main.Output.LIQ_ACT",
        });

        public static CxvPropertyDeclaration ActLiquidFlowMassUnits_Property = CxvPropertyDeclaration.Register(nameof(ActLiquidFlowMassUnits),
        typeof(MMRadfrac_Profil_Hydana_ViewModel), new CxvVariableProperty()
        {
            DataPath = "@main.Output.LIQ_ACT_MS",
        });

        public static CxvPropertyDeclaration ActLiquidFlowStdVolUnits_Property = CxvPropertyDeclaration.Register(nameof(ActLiquidFlowStdVolUnits),
        typeof(MMRadfrac_Profil_Hydana_ViewModel), new CxvVariableProperty()
        {
            DataPath = "@main.Output.LIQ_ACT_VOL",
        });

        public static CxvPropertyDeclaration MaxLiquidFlowMoleUnits_Property = CxvPropertyDeclaration.Register(nameof(MaxLiquidFlowMoleUnits),
         typeof(MMRadfrac_Profil_Hydana_ViewModel), new CxvVariableProperty()
         {
             DataPath = "@main.Output.LIQ_MAX",
         });

        public static CxvPropertyDeclaration MaxLiquidFlowMassUnits_Property = CxvPropertyDeclaration.Register(nameof(MaxLiquidFlowMassUnits),
        typeof(MMRadfrac_Profil_Hydana_ViewModel), new CxvVariableProperty()
        {
            DataPath = "@main.Output.LIQ_MAX_MS",
        });

        public static CxvPropertyDeclaration MaxLiquidFlowStdVolUnits_Property = CxvPropertyDeclaration.Register(nameof(MaxLiquidFlowStdVolUnits),
        typeof(MMRadfrac_Profil_Hydana_ViewModel), new CxvVariableProperty()
        {
            DataPath = "@main.Output.LIQ_MAX_VOL",
        });


        /// <summary>
        /// Getters for the eighteen whole-variable declarations, each a direct GetValue on its own
        /// declaration.
        /// </summary>
        public object MinVaporFlowMoleUnits
        {
            get { return GetValue(MinVaporFlowMoleUnits_Property); }
        }
        public object MinVaporFlowMassUnits
        {
            get { return GetValue(MinVaporFlowMassUnits_Property); }
        }
        public object MinVaporFlowStdVolUnits
        {
            get { return GetValue(MinVaporFlowStdVolUnits_Property); }
        }
        public object ActVaporFlowMoleUnits
        {
            get { return GetValue(ActVaporFlowMoleUnits_Property); }
        }
        public object ActVaporFlowMassUnits
        {
            get { return GetValue(ActVaporFlowMassUnits_Property); }
        }
        public object ActVaporFlowStdVolUnits
        {
            get { return GetValue(ActVaporFlowStdVolUnits_Property); }
        }
        public object MaxVaporFlowMoleUnits
        {
            get { return GetValue(MaxVaporFlowMoleUnits_Property); }
        }
        public object MaxVaporFlowMassUnits
        {
            get { return GetValue(MaxVaporFlowMassUnits_Property); }
        }
        public object MaxVaporFlowStdVolUnits
        {
            get { return GetValue(MaxVaporFlowStdVolUnits_Property); }
        }
        public object MinLiquidFlowMoleUnits
        {
            get { return GetValue(MinLiquidFlowMoleUnits_Property); }
        }
        public object MinLiquidFlowMassUnits
        {
            get { return GetValue(MinLiquidFlowMassUnits_Property); }
        }
        public object MinLiquidFlowStdVolUnits
        {
            get { return GetValue(MinLiquidFlowStdVolUnits_Property); }
        }
        public object ActLiquidFlowMoleUnits
        {
            get { return GetValue(ActLiquidFlowMoleUnits_Property); }
        }
        public object ActLiquidFlowMassUnits
        {
            get { return GetValue(ActLiquidFlowMassUnits_Property); }
        }
        public object ActLiquidFlowStdVolUnits
        {
            get { return GetValue(ActLiquidFlowStdVolUnits_Property); }
        }
        public object MaxLiquidFlowMoleUnits
        {
            get { return GetValue(MaxLiquidFlowMoleUnits_Property); }
        }
        public object MaxLiquidFlowMassUnits
        {
            get { return GetValue(MaxLiquidFlowMassUnits_Property); }
        }
        public object MaxLiquidFlowStdVolUnits
        {
            get { return GetValue(MaxLiquidFlowStdVolUnits_Property); }
        }


                 

        /// <summary>
        /// Parameter-backed value for the basis drop-down, bound by the string
        /// "advcboBasis1_var1.Value" in the collection below.
        /// </summary>
        public static readonly CxvPropertyDeclaration advcboBasis1_var1_Property = CxvPropertyDeclaration.Register(nameof(advcboBasis1_var1),
            typeof(MMRadfrac_Profil_Hydana_ViewModel), new CxvParameterProperty()
            {
                Parameter = "_basis1"
            });

        /// <summary>
        /// Value object whose Value member holds the basis selection binding.
        /// </summary>
        public object advcboBasis1_var1
        {
            get { return GetValue(advcboBasis1_var1_Property); }
        }

        /// <summary>
        /// Three-item basis list: Mole, Mass, StdVol. Only the StdVol item has an
        /// EnabledPropertyPath, tied to the VAP_ACT_VOL flag, so its availability follows the
        /// "has_children" test on that output node. The Display texts are the values
        /// UpdateColumnSet matches, so the three resources double as selection keys.
        /// </summary>
        public static readonly CxvPropertyDeclaration advcboBasis1_AdvCollection_Property = CxvPropertyDeclaration.Register(nameof(advcboBasis1_AdvCollection),
            typeof(MMRadfrac_Profil_Hydana_ViewModel), new CxvAdvCollectionProperty()
            {
                UseItemsCollection = true,
                Items = {
                new CxvAdvCollectionItem() { Display = Resources.MMRadfrac_Profil_Hydana_ViewModel__CxvAdvCollectionItem_Display_Mole, DisplayResourceKey = "MMRadfrac_Profil_Hydana_ViewModel__CxvAdvCollectionItem_Display_Mole" },
                new CxvAdvCollectionItem() {  Display = Resources.MMRadfrac_Profil_Hydana_ViewModel__CxvAdvCollectionItem_Display_Mass , DisplayResourceKey = "MMRadfrac_Profil_Hydana_ViewModel__CxvAdvCollectionItem_Display_Mass" },
                new CxvAdvCollectionItem() { Display = Resources.MMRadfrac_Profil_Hydana_ViewModel__CxvAdvCollectionItem_Display_StdVol, DisplayResourceKey = "MMRadfrac_Profil_Hydana_ViewModel__CxvAdvCollectionItem_Display_StdVol",
                EnabledPropertyPath = "VAP_ACT_VOL.Value"}
                },
                SelectedItemBinding = "advcboBasis1_var1.Value",
                CreateNewPrompt = Resources.MMRadfrac_Profil_Hydana_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_Basis_,
                CreateNewPromptResourceKey = "MMRadfrac_Profil_Hydana_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_Basis_",
                IsCalculated = true
            });

        /// <summary>
        /// Like advcbo2_AdvCollection, this is read through a cast to CxvAdvCollectionPropertyData
        /// in UpdateColumnSet.
        /// </summary>
        public object advcboBasis1_AdvCollection
        {
            get { return GetValue(advcboBasis1_AdvCollection_Property); }
        }


        /// <summary>
        /// Backing field for the computed column list. It stays null until UpdateColumnSet finds a
        /// matching pair of selections.
        /// </summary>
        private MMScrollAreaColumnSet _selectedColumnData;
        /// <summary>
        /// Column list the view binds to. It is replaced with a new object on each matching
        /// recompute rather than edited in place.
        /// </summary>
        public MMScrollAreaColumnSet SelectedColumnData
        {
            get { return _selectedColumnData; }
            // Raises change notification on every assignment, even when the same set is assigned
            // again.
            set
            {
                _selectedColumnData = value;
                OnPropertyChanged(nameof(SelectedColumnData));
            }
        }

        /// <summary>
        /// Single place where UpdateColumnSet writes its result. It goes through the property
        /// setter, so the notification is raised.
        /// </summary>
        private void UpdateMMScrollAreaColumnSet(MMScrollAreaColumnSet set)
        {
            SelectedColumnData = set;
        }
 
        /// <summary>
        /// Runs the base data update first and then recomputes the columns, so the selections are
        /// read after the base refresh and not before it.
        /// </summary>
        protected override void OnUpdateData()
        {
            base.OnUpdateData();
            UpdateColumnSet();
        }

        /// <summary>
        /// Recomputes columns only when the SelectedItem sub-property of one of the two drop-down
        /// collections changes. Every other sub-property change is passed to the base and otherwise
        /// ignored.
        /// </summary>
        protected override void OnSubPropertyDataChanged(CxvPropertyDeclaration pd, string subPropertyName)
        {
            base.OnSubPropertyDataChanged(pd, subPropertyName);
            // Matches by declaration name using nameof, so renaming either collection property
            // keeps this test in step.
            if (pd.Name == nameof(advcbo2_AdvCollection) || pd.Name == nameof(advcboBasis1_AdvCollection))
            {
                // Changes to other sub-properties of these collections, such as the items
                // themselves, do not trigger a recompute here.
                if (subPropertyName == nameof(CxvAdvCollectionPropertyData.SelectedItem))
                {
                    UpdateColumnSet();
                }
            }
        }

        /// <summary>
        /// Maps the two selections to one of six comma-separated field lists. Each list starts with
        /// Stage, followed by min, actual and max for the chosen side and basis. For example,
        /// "Vapor to stage" with "Mass" yields
        /// "Stage,MinVaporFlowMass,ActVaporFlowMass,MaxVaporFlowMass". If no pair matches,
        /// SelectedColumnData keeps its previous value.
        /// </summary>
        private void UpdateColumnSet()
        {
            // The `as` casts give null for any other type, and the check below then skips all
            // work.
            var vaporViewCollection = advcbo2_AdvCollection as CxvAdvCollectionPropertyData;
            var unitsCollection = advcboBasis1_AdvCollection as CxvAdvCollectionPropertyData;

            // Both collections must be present, because the column list depends on the pair of
            // selections together.
            if (vaporViewCollection != null && unitsCollection != null)
            {
                // Matches SelectedItem against the localized Display text, so the match depends on
                // the same Resources entries used to build the drop-down items.
                if (vaporViewCollection.SelectedItem == Resources.MMRadfrac_Profil_Hydana_ViewModel__CxvAdvCollectionItem_Display_Vapor_to_stage)
                {
                    // Mole basis on the vapor side gives the unsuffixed vapor columns.
                    if (unitsCollection.SelectedItem == Resources.MMRadfrac_Profil_Hydana_ViewModel__CxvAdvCollectionItem_Display_Mole)
                    {
                        UpdateMMScrollAreaColumnSet(new MMScrollAreaColumnSet()
                        {
                            FieldNames = "Stage,MinVaporFlowMole,ActVaporFlowMole,MaxVaporFlowMole"
                        });
                    }
                    else if(unitsCollection.SelectedItem == Resources.MMRadfrac_Profil_Hydana_ViewModel__CxvAdvCollectionItem_Display_Mass)
                    {
                        // Mass basis gives the Mass columns, for example
                        // "Stage,MinVaporFlowMass,ActVaporFlowMass,MaxVaporFlowMass".
                        UpdateMMScrollAreaColumnSet(new MMScrollAreaColumnSet()
                        {
                            FieldNames = "Stage,MinVaporFlowMass,ActVaporFlowMass,MaxVaporFlowMass"
                        });
                    }
                    else if(unitsCollection.SelectedItem == Resources.MMRadfrac_Profil_Hydana_ViewModel__CxvAdvCollectionItem_Display_StdVol)
                    {
                        // StdVol basis gives the standard-volume vapor columns. This item can also
                        // be disabled through VAP_ACT_VOL.
                        UpdateMMScrollAreaColumnSet(new MMScrollAreaColumnSet()
                        {
                            FieldNames = "Stage,MinVaporFlowStdVol,ActVaporFlowStdVol,MaxVaporFlowStdVol"
                        });
                    }
                }
                else if (vaporViewCollection.SelectedItem == Resources.MMRadfrac_Profil_Hydana_ViewModel__CxvAdvCollectionItem_Display_Liquid_from_stage)
                {
                    // The liquid side uses the same three basis checks in the same order, with
                    // Liquid in place of Vapor in each field name.
                    if (unitsCollection.SelectedItem == Resources.MMRadfrac_Profil_Hydana_ViewModel__CxvAdvCollectionItem_Display_Mole)
                    {
                        // Mole basis on the liquid side gives
                        // "Stage,MinLiquidFlowMole,ActLiquidFlowMole,MaxLiquidFlowMole".
                        UpdateMMScrollAreaColumnSet(new MMScrollAreaColumnSet()
                        {
                            FieldNames = "Stage,MinLiquidFlowMole,ActLiquidFlowMole,MaxLiquidFlowMole"
                        });
                    }
                    else if (unitsCollection.SelectedItem == Resources.MMRadfrac_Profil_Hydana_ViewModel__CxvAdvCollectionItem_Display_Mass)
                    {
                        // Mass basis on the liquid side gives the Mass liquid columns.
                        UpdateMMScrollAreaColumnSet(new MMScrollAreaColumnSet()
                        {
                            FieldNames = "Stage,MinLiquidFlowMass,ActLiquidFlowMass,MaxLiquidFlowMass"
                        });
                    }
                    else if (unitsCollection.SelectedItem == Resources.MMRadfrac_Profil_Hydana_ViewModel__CxvAdvCollectionItem_Display_StdVol)
                    {
                        // StdVol basis on the liquid side gives the standard-volume liquid
                        // columns.
                        UpdateMMScrollAreaColumnSet(new MMScrollAreaColumnSet()
                        {
                            FieldNames = "Stage,MinLiquidFlowStdVol,ActLiquidFlowStdVol,MaxLiquidFlowStdVol"
                        });
                    }
                }

            }
        }
    }
}
