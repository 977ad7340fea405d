/*
 * Binds the values of one tab page to nodes under @main.Output, and every value is read-only. A
 * static constructor registers one CxvPropertyDeclaration per value: vector declarations for seven
 * grids, variable declarations for single cells, and logical declarations for eight frame states.
 * Each instance property only passes its declaration to GetValue. Six grids take their rows from
 * the children of @main.Output.LENGTH and one from @main.Output.TIME, always naming that index
 * "row". The nested item-template classes read per-row nodes through the matching @row segment,
 * and one grid adds a second "col" index over @main.Output.PART_SIZE.
 */
using System;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;
using BelneLia.LanroVex.Localization;
using BelneLia.LanroVex.MMForms.Blocks.Reactor.Rcstr.Converters;

namespace BelneLia.LanroVex.MMForms.Blocks.Solids.Dryer
{
    /// <summary>
    /// Tab-page view model that holds no instance state of its own. Everything it shows comes from
    /// the static declarations registered below and is read back through GetValue. No property has
    /// a setter, so nothing on this page writes back into the output nodes.
    /// </summary>
    public class MMDryer_Result_Profil_ViewModel : MMTabPageViewModel
    {
        // Constructors
        static MMDryer_Result_Profil_ViewModel()
        {
            // First grid: a vector declaration whose item count is driven by the children of
            // @main.Output.LENGTH. Each item is a grdProfil_GridData_ItemTemplate. The index name
            // "row" must stay equal to the @row segment that the template's data paths use.
            // Renaming one side alone leaves the template paths pointing at an index this vector
            // does not declare.
            grdProfil_GridData_Property = CxvPropertyDeclaration.Register(nameof(grdProfil_GridData), typeof(MMDryer_Result_Profil_ViewModel), new CxvVectorProperty()
            {
                IndexBasis = new CxvChildCountIndexBasis()
                {
                    Name = "row",
                    DataPath = "@main.Output.LENGTH",
                    UseChildId = true
                },
                ItemType = typeof(grdProfil_GridData_ItemTemplate)
            });
            // Second grid, with the same LENGTH-based row index as the first grid. Its item type
            // carries only the length and the solid-side columns: temperature, moisture content,
            // evaporated moisture, drying rate and moist rate.
            grdProfil_GridData2_Property = CxvPropertyDeclaration.Register(nameof(grdProfil_GridData2), typeof(MMDryer_Result_Profil_ViewModel), new CxvVectorProperty()
            {
                IndexBasis = new CxvChildCountIndexBasis()
                {
                    Name = "row",
                    DataPath = "@main.Output.LENGTH",
                    UseChildId = true
                },
                ItemType = typeof(grdProfil_GridData2_ItemTemplate)
            });
            // Third grid, again indexed over LENGTH children. Its item type is the only one that
            // declares a nested vector of its own, so each row carries a second level of cells.
            grdProfil_GridData3_Property = CxvPropertyDeclaration.Register(nameof(grdProfil_GridData3), typeof(MMDryer_Result_Profil_ViewModel), new CxvVectorProperty()
            {
                IndexBasis = new CxvChildCountIndexBasis()
                {
                    Name = "row",
                    DataPath = "@main.Output.LENGTH",
                    UseChildId = true
                },
                ItemType = typeof(grdProfil_GridData3_ItemTemplate)
            });
            // Fourth grid, indexed over LENGTH. Its items expose three columns: length, solid
            // temperature and solid moisture content.
            grdProfil_GridData4_Property = CxvPropertyDeclaration.Register(nameof(grdProfil_GridData4), typeof(MMDryer_Result_Profil_ViewModel), new CxvVectorProperty()
            {
                IndexBasis = new CxvChildCountIndexBasis()
                {
                    Name = "row",
                    DataPath = "@main.Output.LENGTH",
                    UseChildId = true
                },
                ItemType = typeof(grdProfil_GridData4_ItemTemplate)
            });
            // Fifth grid, indexed over LENGTH. Its items expose length, vapour temperature, solid
            // temperature and solid moisture content.
            grdProfil_GridData5_Property = CxvPropertyDeclaration.Register(nameof(grdProfil_GridData5), typeof(MMDryer_Result_Profil_ViewModel), new CxvVectorProperty()
            {
                IndexBasis = new CxvChildCountIndexBasis()
                {
                    Name = "row",
                    DataPath = "@main.Output.LENGTH",
                    UseChildId = true
                },
                ItemType = typeof(grdProfil_GridData5_ItemTemplate)
            });
            // Sixth grid, indexed over LENGTH. Its items expose length, solid temperature, vapour
            // moisture content and solid moisture content.
            grdProfil_GridData6_Property = CxvPropertyDeclaration.Register(nameof(grdProfil_GridData6), typeof(MMDryer_Result_Profil_ViewModel), new CxvVectorProperty()
            {
                IndexBasis = new CxvChildCountIndexBasis()
                {
                    Name = "row",
                    DataPath = "@main.Output.LENGTH",
                    UseChildId = true
                },
                ItemType = typeof(grdProfil_GridData6_ItemTemplate)
            });
            // This grid takes its row count from the children of @main.Output.TIME, not LENGTH.
            // Every other column in its item template still reads its own output node at the same
            // @row. For example, with three TIME children, rows 0 to 2 read VAP_TEMP.0 to
            // VAP_TEMP.2 even though VAP_TEMP is not the node being counted.
            grdProfil_GridData8_Property = CxvPropertyDeclaration.Register(nameof(grdProfil_GridData8), typeof(MMDryer_Result_Profil_ViewModel), new CxvVectorProperty()
            {
                IndexBasis = new CxvChildCountIndexBasis()
                {
                    Name = "row",
                    DataPath = "@main.Output.TIME",
                    UseChildId = true
                },
                ItemType = typeof(grdProfil_GridData8_ItemTemplate)
            });
            // Single-value binding to the LENGTH node itself, with no @row segment, unlike the
            // per-row template paths. Three declarations share this exact path. Moving the length
            // node means updating all three together with every grid index basis that counts
            // LENGTH.
            txtLengthUnit_var1_Property = CxvPropertyDeclaration.Register(nameof(txtLengthUnit_var1), typeof(MMDryer_Result_Profil_ViewModel), new CxvVariableProperty()
            {
                DataPath = "@main.Output.LENGTH"
            });
            // Second of the three declarations that read the whole LENGTH node.
            txtLengthUnit_var2_Property = CxvPropertyDeclaration.Register(nameof(txtLengthUnit_var2), typeof(MMDryer_Result_Profil_ViewModel), new CxvVariableProperty()
            {
                DataPath = "@main.Output.LENGTH"
            });
            // Third of the three declarations that read the whole LENGTH node.
            txtLengthUnit_var3_Property = CxvPropertyDeclaration.Register(nameof(txtLengthUnit_var3), typeof(MMDryer_Result_Profil_ViewModel), new CxvVariableProperty()
            {
                DataPath = "@main.Output.LENGTH"
            });
            // Reads the whole TIME node, the same node that drives the row count of the
            // time-indexed grid.
            txtTimehUnit_var1_Property = CxvPropertyDeclaration.Register(nameof(txtTimehUnit_var1), typeof(MMDryer_Result_Profil_ViewModel), new CxvVariableProperty()
            {
                DataPath = "@main.Output.TIME"
            });
            // Reads the TOP_VTEMP node as a whole. The item templates of the first and third grids
            // declare a property with this same name that reads TOP_VTEMP.@row. Because nameof
            // resolves inside each owning class, the two registrations do not share a declaration.
            txtVapTemp_var2_Property = CxvPropertyDeclaration.Register(nameof(txtVapTemp_var2), typeof(MMDryer_Result_Profil_ViewModel), new CxvVariableProperty()
            {
                DataPath = "@main.Output.TOP_VTEMP"
            });
            // The owner type passed here is the inner droplet item template, not this class. The
            // field and its getter, however, live on this class. These three droplet-related
            // declarations differ from the others in this way, so keep the owner type in mind when
            // moving them.
            txtDropletSizeUnit_var1_Property = CxvPropertyDeclaration.Register(nameof(txtDropletSizeUnit_var1), typeof(grdProfil_GridData3_ItemTemplate_inner_ItemTemplate), new CxvVariableProperty()
            {
                DataPath = "@main.Output.PART_SIZE"
            });
            // Reads the whole DROPVEL node, which the inner droplet cells also read per col and
            // row. Like its two neighbours, it is registered with the inner template as owner
            // type.
            txtDropletVelocityUnit_var1_Property = CxvPropertyDeclaration.Register(nameof(txtDropletVelocityUnit_var1), typeof(grdProfil_GridData3_ItemTemplate_inner_ItemTemplate), new CxvVariableProperty()
            {
                DataPath = "@main.Output.DROPVEL"
            });
            // Reads the whole DROP_TEMP node. It is registered with the same owner type as the
            // other two droplet declarations above.
            txtDropletTemperatureUnit_var1_Property = CxvPropertyDeclaration.Register(nameof(txtDropletTemperatureUnit_var1), typeof(grdProfil_GridData3_ItemTemplate_inner_ItemTemplate), new CxvVariableProperty()
            {
                DataPath = "@main.Output.DROP_TEMP"
            });
            // Reads the whole VAP_TEMP node. The per-row cells of the first, fifth and eighth grid
            // templates read VAP_TEMP.@row.
            txtVapTempUnit_var1_Property = CxvPropertyDeclaration.Register(nameof(txtVapTempUnit_var1), typeof(MMDryer_Result_Profil_ViewModel), new CxvVariableProperty()
            {
                DataPath = "@main.Output.VAP_TEMP"
            });
            // Reads the whole SOL_TEMP node. The _var2 declaration below has exactly the same
            // path.
            txtSolTempUnit_var1_Property = CxvPropertyDeclaration.Register(nameof(txtSolTempUnit_var1), typeof(MMDryer_Result_Profil_ViewModel), new CxvVariableProperty()
            {
                DataPath = "@main.Output.SOL_TEMP"
            });
            // Duplicate path of txtSolTempUnit_var1. Both must be changed together if the solid
            // temperature node moves.
            txtSolTempUnit_var2_Property = CxvPropertyDeclaration.Register(nameof(txtSolTempUnit_var2), typeof(MMDryer_Result_Profil_ViewModel), new CxvVariableProperty()
            {
                DataPath = "@main.Output.SOL_TEMP"
            });
            // Reads the whole TOT_EV_MOI node. It has the same path as the _var2 declaration that
            // follows.
            txtTotEvaMoiUnit_var1_Property = CxvPropertyDeclaration.Register(nameof(txtTotEvaMoiUnit_var1), typeof(MMDryer_Result_Profil_ViewModel), new CxvVariableProperty()
            {
                DataPath = "@main.Output.TOT_EV_MOI"
            });
            // Second binding to TOT_EV_MOI, kept separate from _var1 under its own property name.
            txtTotEvaMoiUnit_var2_Property = CxvPropertyDeclaration.Register(nameof(txtTotEvaMoiUnit_var2), typeof(MMDryer_Result_Profil_ViewModel), new CxvVariableProperty()
            {
                DataPath = "@main.Output.TOT_EV_MOI"
            });
            // Reads the whole AD_V_M_CONT node. Per-row values of this node appear only in the
            // first and eighth grids.
            txtAdiVapMoContUnit_var1_Property = CxvPropertyDeclaration.Register(nameof(txtAdiVapMoContUnit_var1), typeof(MMDryer_Result_Profil_ViewModel), new CxvVariableProperty()
            {
                DataPath = "@main.Output.AD_V_M_CONT"
            });
            // Reads the whole AD_V_TEMP node, matching the per-row adiabatic temperature cells of
            // the first and eighth grids.
            txtAdiVapTemp_Unit_var1_Property = CxvPropertyDeclaration.Register(nameof(txtAdiVapTemp_Unit_var1), typeof(MMDryer_Result_Profil_ViewModel), new CxvVariableProperty()
            {
                DataPath = "@main.Output.AD_V_TEMP"
            });
            // Reads the whole DRYING_RATE node. The _var2 declaration below duplicates this path.
            txtDryRateUnit_var1_Property = CxvPropertyDeclaration.Register(nameof(txtDryRateUnit_var1), typeof(MMDryer_Result_Profil_ViewModel), new CxvVariableProperty()
            {
                DataPath = "@main.Output.DRYING_RATE"
            });
            // Second binding to DRYING_RATE, identical in path to _var1.
            txtDryRateUnit_var2_Property = CxvPropertyDeclaration.Register(nameof(txtDryRateUnit_var2), typeof(MMDryer_Result_Profil_ViewModel), new CxvVariableProperty()
            {
                DataPath = "@main.Output.DRYING_RATE"
            });
            // Reads the whole MOIST_RATE node. The first, second and eighth grid templates read
            // this node per row.
            txtMoistRateUnit_var1_Property = CxvPropertyDeclaration.Register(nameof(txtMoistRateUnit_var1), typeof(MMDryer_Result_Profil_ViewModel), new CxvVariableProperty()
            {
                DataPath = "@main.Output.MOIST_RATE"
            });
            // Logical state built from two tests combined with Or, so it holds when either test
            // passes. The CONVFIR test here is identical to the one in MMFrame8_state, so whatever
            // it yields, both states get it. Only the HAS_BATCH values, 0 here and 1 there, tell
            // the two states apart.
            MMFrame1_state_Property = CxvPropertyDeclaration.Register(nameof(MMFrame1_state), typeof(MMDryer_Result_Profil_ViewModel), new CxvLogicalProperty()
            {
                Operator = CxvLogicalOperator.Or,
                Tests =
                {
                    new CxvLogicalTest()
                    {
                        // These two tests set no per-test Operator and give Value as an integer,
                        // while the single-test states below use Equal against string values. Any
                        // change here should keep the two styles' comparisons consistent with how
                        // HAS_BATCH and CONVFIR are stored.
                        DataPath = "@main.Output.HAS_BATCH",
                        Value = 0
                    },
                    new CxvLogicalTest()
                    {
                        DataPath = "@main.Output.CONVFIR",
                        Value = 1
                    }
                }
            });
            // Single test, so the combining operator plays no part. The state follows DIRECTION
            // compared for equality with the string "2".
            MMFrame2_state_Property = CxvPropertyDeclaration.Register(nameof(MMFrame2_state), typeof(MMDryer_Result_Profil_ViewModel), new CxvLogicalProperty()
            {
                Tests =
                {
                    new CxvLogicalTest()
                    {
                        // The value is the string "2", not a number. The comparison therefore
                        // relies on Equal matching the stored form of DIRECTION.
                        DataPath = "@main.Output.DIRECTION",
                        Operator = CxvLogicalOperator.Equal,
                        Value = "2"
                    }
                }
            });
            // Single-test state that holds when TYPE equals the string "3".
            MMFrame3_state_Property = CxvPropertyDeclaration.Register(nameof(MMFrame3_state), typeof(MMDryer_Result_Profil_ViewModel), new CxvLogicalProperty()
            {
                Tests =
                {
                    new CxvLogicalTest()
                    {
                        // The string value "3" is compared with Equal against the TYPE node.
                        DataPath = "@main.Output.TYPE",
                        Operator = CxvLogicalOperator.Equal,
                        Value = "3"
                    }
                }
            });
            // First of four states keyed on HAS_GINL, each testing Equal against a different
            // value. Value "2" drives this frame, "1" the next, "4" MMFrame6_state and "3"
            // MMFrame7_state. Because the four values are distinct, at most one of these four
            // states can hold for a given HAS_GINL. A value outside "1" to "4", for example "0",
            // leaves all four false.
            MMFrame4_state_Property = CxvPropertyDeclaration.Register(nameof(MMFrame4_state), typeof(MMDryer_Result_Profil_ViewModel), new CxvLogicalProperty()
            {
                Tests =
                {
                    new CxvLogicalTest()
                    {
                        // HAS_GINL equal to "2" selects this frame among the four HAS_GINL states.
                        DataPath = "@main.Output.HAS_GINL",
                        Operator = CxvLogicalOperator.Equal,
                        Value = "2"
                    }
                }
            });
            // HAS_GINL state for the value "1". Note that the frame numbers do not follow the
            // values in order.
            MMFrame5_state_Property = CxvPropertyDeclaration.Register(nameof(MMFrame5_state), typeof(MMDryer_Result_Profil_ViewModel), new CxvLogicalProperty()
            {
                Tests =
                {
                    new CxvLogicalTest()
                    {
                        // HAS_GINL equal to "1" selects this frame.
                        DataPath = "@main.Output.HAS_GINL",
                        Operator = CxvLogicalOperator.Equal,
                        Value = "1"
                    }
                }
            });
            // HAS_GINL state for the value "4".
            MMFrame6_state_Property = CxvPropertyDeclaration.Register(nameof(MMFrame6_state), typeof(MMDryer_Result_Profil_ViewModel), new CxvLogicalProperty()
            {
                Tests =
                {
                    new CxvLogicalTest()
                    {
                        // HAS_GINL equal to "4" selects this frame.
                        DataPath = "@main.Output.HAS_GINL",
                        Operator = CxvLogicalOperator.Equal,
                        Value = "4"
                    }
                }
            });
            // HAS_GINL state for the value "3", completing the four-way split.
            MMFrame7_state_Property = CxvPropertyDeclaration.Register(nameof(MMFrame7_state), typeof(MMDryer_Result_Profil_ViewModel), new CxvLogicalProperty()
            {
                Tests =
                {
                    new CxvLogicalTest()
                    {
                        // HAS_GINL equal to "3" selects this frame.
                        DataPath = "@main.Output.HAS_GINL",
                        Operator = CxvLogicalOperator.Equal,
                        Value = "3"
                    }
                }
            });
            // Mirror of MMFrame1_state: the same Or of two tests, but HAS_BATCH is tested against
            // 1 instead of 0. For a given CONVFIR result, this state and MMFrame1_state split only
            // on those two HAS_BATCH values.
            MMFrame8_state_Property = CxvPropertyDeclaration.Register(nameof(MMFrame8_state), typeof(MMDryer_Result_Profil_ViewModel), new CxvLogicalProperty()
            {
                Operator = CxvLogicalOperator.Or,
                Tests =
                {
                    new CxvLogicalTest()
                    {
                        // HAS_BATCH tested against the integer 1, the counterpart of the 0 used in
                        // MMFrame1_state.
                        DataPath = "@main.Output.HAS_BATCH",
                        Value = 1
                    },
                    new CxvLogicalTest()
                    {
                        DataPath = "@main.Output.CONVFIR",
                        Value = 1
                    }
                }
            });
        }
        /// <summary>
        /// Nothing to initialise per instance, because all bindings are static declarations
        /// assigned in the static constructor above.
        /// </summary>
        public MMDryer_Result_Profil_ViewModel()
        {
        }

