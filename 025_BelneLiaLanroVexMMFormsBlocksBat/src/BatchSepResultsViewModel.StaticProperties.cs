/*
 * Declares, in two static constructors, the bindable properties behind a batch-separation results
 * form and the composition-profile results page derived from it. The base class registers ten
 * cache-initialized flags and a NotOneLiquid test on a model data path. The composition page adds
 * three selectors: a profile mode (CURRENT or OPERATING), a composition basis (mass or mole) and a
 * phase view whose choice list depends on NotOneLiquid. Eight vector grids are shown only in the
 * CURRENT mode and eight visibility flags only in the OPERATING mode. Each of the sixteen tests
 * requires one basis, one view and one mode value, so each valid combination matches exactly one
 * of them. Properties refer to each other only through path strings such as "advbasis_var.Value",
 * so renaming a registered property means updating every path that names it.
 */
using BelneLia.CydaRa;
using BelneLia.CydaRa.ViewModel;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.WpfControls.Engineering;
using BelneLia.LanroVex.UnmanagedWrapper;
using BelneLia.Engineering.GridControls;
using BelneLia.LanroVex.Infrastructure.Calculators;
using BelneLia.LanroVex.Infrastructure.UI;
using BelneLia.LanroVex.Localization;
using BelneLia.LanroVex.MMControls;
using BelneLia.LanroVex.MMControls.Ads.ViewModelProperties;
using BelneLia.LanroVex.ViewModel.ResultsViewSerialization;
using BelneLia.LanroVex.MMControls.Ads;
using BelneLia.LanroVex.Localization.XmlModification;

namespace BelneLia.LanroVex.MMForms.Blocks.BatchSep
{
    // Static properties =======================================================
    public partial class BatchSepResultsViewModel : MMBatchSepViewModel
    {
        /// <summary>
        /// Runs once per type, before the type is first used, and only registers property
        /// declarations against BatchSepResultsViewModel; it reads no result data itself.
        /// </summary>
        static BatchSepResultsViewModel()
        {
            // The ten cache-initialized flags follow one pattern: a registered name, this class as
            // owner, and false as the third argument. No code here ever sets them.
            IOComposition_CacheInitialized_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("IOComposition_CacheInitialized", typeof(BatchSepResultsViewModel),false);
            // Flag for the profiles-variable group, registered the same way as the others so it
            // starts from the same false value.
            ProfilesVariable_CacheInitialized_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("ProfilesVariable_CacheInitialized", typeof(BatchSepResultsViewModel), false);
            // Accumulated liquid and vapor get separate flags, so one group can be marked as
            // initialized while the other is not.
            Accumulated_Liquid_CacheInitialized_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("Accumulated_Liquid_CacheInitialized", typeof(BatchSepResultsViewModel), false);
            Accumulated_Vapor_CacheInitialized_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("Accumulated_Vapor_CacheInitialized", typeof(BatchSepResultsViewModel), false);
            // Distillate and bottoms accumulations have their own flags, separate from the general
            // accumulated liquid flag above.
            AccumulatedDistillate_Liquid_CacheInitialized_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("AccumulatedDistillate_Liquid_CacheInitialized", typeof(BatchSepResultsViewModel), false);
            AccumulatedBottoms_Liquid_CacheInitialized_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("AccumulatedBottoms_Liquid_CacheInitialized", typeof(BatchSepResultsViewModel), false);
            // Holdup sums are split into Liquid1 and Liquid2, which fits the two-liquid case that
            // NotOneLiquid detects.
            HoldupSum_Liquid1_CacheInitialized_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("HoldupSum_Liquid1_CacheInitialized", typeof(BatchSepResultsViewModel), false);
            HoldupSum_Liquid2_CacheInitialized_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("HoldupSum_Liquid2_CacheInitialized", typeof(BatchSepResultsViewModel), false);
            // Accumulated Liquid1 and Liquid2 also have separate flags, matching the two-liquid
            // split used for the holdup sums.
            Accumulated_Liquid1_CacheInitialized_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("Accumulated_Liquid1_CacheInitialized", typeof(BatchSepResultsViewModel), false);
            Accumulated_Liquid2_CacheInitialized_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("Accumulated_Liquid2_CacheInitialized", typeof(BatchSepResultsViewModel), false);
            // A logical property that tests whether the value at "@main.CC Nodes.ONELIQD" equals
            // 0; its result is exposed as NotOneLiquid.Value. For example, a stored 0 makes it
            // true and a stored 1 makes it false.
            NotOneLiquid_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("NotOneLiquid", typeof(BatchSepResultsViewModel),
                 new BelneLia.CydaRa.CxsViewModel.CxvLogicalProperty() { DataPath = "@main.CC Nodes.ONELIQD", Operator = CxvLogicalOperator.Equal, Value = 0 });

        }
    }