        // Public CxvProperties
        public object grdProfil_GridData => GetValue(grdProfil_GridData_Property);
        /// <summary>
        /// Each declaration field is static readonly with no initialiser and is assigned only in
        /// the static constructor. C# runs that constructor before any instance is created or any
        /// static member is read, so the getters never see an unassigned declaration. Each getter
        /// returns whatever GetValue yields for its declaration, typed as object.
        /// </summary>
        public static readonly CxvPropertyDeclaration grdProfil_GridData_Property;
        public object grdProfil_GridData2 => GetValue(grdProfil_GridData2_Property);
        public static readonly CxvPropertyDeclaration grdProfil_GridData2_Property;
        public object grdProfil_GridData3 => GetValue(grdProfil_GridData3_Property);
        public static readonly CxvPropertyDeclaration grdProfil_GridData3_Property;
        public object grdProfil_GridData4 => GetValue(grdProfil_GridData4_Property);
        public static readonly CxvPropertyDeclaration grdProfil_GridData4_Property;
        public object grdProfil_GridData5 => GetValue(grdProfil_GridData5_Property);
        public static readonly CxvPropertyDeclaration grdProfil_GridData5_Property;
        public object grdProfil_GridData6 => GetValue(grdProfil_GridData6_Property);
        public static readonly CxvPropertyDeclaration grdProfil_GridData6_Property;
        public object grdProfil_GridData8 => GetValue(grdProfil_GridData8_Property);
        /// <summary>
        /// Declaration for the grid whose rows come from TIME rather than LENGTH.
        /// </summary>
        public static readonly CxvPropertyDeclaration grdProfil_GridData8_Property;
        /// <summary>
        /// The three LENGTH unit properties that start here resolve to the same node. They differ
        /// only in the declaration each one reads.
        /// </summary>
        public object txtLengthUnit_var1 => GetValue(txtLengthUnit_var1_Property);
        public static readonly CxvPropertyDeclaration txtLengthUnit_var1_Property;
        public object txtLengthUnit_var2 => GetValue(txtLengthUnit_var2_Property);
        public static readonly CxvPropertyDeclaration txtLengthUnit_var2_Property;
        public object txtLengthUnit_var3 => GetValue(txtLengthUnit_var3_Property);
        public static readonly CxvPropertyDeclaration txtLengthUnit_var3_Property;
        public object txtTimehUnit_var1 => GetValue(txtTimehUnit_var1_Property);
        public static readonly CxvPropertyDeclaration txtTimehUnit_var1_Property;
        public object txtVapTemp_var2 => GetValue(txtVapTemp_var2_Property);
        public static readonly CxvPropertyDeclaration txtVapTemp_var2_Property;
        /// <summary>
        /// Reads a declaration that was registered against the inner droplet template type.
        /// </summary>
        public object txtDropletSizeUnit_var1 => GetValue(txtDropletSizeUnit_var1_Property);
        public static readonly CxvPropertyDeclaration txtDropletSizeUnit_var1_Property;
        public object txtDropletVelocityUnit_var1 => GetValue(txtDropletVelocityUnit_var1_Property);
        public static readonly CxvPropertyDeclaration txtDropletVelocityUnit_var1_Property;
        public object txtDropletTemperatureUnit_var1 => GetValue(txtDropletTemperatureUnit_var1_Property);
        public static readonly CxvPropertyDeclaration txtDropletTemperatureUnit_var1_Property;
        public object txtVapTempUnit_var1 => GetValue(txtVapTempUnit_var1_Property);
        public static readonly CxvPropertyDeclaration txtVapTempUnit_var1_Property;
        public object txtSolTempUnit_var1 => GetValue(txtSolTempUnit_var1_Property);
        public static readonly CxvPropertyDeclaration txtSolTempUnit_var1_Property;
        public object txtSolTempUnit_var2 => GetValue(txtSolTempUnit_var2_Property);
        public static readonly CxvPropertyDeclaration txtSolTempUnit_var2_Property;
        public object txtTotEvaMoiUnit_var1 => GetValue(txtTotEvaMoiUnit_var1_Property);
        public static readonly CxvPropertyDeclaration txtTotEvaMoiUnit_var1_Property;
        public object txtTotEvaMoiUnit_var2 => GetValue(txtTotEvaMoiUnit_var2_Property);
        public static readonly CxvPropertyDeclaration txtTotEvaMoiUnit_var2_Property;
        public object txtAdiVapMoContUnit_var1 => GetValue(txtAdiVapMoContUnit_var1_Property);
        public static readonly CxvPropertyDeclaration txtAdiVapMoContUnit_var1_Property;
        public object txtAdiVapTemp_Unit_var1 => GetValue(txtAdiVapTemp_Unit_var1_Property);
        public static readonly CxvPropertyDeclaration txtAdiVapTemp_Unit_var1_Property;
        public object txtDryRateUnit_var1 => GetValue(txtDryRateUnit_var1_Property);
        public static readonly CxvPropertyDeclaration txtDryRateUnit_var1_Property;
        public object txtDryRateUnit_var2 => GetValue(txtDryRateUnit_var2_Property);
        public static readonly CxvPropertyDeclaration txtDryRateUnit_var2_Property;
        public object txtMoistRateUnit_var1 => GetValue(txtMoistRateUnit_var1_Property);
        public static readonly CxvPropertyDeclaration txtMoistRateUnit_var1_Property;
        /// <summary>
        /// Frame states start here. Each is the result of its logical declaration, returned as
        /// object.
        /// </summary>
        public object MMFrame1_state => GetValue(MMFrame1_state_Property);
        public static readonly CxvPropertyDeclaration MMFrame1_state_Property;
        public object MMFrame2_state => GetValue(MMFrame2_state_Property);
        public static readonly CxvPropertyDeclaration MMFrame2_state_Property;
        public object MMFrame3_state => GetValue(MMFrame3_state_Property);
        public static readonly CxvPropertyDeclaration MMFrame3_state_Property;
        public object MMFrame4_state => GetValue(MMFrame4_state_Property);
        public static readonly CxvPropertyDeclaration MMFrame4_state_Property;
        public object MMFrame5_state => GetValue(MMFrame5_state_Property);
        public static readonly CxvPropertyDeclaration MMFrame5_state_Property;
        public object MMFrame6_state => GetValue(MMFrame6_state_Property);
        public static readonly CxvPropertyDeclaration MMFrame6_state_Property;
        public object MMFrame7_state => GetValue(MMFrame7_state_Property);
        public static readonly CxvPropertyDeclaration MMFrame7_state_Property;
        public object MMFrame8_state => GetValue(MMFrame8_state_Property);
        public static readonly CxvPropertyDeclaration MMFrame8_state_Property;

        public class grdProfil_GridData_ItemTemplate : MMViewModel
        {
            //CxvViewModel Properties
            public static readonly CxvPropertyDeclaration txtLength_var1_Property = CxvPropertyDeclaration.Register(nameof(txtLength_var1), typeof(grdProfil_GridData_ItemTemplate), new CxvVariableProperty()
            {
                DataPath = "@main.Output.LENGTH.@row"
            });
            /// <summary>
            /// VAP_TEMP at the current row. The outer class reads the same node without an index.
            /// </summary>
            public static readonly CxvPropertyDeclaration txtVapTemp_var1_Property = CxvPropertyDeclaration.Register(nameof(txtVapTemp_var1), typeof(grdProfil_GridData_ItemTemplate), new CxvVariableProperty()
            {
                DataPath = "@main.Output.VAP_TEMP.@row"
            });
            /// <summary>
            /// Reads TOP_VTEMP per row. The outer class has a property with this name that reads
            /// the node as a whole.
            /// </summary>
            public static readonly CxvPropertyDeclaration txtVapTemp_var2_Property = CxvPropertyDeclaration.Register(nameof(txtVapTemp_var2), typeof(grdProfil_GridData_ItemTemplate), new CxvVariableProperty()
            {
                DataPath = "@main.Output.TOP_VTEMP.@row"
            });
            /// <summary>
            /// SOL_TEMP at the current row.
            /// </summary>
            public static readonly CxvPropertyDeclaration txtSolTemp_var1_Property = CxvPropertyDeclaration.Register(nameof(txtSolTemp_var1), typeof(grdProfil_GridData_ItemTemplate), new CxvVariableProperty()
            {
                DataPath = "@main.Output.SOL_TEMP.@row"
            });
            /// <summary>
            /// VAP_MO_CONT per row. The time grid reads this same node through a converter, while
            /// this grid reads the value as it is.
            /// </summary>
            public static readonly CxvPropertyDeclaration txtVapMoCont_var1_Property = CxvPropertyDeclaration.Register(nameof(txtVapMoCont_var1), typeof(grdProfil_GridData_ItemTemplate), new CxvVariableProperty()
            {
                DataPath = "@main.Output.VAP_MO_CONT.@row"
            });
            /// <summary>
            /// SOL_MO_CONT per row, which is present in every grid template except the third.
            /// </summary>
            public static readonly CxvPropertyDeclaration txtSolMoCont_var1_Property = CxvPropertyDeclaration.Register(nameof(txtSolMoCont_var1), typeof(grdProfil_GridData_ItemTemplate), new CxvVariableProperty()
            {
                DataPath = "@main.Output.SOL_MO_CONT.@row"
            });
            /// <summary>
            /// Per-row TOT_EV_MOI. The second grid reads the same node in its _var2 column.
            /// </summary>
            public static readonly CxvPropertyDeclaration txtTotEvaMoi_var1_Property = CxvPropertyDeclaration.Register(nameof(txtTotEvaMoi_var1), typeof(grdProfil_GridData_ItemTemplate), new CxvVariableProperty()
            {
                DataPath = "@main.Output.TOT_EV_MOI.@row"
            });
            /// <summary>
            /// AD_V_M_CONT per row, with no converter, unlike the matching time-grid column.
            /// </summary>
            public static readonly CxvPropertyDeclaration txtAdiVapMoCont_var1_Property = CxvPropertyDeclaration.Register(nameof(txtAdiVapMoCont_var1), typeof(grdProfil_GridData_ItemTemplate), new CxvVariableProperty()
            {
                DataPath = "@main.Output.AD_V_M_CONT.@row"
            });
            /// <summary>
            /// AD_V_TEMP per row.
            /// </summary>
            public static readonly CxvPropertyDeclaration txtAdiVapTemp_var1_Property = CxvPropertyDeclaration.Register(nameof(txtAdiVapTemp_var1), typeof(grdProfil_GridData_ItemTemplate), new CxvVariableProperty()
            {
                DataPath = "@main.Output.AD_V_TEMP.@row"
            });
            /// <summary>
            /// DRYING_RATE at the current row.
            /// </summary>
            public static readonly CxvPropertyDeclaration txtDryRate_var1_Property = CxvPropertyDeclaration.Register(nameof(txtDryRate_var1), typeof(grdProfil_GridData_ItemTemplate), new CxvVariableProperty()
            {
                DataPath = "@main.Output.DRYING_RATE.@row"
            });
            /// <summary>
            /// MOIST_RATE at the current row.
            /// </summary>
            public static readonly CxvPropertyDeclaration txtMoistRate_var1_Property = CxvPropertyDeclaration.Register(nameof(txtMoistRate_var1), typeof(grdProfil_GridData_ItemTemplate), new CxvVariableProperty()
            {
                DataPath = "@main.Output.MOIST_RATE.@row"
            });
            /// <summary>
            /// Empty constructor. Row identity comes from the vector that creates the item, not
            /// from anything set here.
            /// </summary>
            public grdProfil_GridData_ItemTemplate()
            {
            }
            /// <summary>
            /// Each getter reads its own declaration only, so any subset of columns can be shown
            /// without the others.
            /// </summary>
            public object txtLength_var1 => GetValue(txtLength_var1_Property);
            public object txtVapTemp_var1 => GetValue(txtVapTemp_var1_Property);
            public object txtVapTemp_var2 => GetValue(txtVapTemp_var2_Property);
            public object txtSolTemp_var1 => GetValue(txtSolTemp_var1_Property);
            public object txtVapMoCont_var1 => GetValue(txtVapMoCont_var1_Property);
            public object txtSolMoCont_var1 => GetValue(txtSolMoCont_var1_Property);
            public object txtTotEvaMoi_var1 => GetValue(txtTotEvaMoi_var1_Property);
            public object txtAdiVapMoCont_var1 => GetValue(txtAdiVapMoCont_var1_Property);
            public object txtAdiVapTemp_var1 => GetValue(txtAdiVapTemp_var1_Property);
            public object txtDryRate_var1 => GetValue(txtDryRate_var1_Property);
            public object txtMoistRate_var1 => GetValue(txtMoistRate_var1_Property);
        }
        /// <summary>
        /// Row view model for the second grid. It has six per-row columns, all read from the same
        /// nodes as the corresponding columns of the first grid.
        /// </summary>
        public class grdProfil_GridData2_ItemTemplate : MMViewModel
        {
            //CxvViewModel Properties
            public static readonly CxvPropertyDeclaration txtLength_var2_Property = CxvPropertyDeclaration.Register(nameof(txtLength_var2), typeof(grdProfil_GridData2_ItemTemplate), new CxvVariableProperty()
            {
                DataPath = "@main.Output.LENGTH.@row"
            });
            /// <summary>
            /// Solid temperature per row, with the same path as txtSolTemp_var1.
            /// </summary>
            public static readonly CxvPropertyDeclaration txtSolTemp_var2_Property = CxvPropertyDeclaration.Register(nameof(txtSolTemp_var2), typeof(grdProfil_GridData2_ItemTemplate), new CxvVariableProperty()
            {
                DataPath = "@main.Output.SOL_TEMP.@row"
            });
            /// <summary>
            /// Solid moisture content per row.
            /// </summary>
            public static readonly CxvPropertyDeclaration txtSolMoCont_var2_Property = CxvPropertyDeclaration.Register(nameof(txtSolMoCont_var2), typeof(grdProfil_GridData2_ItemTemplate), new CxvVariableProperty()
            {
                DataPath = "@main.Output.SOL_MO_CONT.@row"
            });
            /// <summary>
            /// TOT_EV_MOI per row.
            /// </summary>
            public static readonly CxvPropertyDeclaration txtTotEvaMoi_var2_Property = CxvPropertyDeclaration.Register(nameof(txtTotEvaMoi_var2), typeof(grdProfil_GridData2_ItemTemplate), new CxvVariableProperty()
            {
                DataPath = "@main.Output.TOT_EV_MOI.@row"
            });
            /// <summary>
            /// DRYING_RATE per row.
            /// </summary>
            public static readonly CxvPropertyDeclaration txtDryRate_var2_Property = CxvPropertyDeclaration.Register(nameof(txtDryRate_var2), typeof(grdProfil_GridData2_ItemTemplate), new CxvVariableProperty()
            {
                DataPath = "@main.Output.DRYING_RATE.@row"
            });
            /// <summary>
            /// MOIST_RATE per row.
            /// </summary>
            public static readonly CxvPropertyDeclaration txtMoistRate_var2_Property = CxvPropertyDeclaration.Register(nameof(txtMoistRate_var2), typeof(grdProfil_GridData2_ItemTemplate), new CxvVariableProperty()
            {
                DataPath = "@main.Output.MOIST_RATE.@row"
            });
            public grdProfil_GridData2_ItemTemplate()
            {
            }
            public object txtLength_var2 => GetValue(txtLength_var2_Property);
            public object txtSolTemp_var2 => GetValue(txtSolTemp_var2_Property);
            public object txtSolMoCont_var2 => GetValue(txtSolMoCont_var2_Property);
            public object txtTotEvaMoi_var2 => GetValue(txtTotEvaMoi_var2_Property);
            public object txtDryRate_var2 => GetValue(txtDryRate_var2_Property);
            public object txtMoistRate_var2 => GetValue(txtMoistRate_var2_Property);
        }
        /// <summary>
        /// Row view model for the third grid. Besides three per-row columns, it declares a nested
        /// vector, so each LENGTH row produces a set of column items.
        /// </summary>
        public class grdProfil_GridData3_ItemTemplate : MMViewModel
        {
            //CxvViewModel Properties
            public static readonly CxvPropertyDeclaration txtLength_var3_Property = CxvPropertyDeclaration.Register(nameof(txtLength_var3), typeof(grdProfil_GridData3_ItemTemplate), new CxvVariableProperty()
            {
                DataPath = "@main.Output.LENGTH.@row"
            });
            /// <summary>
            /// Per-row TOP_VTEMP, with the same property name and path as in the first grid's
            /// template.
            /// </summary>
            public static readonly CxvPropertyDeclaration txtVapTemp_var2_Property = CxvPropertyDeclaration.Register(nameof(txtVapTemp_var2), typeof(grdProfil_GridData3_ItemTemplate), new CxvVariableProperty()
            {
                DataPath = "@main.Output.TOP_VTEMP.@row"
            });
            /// <summary>
            /// Per-row VAP_MO_CONT.
            /// </summary>
            public static readonly CxvPropertyDeclaration txtVapMoCont_var2_Property = CxvPropertyDeclaration.Register(nameof(txtVapMoCont_var2), typeof(grdProfil_GridData3_ItemTemplate), new CxvVariableProperty()
            {
                DataPath = "@main.Output.VAP_MO_CONT.@row"
            });
            public static readonly CxvPropertyDeclaration inner_Property = CxvPropertyDeclaration.Register(nameof(inner), typeof(grdProfil_GridData3_ItemTemplate), new CxvVectorProperty()
            {
                IndexBasis = new CxvChildCountIndexBasis()
                {
                    Name = "col",
                    DataPath = "@main.Output.PART_SIZE",
                    UseChildId = true
                },
                ItemType = typeof(grdProfil_GridData3_ItemTemplate_inner_ItemTemplate)
            });
            public static readonly CxvPropertyDeclaration DropletID_Property = CxvPropertyDeclaration.Register(nameof(DropletID), typeof(grdProfil_GridData3_ItemTemplate), new CxvVariableProperty()
            {
                DataPath = "@main.Output.PART_SIZE.@col"
            });
            /// <summary>
            /// Empty constructor.
            /// </summary>
            public grdProfil_GridData3_ItemTemplate()
            {
            }
            public object txtLength_var3 => GetValue(txtLength_var3_Property);
            public object txtVapTemp_var2 => GetValue(txtVapTemp_var2_Property);
            public object txtVapMoCont_var2 => GetValue(txtVapMoCont_var2_Property);
            /// <summary>
            /// Yields the inner vector value, whose items are
            /// grdProfil_GridData3_ItemTemplate_inner_ItemTemplate instances.
            /// </summary>
            public object inner => GetValue(inner_Property);
            public object DropletID => GetValue(DropletID_Property);
        }
        public class grdProfil_GridData3_ItemTemplate_inner_ItemTemplate : MMViewModel
        {
            //CxvViewModel Properties
            public static readonly CxvPropertyDeclaration txtDropletID_var1_Property = CxvPropertyDeclaration.Register(nameof(txtDropletID_var1), typeof(grdProfil_GridData3_ItemTemplate_inner_ItemTemplate), new CxvParameterProperty()
            {
                Parameter = "col"
            });
            /// <summary>
            /// Droplet size at the node indexed first by col and then by row.
            /// </summary>
            public static readonly CxvPropertyDeclaration txtDropletSize_var1_Property = CxvPropertyDeclaration.Register(nameof(txtDropletSize_var1), typeof(grdProfil_GridData3_ItemTemplate_inner_ItemTemplate), new CxvVariableProperty()
            {
                DataPath = "@main.Output.PART_SIZE.@col.@row"
            });
            /// <summary>
            /// Droplet velocity, using the same col-then-row ordering.
            /// </summary>
            public static readonly CxvPropertyDeclaration txtDropletVelocity_var1_Property = CxvPropertyDeclaration.Register(nameof(txtDropletVelocity_var1), typeof(grdProfil_GridData3_ItemTemplate_inner_ItemTemplate), new CxvVariableProperty()
            {
                DataPath = "@main.Output.DROPVEL.@col.@row"
            });
            /// <summary>
            /// MOISTURE per col and row. This node has no matching whole-node unit declaration on
            /// the outer class.
            /// </summary>
            public static readonly CxvPropertyDeclaration txtDropletMoisture_var1_Property = CxvPropertyDeclaration.Register(nameof(txtDropletMoisture_var1), typeof(grdProfil_GridData3_ItemTemplate_inner_ItemTemplate), new CxvVariableProperty()
            {
                DataPath = "@main.Output.MOISTURE.@col.@row"
            });
            /// <summary>
            /// Droplet temperature per col and row.
            /// </summary>
            public static readonly CxvPropertyDeclaration txtDropletTemperature_var1_Property = CxvPropertyDeclaration.Register(nameof(txtDropletTemperature_var1), typeof(grdProfil_GridData3_ItemTemplate_inner_ItemTemplate), new CxvVariableProperty()
            {
                DataPath = "@main.Output.DROP_TEMP.@col.@row"
            });
            public grdProfil_GridData3_ItemTemplate_inner_ItemTemplate()
            {
            }
            /// <summary>
            /// txtDropletID_var1 is a parameter property that reads the "col" index itself rather
            /// than a data node.
            /// </summary>
            public object txtDropletID_var1 => GetValue(txtDropletID_var1_Property);
            public object txtDropletSize_var1 => GetValue(txtDropletSize_var1_Property);
            public object txtDropletVelocity_var1 => GetValue(txtDropletVelocity_var1_Property);
            public object txtDropletMoisture_var1 => GetValue(txtDropletMoisture_var1_Property);
            public object txtDropletTemperature_var1 => GetValue(txtDropletTemperature_var1_Property);
        }
        /// <summary>
        /// Row view model for the fourth grid, with three LENGTH-indexed columns.
        /// </summary>
        public class grdProfil_GridData4_ItemTemplate : MMViewModel
        {
            //CxvViewModel Properties
            public static readonly CxvPropertyDeclaration txtLength_var4_Property = CxvPropertyDeclaration.Register(nameof(txtLength_var4), typeof(grdProfil_GridData4_ItemTemplate), new CxvVariableProperty()
            {
                DataPath = "@main.Output.LENGTH.@row"
            });
            /// <summary>
            /// Solid temperature per row.
            /// </summary>
            public static readonly CxvPropertyDeclaration txtSolTemp_var4_Property = CxvPropertyDeclaration.Register(nameof(txtSolTemp_var4), typeof(grdProfil_GridData4_ItemTemplate), new CxvVariableProperty()
            {
                DataPath = "@main.Output.SOL_TEMP.@row"
            });
            /// <summary>
            /// Solid moisture content per row.
            /// </summary>
            public static readonly CxvPropertyDeclaration txtSolMoCont_var4_Property = CxvPropertyDeclaration.Register(nameof(txtSolMoCont_var4), typeof(grdProfil_GridData4_ItemTemplate), new CxvVariableProperty()
            {
                DataPath = "@main.Output.SOL_MO_CONT.@row"
            });
            public grdProfil_GridData4_ItemTemplate()
            {
            }
            /// <summary>
            /// Getters for length, solid temperature and solid moisture content.
            /// </summary>
            public object txtLength_var4 => GetValue(txtLength_var4_Property);
            public object txtSolTemp_var4 => GetValue(txtSolTemp_var4_Property);
            public object txtSolMoCont_var4 => GetValue(txtSolMoCont_var4_Property);
        }
        /// <summary>
        /// Row view model for the fifth grid, which adds vapour temperature to the fourth grid's
        /// columns.
        /// </summary>
        public class grdProfil_GridData5_ItemTemplate : MMViewModel
        {
            //CxvViewModel Properties
            public static readonly CxvPropertyDeclaration txtLength_var5_Property = CxvPropertyDeclaration.Register(nameof(txtLength_var5), typeof(grdProfil_GridData5_ItemTemplate), new CxvVariableProperty()
            {
                DataPath = "@main.Output.LENGTH.@row"
            });
            /// <summary>
            /// VAP_TEMP per row.
            /// </summary>
            public static readonly CxvPropertyDeclaration txtVapTemp_var5_Property = CxvPropertyDeclaration.Register(nameof(txtVapTemp_var5), typeof(grdProfil_GridData5_ItemTemplate), new CxvVariableProperty()
            {
                DataPath = "@main.Output.VAP_TEMP.@row"
            });
            /// <summary>
            /// SOL_TEMP per row.
            /// </summary>
            public static readonly CxvPropertyDeclaration txtSolTemp_var5_Property = CxvPropertyDeclaration.Register(nameof(txtSolTemp_var5), typeof(grdProfil_GridData5_ItemTemplate), new CxvVariableProperty()
            {
                DataPath = "@main.Output.SOL_TEMP.@row"
            });
            /// <summary>
            /// SOL_MO_CONT per row.
            /// </summary>
            public static readonly CxvPropertyDeclaration txtSolMoCont_var5_Property = CxvPropertyDeclaration.Register(nameof(txtSolMoCont_var5), typeof(grdProfil_GridData5_ItemTemplate), new CxvVariableProperty()
            {
                DataPath = "@main.Output.SOL_MO_CONT.@row"
            });
            public grdProfil_GridData5_ItemTemplate()
            {
            }
            /// <summary>
            /// Plain GetValue getters for the four columns.
            /// </summary>
            public object txtLength_var5 => GetValue(txtLength_var5_Property);
            public object txtVapTemp_var5 => GetValue(txtVapTemp_var5_Property);
            public object txtSolTemp_var5 => GetValue(txtSolTemp_var5_Property);
            public object txtSolMoCont_var5 => GetValue(txtSolMoCont_var5_Property);
        }
        /// <summary>
        /// Row view model for the sixth grid, which swaps the fifth grid's vapour temperature for
        /// vapour moisture content.
        /// </summary>
        public class grdProfil_GridData6_ItemTemplate : MMViewModel
        {
            //CxvViewModel Properties
            public static readonly CxvPropertyDeclaration txtLength_var6_Property = CxvPropertyDeclaration.Register(nameof(txtLength_var6), typeof(grdProfil_GridData6_ItemTemplate), new CxvVariableProperty()
            {
                DataPath = "@main.Output.LENGTH.@row"
            });
            /// <summary>
            /// SOL_TEMP per row.
            /// </summary>
            public static readonly CxvPropertyDeclaration txtSolTemp_var6_Property = CxvPropertyDeclaration.Register(nameof(txtSolTemp_var6), typeof(grdProfil_GridData6_ItemTemplate), new CxvVariableProperty()
            {
                DataPath = "@main.Output.SOL_TEMP.@row"
            });
            /// <summary>
            /// VAP_MO_CONT per row, read with no converter.
            /// </summary>
            public static readonly CxvPropertyDeclaration txtVapMoCont_var6_Property = CxvPropertyDeclaration.Register(nameof(txtVapMoCont_var6), typeof(grdProfil_GridData6_ItemTemplate), new CxvVariableProperty()
            {
                DataPath = "@main.Output.VAP_MO_CONT.@row"
            });
            /// <summary>
            /// SOL_MO_CONT per row.
            /// </summary>
            public static readonly CxvPropertyDeclaration txtSolMoCont_var6_Property = CxvPropertyDeclaration.Register(nameof(txtSolMoCont_var6), typeof(grdProfil_GridData6_ItemTemplate), new CxvVariableProperty()
            {
                DataPath = "@main.Output.SOL_MO_CONT.@row"
            });
            public grdProfil_GridData6_ItemTemplate()
            {
            }
            /// <summary>
            /// Plain GetValue getters for the four columns.
            /// </summary>
            public object txtLength_var6 => GetValue(txtLength_var6_Property);
            public object txtSolTemp_var6 => GetValue(txtSolTemp_var6_Property);
            public object txtVapMoCont_var6 => GetValue(txtVapMoCont_var6_Property);
            public object txtSolMoCont_var6 => GetValue(txtSolMoCont_var6_Property);
        }
        /// <summary>
        /// Row view model for the TIME-indexed grid. Of its ten columns, seven pass through
        /// SmallValueToZeroConverter. Time, vapour temperature and solid temperature are read with
        /// no converter. The same nodes appear in the first grid without any converter.
        /// </summary>
        public class grdProfil_GridData8_ItemTemplate : MMViewModel
        {
            //CxvViewModel Properties
            public static readonly CxvPropertyDeclaration txtTime_var1_Property = CxvPropertyDeclaration.Register(nameof(txtTime_var1), typeof(grdProfil_GridData8_ItemTemplate), new CxvVariableProperty()
            {
                DataPath = "@main.Output.TIME.@row"
            });
            /// <summary>
            /// VAP_TEMP per row, read as it is.
            /// </summary>
            public static readonly CxvPropertyDeclaration txtVapTemp_var8_Property = CxvPropertyDeclaration.Register(nameof(txtVapTemp_var8), typeof(grdProfil_GridData8_ItemTemplate), new CxvVariableProperty()
            {
                DataPath = "@main.Output.VAP_TEMP.@row"
            });
            /// <summary>
            /// SOL_TEMP per row, read as it is.
            /// </summary>
            public static readonly CxvPropertyDeclaration txtSolTemp_var8_Property = CxvPropertyDeclaration.Register(nameof(txtSolTemp_var8), typeof(grdProfil_GridData8_ItemTemplate), new CxvVariableProperty()
            {
                DataPath = "@main.Output.SOL_TEMP.@row"
            });
            /// <summary>
            /// First of the seven columns here that name SmallValueToZeroConverter as the converter
            /// type on the declaration.
            /// </summary>
            public static readonly CxvPropertyDeclaration txtVapMoCont_var8_Property = CxvPropertyDeclaration.Register(nameof(txtVapMoCont_var8), typeof(grdProfil_GridData8_ItemTemplate), new CxvVariableProperty()
            {
                DataPath = "@main.Output.VAP_MO_CONT.@row",
                Converter=typeof(SmallValueToZeroConverter)
            });
            /// <summary>
            /// SOL_MO_CONT per row through the converter.
            /// </summary>
            public static readonly CxvPropertyDeclaration txtSolMoCont_var8_Property = CxvPropertyDeclaration.Register(nameof(txtSolMoCont_var8), typeof(grdProfil_GridData8_ItemTemplate), new CxvVariableProperty()
            {
                DataPath = "@main.Output.SOL_MO_CONT.@row",
                Converter=typeof(SmallValueToZeroConverter)
            });
            /// <summary>
            /// TOT_EV_MOI per row through the converter.
            /// </summary>
            public static readonly CxvPropertyDeclaration txtTotEvaMoi_var8_Property = CxvPropertyDeclaration.Register(nameof(txtTotEvaMoi_var8), typeof(grdProfil_GridData8_ItemTemplate), new CxvVariableProperty()
            {
                DataPath = "@main.Output.TOT_EV_MOI.@row",
                Converter=typeof(SmallValueToZeroConverter)
            });
            /// <summary>
            /// AD_V_M_CONT per row through the converter.
            /// </summary>
            public static readonly CxvPropertyDeclaration txtAdiVapMoCont_var8_Property = CxvPropertyDeclaration.Register(nameof(txtAdiVapMoCont_var8), typeof(grdProfil_GridData8_ItemTemplate), new CxvVariableProperty()
            {
                DataPath = "@main.Output.AD_V_M_CONT.@row",
                Converter=typeof(SmallValueToZeroConverter)
            });
            /// <summary>
            /// AD_V_TEMP per row through the converter.
            /// </summary>
            public static readonly CxvPropertyDeclaration txtAdiVapTemp_var8_Property = CxvPropertyDeclaration.Register(nameof(txtAdiVapTemp_var8), typeof(grdProfil_GridData8_ItemTemplate), new CxvVariableProperty()
            {
                DataPath = "@main.Output.AD_V_TEMP.@row",
                Converter=typeof(SmallValueToZeroConverter)
            });
            /// <summary>
            /// DRYING_RATE per row through the converter.
            /// </summary>
            public static readonly CxvPropertyDeclaration txtDryRate_var8_Property = CxvPropertyDeclaration.Register(nameof(txtDryRate_var8), typeof(grdProfil_GridData8_ItemTemplate), new CxvVariableProperty()
            {
                DataPath = "@main.Output.DRYING_RATE.@row",
                Converter=typeof(SmallValueToZeroConverter)
            });
            /// <summary>
            /// MOIST_RATE per row through the converter, the last converted column.
            /// </summary>
            public static readonly CxvPropertyDeclaration txtMoistRate_var8_Property = CxvPropertyDeclaration.Register(nameof(txtMoistRate_var8), typeof(grdProfil_GridData8_ItemTemplate), new CxvVariableProperty()
            {
                DataPath = "@main.Output.MOIST_RATE.@row",
                Converter=typeof(SmallValueToZeroConverter)
            });
            public grdProfil_GridData8_ItemTemplate()
            {
            }
            /// <summary>
            /// The time value comes from the same TIME node whose children set this grid's row
            /// count.
            /// </summary>
            public object txtTime_var1 => GetValue(txtTime_var1_Property);
            public object txtVapTemp_var8 => GetValue(txtVapTemp_var8_Property);
            public object txtSolTemp_var8 => GetValue(txtSolTemp_var8_Property);
            public object txtVapMoCont_var8 => GetValue(txtVapMoCont_var8_Property);
            public object txtSolMoCont_var8 => GetValue(txtSolMoCont_var8_Property);
            public object txtTotEvaMoi_var8 => GetValue(txtTotEvaMoi_var8_Property);
            public object txtAdiVapMoCont_var8 => GetValue(txtAdiVapMoCont_var8_Property);
            public object txtAdiVapTemp_var8 => GetValue(txtAdiVapTemp_var8_Property);
            public object txtDryRate_var8 => GetValue(txtDryRate_var8_Property);
            public object txtMoistRate_var8 => GetValue(txtMoistRate_var8_Property);
        }
    }
}