    // Composition Profile Results =======================================================
    public partial class MMBatchSep_AdsProfileResults_Composition_ViewModel : BatchSepResultsViewModel
    {
        /// <summary>
        /// Builds the property model for the composition-profile page. The order is: mode selector,
        /// time-mode flag, basis selector and its parameter, view selector and its parameter, eight
        /// CURRENT-mode grids, then eight OPERATING-mode visibility flags.
        /// </summary>
        static MMBatchSep_AdsProfileResults_Composition_ViewModel()
        {
            // The same ONELIQD equals 0 test is registered again, this time with the composition
            // page as owner. The view selector below reads it through the path
            // "NotOneLiquid.Value".
            NotOneLiquid_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("NotOneLiquid", typeof(MMBatchSep_AdsProfileResults_Composition_ViewModel),
                new BelneLia.CydaRa.CxsViewModel.CxvLogicalProperty() { DataPath = "@main.CC Nodes.ONELIQD", Operator = CxvLogicalOperator.Equal, Value = 0 });
            // A multi-map selector: choosing one option writes that option's listed values into
            // its variables. Its own Value is the chosen option's Value string ("_1" or "_2"),
            // which IsTimeProfileSelected and all sixteen visibility tests compare against.
            ProfilesResultComposition_MultiMap_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("ProfilesResultComposition_MultiMap", typeof(MMBatchSep_AdsProfileResults_Composition_ViewModel),
                new BelneLia.CydaRa.CxsViewModel.CxvMultiMapProperty()
                {
                    Variables =
                    {
                        new BelneLia.CydaRa.CxsViewModel.CxvMultiMapVariable
                        {
                            // The one variable the options write to. The options name it in their
                            // Variable fields, so this string must match those entries exactly. It
                            // is tied to the model parameter "profileCompsMode".
                            Name = "ProfilesResultCompositionMode",
                            Parameter = "profileCompsMode"
                        }
                    },
                    Options = 
                    {
                        new BelneLia.CydaRa.CxsViewModel.CxvMultiMapOption 
                        { 
                             // The first option shows localized text, reports
                             // "ProfilesResultComposition_MultiMap_1" as the selector value and
                             // sets the mode variable to CURRENT. The eight grid registrations
                             // test for this same "_1" string.
                             Display = TormedorResources.MMBatchSep_ProfileResults_Composition_Option1,
                             Value = "ProfilesResultComposition_MultiMap_1",
                             Values = {
                                new BelneLia.CydaRa.CxsViewModel.CxvMultiMapValue
                                {
                                    // Must match the Name declared for the variable above; if it
                                    // does not, the option writes to no declared variable.
                                    Variable = "ProfilesResultCompositionMode",
                                    Value = "CURRENT"
                                }
                             }
                        },
                        new BelneLia.CydaRa.CxsViewModel.CxvMultiMapOption 
                        { 
                             Display = TormedorResources.MMBatchSep_ProfileResults_Composition_Option2,
                             Value = "ProfilesResultComposition_MultiMap_2",
                             Values = {
                                new BelneLia.CydaRa.CxsViewModel.CxvMultiMapValue
                                {
                                    // The second option ("_2") sets the mode to OPERATING; the
                                    // eight time-visibility flags at the end of the constructor
                                    // test for "_2".
                                    Variable = "ProfilesResultCompositionMode",
                                    Value = "OPERATING"
                                }
                             },
                        },
                        
                    }
                });
            // True only when the mode selector's value is "ProfilesResultComposition_MultiMap_2",
            // that is, when the OPERATING option is chosen. It compares the option's Value string,
            // not the CURRENT or OPERATING text it writes.
            IsTimeProfileSelected_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("IsTimeProfileSelected", typeof(MMBatchSep_AdsProfileResults_Composition_ViewModel),
                 new BelneLia.CydaRa.CxsViewModel.CxvLogicalProperty() { PropertyPath = "ProfilesResultComposition_MultiMap.Value", Operator = CxvLogicalOperator.Equal, Value = "ProfilesResultComposition_MultiMap_2" });
            // The basis selector lists two localized items, mass then mole, and binds the chosen
            // one to advbasis_var.Value. The grid tests compare advbasis_var.Value against these
            // same resource strings, so the display text and the tests stay matched as long as
            // both use the same resources.
            advBasis_AdvCollection_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("advBasis_AdvCollection", typeof(MMBatchSep_AdsProfileResults_Composition_ViewModel),
                 new BelneLia.CydaRa.CxsViewModel.CxvAdvCollectionProperty()
                 {
                     UseItemsCollection = true,
                     Items = 
                     {
                        new CxvAdvCollectionItem() { Display = TormedorResources.MMBatchSep_ProfileResults_Composition_Basis_Mass },
                        new CxvAdvCollectionItem() { Display = TormedorResources.MMBatchSep_ProfileResults_Composition_Basis_Mole },
                     },
                     SelectedItemBinding = "advbasis_var.Value",
                     IsCalculated = true,
                 });
            // advbasis_var maps the basis choice onto the model parameter "basis_comp". The view
            // selector that starts on this line is a property selector: the first choice whose
            // conditions hold supplies the item list for the phase view.
            advbasis_var_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("advbasis_var", typeof(MMBatchSep_AdsProfileResults_Composition_ViewModel),
                 new BelneLia.CydaRa.CxsViewModel.CxvParameterProperty() { Parameter = "basis_comp", }); advView_AdvCollection_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("advView_AdvCollection", typeof(MMBatchSep_AdsProfileResults_Composition_ViewModel),

                 new BelneLia.CydaRa.CxsViewModel.CxvPropertySelector()
                 {
                     Choices =
                     {
                        new CxvPropertyChoice() 
                        {
                            // First choice: when NotOneLiquid is false, only Liquid and Vapor are
                            // offered. With a single condition, the And operator simply requires
                            // that one test.
                            Conditions = 
                            {
                                new CxvLogicalTest() { PropertyPath = "NotOneLiquid.Value", Value = false }
                            },
                            Operator = CxvLogicalOperator.And,
                            Property = new BelneLia.CydaRa.CxsViewModel.CxvAdvCollectionProperty()
                            {
                                UseItemsCollection = true,
                                Items = 
                                {
                                    new CxvAdvCollectionItem() { Display = TormedorResources.MMBatchSep_ProfileResults_Composition_View_Liquid },
                                    new CxvAdvCollectionItem() { Display = TormedorResources.MMBatchSep_ProfileResults_Composition_View_Vapor },                    
                                },
                                SelectedItemBinding = "advview_var.Value",
                                IsCalculated = true,
                            }
                        },
                        new CxvPropertyChoice() 
                        {
                            Conditions = 
                            {
                                new CxvLogicalTest() { PropertyPath = "NotOneLiquid.Value", Value = true }
                            },
                            Operator = CxvLogicalOperator.And,
                            Property = new BelneLia.CydaRa.CxsViewModel.CxvAdvCollectionProperty()
                            {
                                UseItemsCollection = true,
                                Items = 
                                {
                                    new CxvAdvCollectionItem() { Display = TormedorResources.MMBatchSep_ProfileResults_Composition_View_Liquid },
                                    new CxvAdvCollectionItem() { Display = TormedorResources.MMBatchSep_ProfileResults_Composition_View_Liquid1 },  
                                    new CxvAdvCollectionItem() { Display = TormedorResources.MMBatchSep_ProfileResults_Composition_View_Liquid2 }, 
                                    new CxvAdvCollectionItem() { Display = TormedorResources.MMBatchSep_ProfileResults_Composition_View_Vapor },       
                                },
                                SelectedItemBinding = "advview_var.Value",
                                IsCalculated = true,
                            }
                        },
                     },
                 });
            // advview_var carries the chosen phase text into the model parameter "view_stages".
            // The first CURRENT-mode grid, liquid on a mole basis, starts on this line. Its rows
            // come from the children of "@main.SharedData.Stages", indexed as "y" by child id.
            advview_var_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("advview_var", typeof(MMBatchSep_AdsProfileResults_Composition_ViewModel),
                 new BelneLia.CydaRa.CxsViewModel.CxvParameterProperty() { Parameter = "view_stages", }); grdLiquidMole_GridData_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("grdLiquidMole_GridData", typeof(MMBatchSep_AdsProfileResults_Composition_ViewModel),
                new BelneLia.CydaRa.CxsViewModel.CxvVectorProperty()
                {
                    ItemType = typeof(MMBatchSep_AdsProfileResults_Composition_ViewModel.grdLiquidMole_GridData_ItemTemplate),
                    IndexBasis = new BelneLia.LanroVex.MMControls.Ads.ViewModelProperties.AdsChildCountIndexBasis
                    {
                        DataPath = "@main.SharedData.Stages",
                        Name = "y",
                        UseChildId = true
                    },
                    IsVisibleCondition = 
                        new CxvLogicalTest()
                        {
                            SubConditions = 
                            {
                                new CxvLogicalTest()
                                {
                                    // Three tests joined with And: mole basis, Liquid view, and
                                    // the first mode option. Example: Mole, Liquid and "_1" makes
                                    // this grid visible; switching the mode to "_2" hides it and
                                    // turns on grdTimeLiquidMole_Visibility instead.
                                    PropertyPath = "advbasis_var.Value",
                                    Value = TormedorResources.MMBatchSep_ProfileResults_Composition_Basis_Mole,
                                },
                                new CxvLogicalTest()
                                {
                                    PropertyPath = "advview_var.Value",
                                    Value = TormedorResources.MMBatchSep_ProfileResults_Composition_View_Liquid,
                                },
                                new CxvLogicalTest()
                                {
                                    PropertyPath = "ProfilesResultComposition_MultiMap.Value",
                                    Value = "ProfilesResultComposition_MultiMap_1",
                                },
                            },
                            Operator = CxvLogicalOperator.And,
                        }
                });
            // Liquid grid on a mass basis. It has the same stage-based rows as the mole grid, and
            // its own item template type supplies the row contents.
            grdLiquidMass_GridData_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("grdLiquidMass_GridData", typeof(MMBatchSep_AdsProfileResults_Composition_ViewModel),
                new BelneLia.CydaRa.CxsViewModel.CxvVectorProperty()
                {
                    ItemType = typeof(MMBatchSep_AdsProfileResults_Composition_ViewModel.grdLiquidMass_GridData_ItemTemplate),
                    IndexBasis = new BelneLia.LanroVex.MMControls.Ads.ViewModelProperties.AdsChildCountIndexBasis
                    {
                        DataPath = "@main.SharedData.Stages",
                        Name = "y",
                        UseChildId = true
                    },
                    IsVisibleCondition = 
                        new CxvLogicalTest()
                        {
                            SubConditions = 
                            {
                                new CxvLogicalTest()
                                {
                                    // Differs from the mole liquid grid only in requiring the Mass
                                    // text. Because the basis can hold only one of its two items,
                                    // these two grids are never shown together.
                                    PropertyPath = "advbasis_var.Value",
                                    Value = TormedorResources.MMBatchSep_ProfileResults_Composition_Basis_Mass,
                                },
                                new CxvLogicalTest()
                                {
                                    PropertyPath = "advview_var.Value",
                                    Value = TormedorResources.MMBatchSep_ProfileResults_Composition_View_Liquid,
                                },
                                new CxvLogicalTest()
                                {
                                    PropertyPath = "ProfilesResultComposition_MultiMap.Value",
                                    Value = "ProfilesResultComposition_MultiMap_1",
                                },                                                    
                            },
                            Operator = CxvLogicalOperator.And,
                        }
                });
            // Vapor composition grid on a mole basis, with rows taken from the same Stages
            // children, indexed as "y".
            grdVaporMole_GridData_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("grdVaporMole_GridData", typeof(MMBatchSep_AdsProfileResults_Composition_ViewModel),
                new BelneLia.CydaRa.CxsViewModel.CxvVectorProperty()
                {
                    ItemType = typeof(MMBatchSep_AdsProfileResults_Composition_ViewModel.grdVaporMole_GridData_ItemTemplate),
                    IndexBasis = new BelneLia.LanroVex.MMControls.Ads.ViewModelProperties.AdsChildCountIndexBasis
                    {
                        DataPath = "@main.SharedData.Stages",
                        Name = "y",
                        UseChildId = true
                    },
                    IsVisibleCondition = 
                        new CxvLogicalTest()
                        {
                            SubConditions = 
                            {
                                new CxvLogicalTest()
                                {
                                    // Visible only for mole basis, Vapor view and CURRENT mode.
                                    // Vapor appears in both view-choice lists, so this grid can
                                    // show whatever the NotOneLiquid value is.
                                    PropertyPath = "advbasis_var.Value",
                                    Value = TormedorResources.MMBatchSep_ProfileResults_Composition_Basis_Mole,
                                },
                                new CxvLogicalTest()
                                {
                                    PropertyPath = "advview_var.Value",
                                    Value = TormedorResources.MMBatchSep_ProfileResults_Composition_View_Vapor,
                                },
                                new CxvLogicalTest()
                                {
                                    PropertyPath = "ProfilesResultComposition_MultiMap.Value",
                                    Value = "ProfilesResultComposition_MultiMap_1",
                                },
                            },
                            Operator = CxvLogicalOperator.And,
                        }
                });
            // Vapor grid on a mass basis, the last of the four grids built for the phases that
            // both view lists offer.
            grdVaporMass_GridData_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("grdVaporMass_GridData", typeof(MMBatchSep_AdsProfileResults_Composition_ViewModel),
                new BelneLia.CydaRa.CxsViewModel.CxvVectorProperty()
                {
                    ItemType = typeof(MMBatchSep_AdsProfileResults_Composition_ViewModel.grdVaporMass_GridData_ItemTemplate),
                    IndexBasis = new BelneLia.LanroVex.MMControls.Ads.ViewModelProperties.AdsChildCountIndexBasis
                    {
                        DataPath = "@main.SharedData.Stages",
                        Name = "y",
                        UseChildId = true
                    },
                    IsVisibleCondition = 
                        new CxvLogicalTest()
                        {
                            SubConditions = 
                            {
                                new CxvLogicalTest()
                                {
                                    // Mass basis, Vapor view and "_1": together with the three
                                    // grids above, this covers both bases for Liquid and Vapor in
                                    // CURRENT mode.
                                    PropertyPath = "advbasis_var.Value",
                                    Value = TormedorResources.MMBatchSep_ProfileResults_Composition_Basis_Mass,
                                },
                                new CxvLogicalTest()
                                {
                                    PropertyPath = "advview_var.Value",
                                    Value = TormedorResources.MMBatchSep_ProfileResults_Composition_View_Vapor,
                                },
                                new CxvLogicalTest()
                                {
                                    PropertyPath = "ProfilesResultComposition_MultiMap.Value",
                                    Value = "ProfilesResultComposition_MultiMap_1",
                                },
                            },
                            Operator = CxvLogicalOperator.And,
                        }
                });
            // First-liquid grid on a mole basis. The Liquid1 view is offered only by the
            // NotOneLiquid true choice, though this test does not check NotOneLiquid itself.
            grdL1Mole_GridData_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("grdL1Mole_GridData", typeof(MMBatchSep_AdsProfileResults_Composition_ViewModel),
                new BelneLia.CydaRa.CxsViewModel.CxvVectorProperty()
                {
                    ItemType = typeof(MMBatchSep_AdsProfileResults_Composition_ViewModel.grdL1Mole_GridData_ItemTemplate),
                    IndexBasis = new BelneLia.LanroVex.MMControls.Ads.ViewModelProperties.AdsChildCountIndexBasis
                    {
                        DataPath = "@main.SharedData.Stages",
                        Name = "y",
                        UseChildId = true
                    },
                    IsVisibleCondition = 
                        new CxvLogicalTest()
                        {
                            SubConditions = 
                            {
                                new CxvLogicalTest()
                                {
                                    // Visibility depends only on the three selector values. If
                                    // advview_var still holds the Liquid1 text after NotOneLiquid
                                    // turns false, this test still passes.
                                    PropertyPath = "advbasis_var.Value",
                                    Value = TormedorResources.MMBatchSep_ProfileResults_Composition_Basis_Mole,
                                },
                                new CxvLogicalTest()
                                {
                                    PropertyPath = "advview_var.Value",
                                    Value = TormedorResources.MMBatchSep_ProfileResults_Composition_View_Liquid1,
                                },
                                new CxvLogicalTest()
                                {
                                    PropertyPath = "ProfilesResultComposition_MultiMap.Value",
                                    Value = "ProfilesResultComposition_MultiMap_1",
                                },
                            },
                            Operator = CxvLogicalOperator.And,
                        }
                });
            // First-liquid grid on a mass basis, rows indexed by stage child id like the other
            // grids.
            grdL1Mass_GridData_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("grdL1Mass_GridData", typeof(MMBatchSep_AdsProfileResults_Composition_ViewModel),
                new BelneLia.CydaRa.CxsViewModel.CxvVectorProperty()
                {
                    ItemType = typeof(MMBatchSep_AdsProfileResults_Composition_ViewModel.grdL1Mass_GridData_ItemTemplate),
                    IndexBasis = new BelneLia.LanroVex.MMControls.Ads.ViewModelProperties.AdsChildCountIndexBasis
                    {
                        DataPath = "@main.SharedData.Stages",
                        Name = "y",
                        UseChildId = true
                    },
                    IsVisibleCondition = 
                        new CxvLogicalTest()
                        {
                            SubConditions = 
                            {
                                new CxvLogicalTest()
                                {
                                    // Mass basis, Liquid1 view, "_1" mode: the mass counterpart of
                                    // the grid above. Exactly one of the two shows when Liquid1 is
                                    // chosen in CURRENT mode.
                                    PropertyPath = "advbasis_var.Value",
                                    Value = TormedorResources.MMBatchSep_ProfileResults_Composition_Basis_Mass,
                                },
                                new CxvLogicalTest()
                                {
                                    PropertyPath = "advview_var.Value",
                                    Value = TormedorResources.MMBatchSep_ProfileResults_Composition_View_Liquid1,
                                },
                                new CxvLogicalTest()
                                {
                                    PropertyPath = "ProfilesResultComposition_MultiMap.Value",
                                    Value = "ProfilesResultComposition_MultiMap_1",
                                },
                            },
                            Operator = CxvLogicalOperator.And,
                        }
                });
            // Second-liquid grid on a mole basis, the seventh of the eight CURRENT-mode grids.
            grdL2Mole_GridData_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("grdL2Mole_GridData", typeof(MMBatchSep_AdsProfileResults_Composition_ViewModel),
                new BelneLia.CydaRa.CxsViewModel.CxvVectorProperty()
                {
                    ItemType = typeof(MMBatchSep_AdsProfileResults_Composition_ViewModel.grdL2Mole_GridData_ItemTemplate),
                    IndexBasis = new BelneLia.LanroVex.MMControls.Ads.ViewModelProperties.AdsChildCountIndexBasis
                    {
                        DataPath = "@main.SharedData.Stages",
                        Name = "y",
                        UseChildId = true
                    },
                    IsVisibleCondition = 
                        new CxvLogicalTest()
                        {
                            SubConditions = 
                            {
                                new CxvLogicalTest()
                                {
                                    // Mole, Liquid2 and "_1" must all hold. Example: Mole with
                                    // Liquid2 shows this grid, while Mass with Liquid2 shows the
                                    // next one instead.
                                    PropertyPath = "advbasis_var.Value",
                                    Value = TormedorResources.MMBatchSep_ProfileResults_Composition_Basis_Mole,
                                },
                                new CxvLogicalTest()
                                {
                                    PropertyPath = "advview_var.Value",
                                    Value = TormedorResources.MMBatchSep_ProfileResults_Composition_View_Liquid2,
                                },
                                new CxvLogicalTest()
                                {
                                    PropertyPath = "ProfilesResultComposition_MultiMap.Value",
                                    Value = "ProfilesResultComposition_MultiMap_1",
                                },
                            },
                            Operator = CxvLogicalOperator.And,
                        }
                });
            // Second-liquid grid on a mass basis, completing the 2 bases × 4 views = 8 grids for
            // CURRENT mode.
            grdL2Mass_GridData_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("grdL2Mass_GridData", typeof(MMBatchSep_AdsProfileResults_Composition_ViewModel),
                new BelneLia.CydaRa.CxsViewModel.CxvVectorProperty()
                {
                    ItemType = typeof(MMBatchSep_AdsProfileResults_Composition_ViewModel.grdL2Mass_GridData_ItemTemplate),
                    IndexBasis = new BelneLia.LanroVex.MMControls.Ads.ViewModelProperties.AdsChildCountIndexBasis
                    {
                        DataPath = "@main.SharedData.Stages",
                        Name = "y",
                        UseChildId = true
                    },
                    IsVisibleCondition = 
                        new CxvLogicalTest()
                        {
                            SubConditions = 
                            {
                                new CxvLogicalTest()
                                {
                                    // Mass, Liquid2 and "_1"; no other grid test here matches this
                                    // combination, so the eight CURRENT grids do not overlap.
                                    PropertyPath = "advbasis_var.Value",
                                    Value = TormedorResources.MMBatchSep_ProfileResults_Composition_Basis_Mass,
                                },
                                new CxvLogicalTest()
                                {
                                    PropertyPath = "advview_var.Value",
                                    Value = TormedorResources.MMBatchSep_ProfileResults_Composition_View_Liquid2,
                                },
                                new CxvLogicalTest()
                                {
                                    PropertyPath = "ProfilesResultComposition_MultiMap.Value",
                                    Value = "ProfilesResultComposition_MultiMap_1",
                                },
                            },
                            Operator = CxvLogicalOperator.And,
                        }
                });
            // The OPERATING-mode flags are plain logical properties, not vector properties, so
            // they declare no item template or Stages index basis. Each is a single test whose
            // nested sub-tests are joined with And.
            grdTimeLiquidMole_Visibility_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("grdTimeLiquidMole_Visibility", typeof(MMBatchSep_AdsProfileResults_Composition_ViewModel),
                new BelneLia.CydaRa.CxsViewModel.CxvLogicalProperty()
                {
                    Tests =
                    {
                        new CxvLogicalTest()
                        {
                            // The one test in Tests holds the three sub-tests. It has the same
                            // shape as the grid visibility conditions but checks mode "_2".
                            SubConditions = 
                            {
                                new CxvLogicalTest()
                                {
                                    // Mole basis, Liquid view and the second mode option; this is
                                    // the OPERATING counterpart of grdLiquidMole_GridData's
                                    // condition.
                                    PropertyPath = "advbasis_var.Value",
                                    Value = TormedorResources.MMBatchSep_ProfileResults_Composition_Basis_Mole,
                                },
                                new CxvLogicalTest()
                                {
                                    PropertyPath = "advview_var.Value",
                                    Value = TormedorResources.MMBatchSep_ProfileResults_Composition_View_Liquid,
                                },
                                new CxvLogicalTest()
                                {
                                    PropertyPath = "ProfilesResultComposition_MultiMap.Value",
                                    Value = "ProfilesResultComposition_MultiMap_2",
                                },
                            },
                            Operator = CxvLogicalOperator.And,
                        }
                    }
                });
            // Flag for liquid mass profiles in OPERATING mode, built the same way as the liquid
            // mole flag.
            grdTimeLiquidMass_Visibility_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("grdTimeLiquidMass_Visibility", typeof(MMBatchSep_AdsProfileResults_Composition_ViewModel),
                new BelneLia.CydaRa.CxsViewModel.CxvLogicalProperty()
                {
                    Tests =
                    {
                        new CxvLogicalTest()
                        {
                            // Nested tests joined with And; all three must pass for the flag to be
                            // true.
                            SubConditions = 
                            {
                                new CxvLogicalTest()
                                {
                                    // Mass basis with Liquid view and "_2". Swapping the basis to
                                    // Mole moves the true result to the flag above.
                                    PropertyPath = "advbasis_var.Value",
                                    Value = TormedorResources.MMBatchSep_ProfileResults_Composition_Basis_Mass,
                                },
                                new CxvLogicalTest()
                                {
                                    PropertyPath = "advview_var.Value",
                                    Value = TormedorResources.MMBatchSep_ProfileResults_Composition_View_Liquid,
                                },
                                new CxvLogicalTest()
                                {
                                    PropertyPath = "ProfilesResultComposition_MultiMap.Value",
                                    Value = "ProfilesResultComposition_MultiMap_2",
                                },
                            },
                            Operator = CxvLogicalOperator.And,
                        }
                    }
                });
            // Flag for vapor mole profiles in OPERATING mode.
            grdTimeVaporMole_Visibility_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("grdTimeVaporMole_Visibility", typeof(MMBatchSep_AdsProfileResults_Composition_ViewModel),
                new BelneLia.CydaRa.CxsViewModel.CxvLogicalProperty()
                {
                    Tests =
                    {
                        new CxvLogicalTest()
                        {
                            // Holds the same three-way And as the other flags, this time for the
                            // Vapor view.
                            SubConditions = 
                            {
                                new CxvLogicalTest()
                                {
                                    // Mole, Vapor and "_2". Example: with IsTimeProfileSelected
                                    // true, a mole basis and the Vapor view, only this flag of the
                                    // eight is true.
                                    PropertyPath = "advbasis_var.Value",
                                    Value = TormedorResources.MMBatchSep_ProfileResults_Composition_Basis_Mole,
                                },
                                new CxvLogicalTest()
                                {
                                    PropertyPath = "advview_var.Value",
                                    Value = TormedorResources.MMBatchSep_ProfileResults_Composition_View_Vapor,
                                },
                                new CxvLogicalTest()
                                {
                                    PropertyPath = "ProfilesResultComposition_MultiMap.Value",
                                    Value = "ProfilesResultComposition_MultiMap_2",
                                },
                            },
                            Operator = CxvLogicalOperator.And,
                        }
                    }
                });
            // Flag for vapor mass profiles in OPERATING mode.
            grdTimeVaporMass_Visibility_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("grdTimeVaporMass_Visibility", typeof(MMBatchSep_AdsProfileResults_Composition_ViewModel),
                new BelneLia.CydaRa.CxsViewModel.CxvLogicalProperty()
                {
                    Tests =
                    {
                        new CxvLogicalTest()
                        {
                            // Nested sub-tests; the outer Tests collection has just this one
                            // entry.
                            SubConditions = 
                            {
                                new CxvLogicalTest()
                                {
                                    // Mass basis with Vapor view in OPERATING mode; this is the
                                    // mass partner of the vapor mole flag.
                                    PropertyPath = "advbasis_var.Value",
                                    Value = TormedorResources.MMBatchSep_ProfileResults_Composition_Basis_Mass,
                                },
                                new CxvLogicalTest()
                                {
                                    PropertyPath = "advview_var.Value",
                                    Value = TormedorResources.MMBatchSep_ProfileResults_Composition_View_Vapor,
                                },
                                new CxvLogicalTest()
                                {
                                    PropertyPath = "ProfilesResultComposition_MultiMap.Value",
                                    Value = "ProfilesResultComposition_MultiMap_2",
                                },
                            },
                            Operator = CxvLogicalOperator.And,
                        }
                    }
                });
            // Flag for first-liquid mole profiles in OPERATING mode. Like its grid counterpart, it
            // does not check NotOneLiquid.
            grdTimeL1Mole_Visibility_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("grdTimeL1Mole_Visibility", typeof(MMBatchSep_AdsProfileResults_Composition_ViewModel),
                new BelneLia.CydaRa.CxsViewModel.CxvLogicalProperty()
                {
                    Tests =
                    {
                        new CxvLogicalTest()
                        {
                            // Three sub-tests joined with And, one for each selector.
                            SubConditions = 
                            {
                                new CxvLogicalTest()
                                {
                                    // Mole, Liquid1 and "_2". This can be true only if advview_var
                                    // holds the Liquid1 text, which only the four-item view list
                                    // offers.
                                    PropertyPath = "advbasis_var.Value",
                                    Value = TormedorResources.MMBatchSep_ProfileResults_Composition_Basis_Mole,
                                },
                                new CxvLogicalTest()
                                {
                                    PropertyPath = "advview_var.Value",
                                    Value = TormedorResources.MMBatchSep_ProfileResults_Composition_View_Liquid1,
                                },
                                new CxvLogicalTest()
                                {
                                    PropertyPath = "ProfilesResultComposition_MultiMap.Value",
                                    Value = "ProfilesResultComposition_MultiMap_2",
                                },
                            },
                            Operator = CxvLogicalOperator.And,
                        }
                    }
                });
            // Flag for first-liquid mass profiles in OPERATING mode.
            grdTimeL1Mass_Visibility_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("grdTimeL1Mass_Visibility", typeof(MMBatchSep_AdsProfileResults_Composition_ViewModel),
                new BelneLia.CydaRa.CxsViewModel.CxvLogicalProperty()
                {
                    Tests =
                    {
                        new CxvLogicalTest()
                        {
                            // Same three-part structure; only the basis and view texts differ from
                            // the neighbouring flags.
                            SubConditions = 
                            {
                                new CxvLogicalTest()
                                {
                                    // Mass, Liquid1 and "_2"; with the mole flag above, it splits
                                    // Liquid1 in OPERATING mode by basis.
                                    PropertyPath = "advbasis_var.Value",
                                    Value = TormedorResources.MMBatchSep_ProfileResults_Composition_Basis_Mass,
                                },
                                new CxvLogicalTest()
                                {
                                    PropertyPath = "advview_var.Value",
                                    Value = TormedorResources.MMBatchSep_ProfileResults_Composition_View_Liquid1,
                                },
                                new CxvLogicalTest()
                                {
                                    PropertyPath = "ProfilesResultComposition_MultiMap.Value",
                                    Value = "ProfilesResultComposition_MultiMap_2",
                                },
                            },
                            Operator = CxvLogicalOperator.And,
                        }
                    }
                });
            // Flag for second-liquid mole profiles in OPERATING mode.
            grdTimeL2Mole_Visibility_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("grdTimeL2Mole_Visibility", typeof(MMBatchSep_AdsProfileResults_Composition_ViewModel),
                new BelneLia.CydaRa.CxsViewModel.CxvLogicalProperty()
                {
                    Tests =
                    {
                        new CxvLogicalTest()
                        {
                            // Sub-tests evaluated together with And; if any one fails, the flag is
                            // false.
                            SubConditions = 
                            {
                                new CxvLogicalTest()
                                {
                                    // Mole, Liquid2 and "_2". Example: switching the mode back to
                                    // "_1" turns this flag false and shows grdL2Mole_GridData
                                    // instead.
                                    PropertyPath = "advbasis_var.Value",
                                    Value = TormedorResources.MMBatchSep_ProfileResults_Composition_Basis_Mole,
                                },
                                new CxvLogicalTest()
                                {
                                    PropertyPath = "advview_var.Value",
                                    Value = TormedorResources.MMBatchSep_ProfileResults_Composition_View_Liquid2,
                                },
                                new CxvLogicalTest()
                                {
                                    PropertyPath = "ProfilesResultComposition_MultiMap.Value",
                                    Value = "ProfilesResultComposition_MultiMap_2",
                                },
                            },
                            Operator = CxvLogicalOperator.And,
                        }
                    }
                });
            // The last flag, for second-liquid mass profiles in OPERATING mode. With it the eight
            // flags cover 2 bases × 4 views.
            grdTimeL2Mass_Visibility_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("grdTimeL2Mass_Visibility", typeof(MMBatchSep_AdsProfileResults_Composition_ViewModel),
                new BelneLia.CydaRa.CxsViewModel.CxvLogicalProperty()
                {
                    Tests =
                    {
                        new CxvLogicalTest()
                        {
                            // Same single-test, three-sub-test layout as every other
                            // time-visibility flag.
                            SubConditions = 
                            {
                                new CxvLogicalTest()
                                {
                                    // Mass, Liquid2 and "_2". Across the sixteen conditions, each
                                    // basis, view and mode combination appears exactly once.
                                    PropertyPath = "advbasis_var.Value",
                                    Value = TormedorResources.MMBatchSep_ProfileResults_Composition_Basis_Mass,
                                },
                                new CxvLogicalTest()
                                {
                                    PropertyPath = "advview_var.Value",
                                    Value = TormedorResources.MMBatchSep_ProfileResults_Composition_View_Liquid2,
                                },
                                new CxvLogicalTest()
                                {
                                    PropertyPath = "ProfilesResultComposition_MultiMap.Value",
                                    Value = "ProfilesResultComposition_MultiMap_2",
                                },
                            },
                            Operator = CxvLogicalOperator.And,
                        }
                    }
                });
        }
    }

}
