/*
 * Describes the Petrofrac stream setup view model as two grids, inlet and outlet. The static
 * constructor registers each grid as a vector property. Its row count comes from the children at a
 * data path, and its index basis is named "y". Each grid's row type is a nested template. The
 * template's static constructor registers per-row properties whose data paths end in ".@y", the
 * same name given to the index basis. All row properties in a template are enabled by one shared
 * logical-test path, LCFEEDS for inlet rows and LCPRODS for outlet rows.
 */
using System;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.Blocks.Petrofrac
{
    public class MMPetrofrac_Setup_Stream_ViewModel : MMTabPageViewModel
    {
        /// <summary>
        /// Declaration for the inlet grid, assigned once in the static constructor and read by the
        /// getter below.
        /// </summary>
        public static readonly CxvPropertyDeclaration grdInlet_GridData_Property;
        public static readonly CxvPropertyDeclaration grdOutlet_GridData_Property;
        /// <summary>
        /// The getter only returns GetValue. This class defines no setter, so row contents come
        /// from the registered vector property.
        /// </summary>
        public object grdInlet_GridData
        {
            get { return GetValue(grdInlet_GridData_Property); }
        }
        public object grdOutlet_GridData
        {
            get { return GetValue(grdOutlet_GridData_Property); }
        }

        public MMPetrofrac_Setup_Stream_ViewModel()
        {
        }

        /// <summary>
        /// Runs once, before the first use of the type. Writing typeof for a row template here does
        /// not by itself run that template's static constructor.
        /// </summary>
        static MMPetrofrac_Setup_Stream_ViewModel()
        {
            // Inlet rows are counted from the children of FEED_STAGE, and outlet rows from those
            // of PROD_STAGE.
            grdInlet_GridData_Property = CxvPropertyDeclaration.Register("grdInlet_GridData", typeof(MMPetrofrac_Setup_Stream_ViewModel),
                CreateGridProperty(typeof(grdInlet_GridData_ItemTemplate), "@main.Input.FEED_STAGE"));
            grdOutlet_GridData_Property = CxvPropertyDeclaration.Register("grdOutlet_GridData", typeof(MMPetrofrac_Setup_Stream_ViewModel),
                CreateGridProperty(typeof(grdOutlet_GridData_ItemTemplate), "@main.Input.PROD_STAGE"));
        }

        /// <summary>
        /// Builds a vector property whose items are itemType. Its row count comes from a
        /// child-count basis at dataPath, with UseChildId set to true.
        /// </summary>
        private static CxvVectorProperty CreateGridProperty(Type itemType, string dataPath)
        {
            CxvVectorProperty property = new CxvVectorProperty { ItemType = itemType };
            CxvChildCountIndexBasis basis = new CxvChildCountIndexBasis { DataPath = dataPath, UseChildId = true };
            // Every grid built here names its basis "y". The row paths in both templates refer to
            // "@y", so renaming it here would leave those paths pointing at a name that no longer
            // exists.
            basis.Name = "y";
            property.IndexBasis = basis;
            return property;
        }

        /// <summary>
        /// Builds one option that writes a single variable. For example, the inlet "Furnace"
        /// option, with value cboCon_MultiMapOption_3, sets cboCon_var1 to "FURNACE". The display
        /// text is given both literally and as a resource key.
        /// </summary>
        private static CxvMultiMapOption CreateOption(string display, string resourceKey, string optionValue, string variable, string variableValue)
        {
            CxvMultiMapOption option = new CxvMultiMapOption { Display = display, DisplayResourceKey = resourceKey, Value = optionValue };
            option.Values.Add(new CxvMultiMapValue { Variable = variable, Value = variableValue });
            return option;
        }

        /// <summary>
        /// Row type of the inlet grid, with three properties that all read FEED_STAGE or
        /// FEED_CONVEN entries for row y.
        /// </summary>
        public class grdInlet_GridData_ItemTemplate : MMViewModel
        {
            public static readonly CxvPropertyDeclaration spnFEED_STAGE_var1_Property;
            public static readonly CxvPropertyDeclaration cboCon_MultiMap_Property;
            public static readonly CxvPropertyDeclaration txtFEED_STAGE_var1_Property;
            public object spnFEED_STAGE_var1
            {
                get { return GetValue(spnFEED_STAGE_var1_Property); }
            }
            public object cboCon_MultiMap
            {
                get { return GetValue(cboCon_MultiMap_Property); }
            }
            public object txtFEED_STAGE_var1
            {
                get { return GetValue(txtFEED_STAGE_var1_Property); }
            }

            public grdInlet_GridData_ItemTemplate()
            {
            }

            static grdInlet_GridData_ItemTemplate()
            {
                // Each property gets its own CxvLogicalTest built from this path, so every control
                // in a row is enabled by the same test.
                const string enabledPath = "@main.CC Nodes.LCFEEDS";
                Type owner = typeof(grdInlet_GridData_ItemTemplate);

                // spnFEED_STAGE_var1 and txtFEED_STAGE_var1 both read FEED_STAGE.@y. They differ
                // only in how the value is exposed.
                CxvVariableProperty stage = new CxvVariableProperty { DataPath = "@main.Input.FEED_STAGE.@y" };
                stage.IsEnabledCondition = new CxvLogicalTest { DataPath = enabledPath };
                spnFEED_STAGE_var1_Property = CxvPropertyDeclaration.Register("spnFEED_STAGE_var1", owner, stage);

                CxvMultiMapProperty convention = new CxvMultiMapProperty();
                // One mapped variable, cboCon_var1, bound to FEED_CONVEN for the row. Each option
                // below writes one value to it.
                convention.Variables.Add(new CxvMultiMapVariable { Name = "cboCon_var1", DataPath = "@main.Input.FEED_CONVEN.@y" });
                convention.Options.Add(CreateOption("Above-Stage", "MMPetrofrac_Setup_Stream_ViewModel__CxvMultiMapOption_Display_Above_Stage", "cboCon_MultiMapOption_1", "cboCon_var1", "ABOVE-STAGE"));
                convention.Options.Add(CreateOption("On-Stage", "MMPetrofrac_Setup_Stream_ViewModel__CxvMultiMapOption_Display_On_Stage", "cboCon_MultiMapOption_2", "cboCon_var1", "ON-STAGE"));
                convention.Options.Add(CreateOption("Furnace", "MMPetrofrac_Setup_Stream_ViewModel__CxvMultiMapOption_Display_Furnace", "cboCon_MultiMapOption_3", "cboCon_var1", "FURNACE"));
                // The displayed text and the stored value differ here: "Vapor" stores
                // "ON-STAGE-VAP" and "Liquid" stores "ON-STAGE-LIQ".
                convention.Options.Add(CreateOption("Vapor", "MMPetrofrac_Setup_Stream_ViewModel__CxvMultiMapOption_Display_Vapor", "cboCon_MultiMapOption_4", "cboCon_var1", "ON-STAGE-VAP"));
                convention.Options.Add(CreateOption("Liquid", "MMPetrofrac_Setup_Stream_ViewModel__CxvMultiMapOption_Display_Liquid", "cboCon_MultiMapOption_5", "cboCon_var1", "ON-STAGE-LIQ"));
                convention.IsEnabledCondition = new CxvLogicalTest { DataPath = enabledPath };
                cboCon_MultiMap_Property = CxvPropertyDeclaration.Register("cboCon_MultiMap", owner, convention);

                // Exposes the stage value as a string displayed in upper case.
                CxvVariableProperty stageText = new CxvVariableProperty
                {
                    ExposeAs = CxvVariableTypeCode.String,
                    DataPath = "@main.Input.FEED_STAGE.@y",
                    DisplayedCase = CxsDisplayedCase.Upper
                };
                stageText.IsEnabledCondition = new CxvLogicalTest { DataPath = enabledPath };
                txtFEED_STAGE_var1_Property = CxvPropertyDeclaration.Register("txtFEED_STAGE_var1", owner, stageText);
            }
        }
        /// <summary>
        /// Row type of the outlet grid, with four properties that all read PROD_* entries for row y
        /// and share the LCPRODS enable test.
        /// </summary>
        public class grdOutlet_GridData_ItemTemplate : MMViewModel
        {
            public static readonly CxvPropertyDeclaration spnPROD_STAGE_var1_Property;
            public static readonly CxvPropertyDeclaration lbtuBasis_var1_Property;
            public static readonly CxvPropertyDeclaration cboPhase_MultiMap_Property;
            public static readonly CxvPropertyDeclaration txtPROD_STAGE_var1_Property;
            public object spnPROD_STAGE_var1
            {
                get { return GetValue(spnPROD_STAGE_var1_Property); }
            }
            public object lbtuBasis_var1
            {
                get { return GetValue(lbtuBasis_var1_Property); }
            }
            public object cboPhase_MultiMap
            {
                get { return GetValue(cboPhase_MultiMap_Property); }
            }
            public object txtPROD_STAGE_var1
            {
                get { return GetValue(txtPROD_STAGE_var1_Property); }
            }

            public grdOutlet_GridData_ItemTemplate()
            {
            }

            static grdOutlet_GridData_ItemTemplate()
            {
                const string enabledPath = "@main.CC Nodes.LCPRODS";
                Type owner = typeof(grdOutlet_GridData_ItemTemplate);

                CxvVariableProperty stage = new CxvVariableProperty { DataPath = "@main.Input.PROD_STAGE.@y" };
                stage.IsEnabledCondition = new CxvLogicalTest { DataPath = enabledPath };
                spnPROD_STAGE_var1_Property = CxvPropertyDeclaration.Register("spnPROD_STAGE_var1", owner, stage);

                // The flow value for row y is paired with that row's entry in FLOW_BASIS through
                // BasisPath.
                CxvVariableProperty flow = new CxvVariableProperty { DataPath = "@main.Input.PROD_FLOW.@y", BasisPath = "@main.Input.FLOW_BASIS.@y" };
                flow.IsEnabledCondition = new CxvLogicalTest { DataPath = enabledPath };
                lbtuBasis_var1_Property = CxvPropertyDeclaration.Register("lbtuBasis_var1", owner, flow);

                CxvMultiMapProperty phase = new CxvMultiMapProperty();
                // cboPhase_var1 receives short codes. For example, "Total vapor" stores "TV" and
                // "Free water" stores "W".
                phase.Variables.Add(new CxvMultiMapVariable { Name = "cboPhase_var1", DataPath = "@main.Input.PROD_PHASE.@y" });
                // The resource keys for Liquid and Vapor carry a "_1" suffix. This keeps them
                // distinct from the inlet keys that have the same display text.
                phase.Options.Add(CreateOption("Liquid", "MMPetrofrac_Setup_Stream_ViewModel__CxvMultiMapOption_Display_Liquid_1", "cboPhase_MultiMapOption_1", "cboPhase_var1", "L"));
                phase.Options.Add(CreateOption("Free water", "MMPetrofrac_Setup_Stream_ViewModel__CxvMultiMapOption_Display_Free_water", "cboPhase_MultiMapOption_2", "cboPhase_var1", "W"));
                phase.Options.Add(CreateOption("Vapor", "MMPetrofrac_Setup_Stream_ViewModel__CxvMultiMapOption_Display_Vapor_1", "cboPhase_MultiMapOption_3", "cboPhase_var1", "V"));
                phase.Options.Add(CreateOption("Total liquid", "MMPetrofrac_Setup_Stream_ViewModel__CxvMultiMapOption_Display_Total_liquid", "cboPhase_MultiMapOption_4", "cboPhase_var1", "TL"));
                phase.Options.Add(CreateOption("Total vapor", "MMPetrofrac_Setup_Stream_ViewModel__CxvMultiMapOption_Display_Total_vapor", "cboPhase_MultiMapOption_5", "cboPhase_var1", "TV"));
                phase.IsEnabledCondition = new CxvLogicalTest { DataPath = enabledPath };
                cboPhase_MultiMap_Property = CxvPropertyDeclaration.Register("cboPhase_MultiMap", owner, phase);

                // Reads the same PROD_STAGE.@y value as spnPROD_STAGE_var1, exposed as an
                // upper-case string.
                CxvVariableProperty stageText = new CxvVariableProperty
                {
                    ExposeAs = CxvVariableTypeCode.String,
                    DataPath = "@main.Input.PROD_STAGE.@y",
                    DisplayedCase = CxsDisplayedCase.Upper
                };
                stageText.IsEnabledCondition = new CxvLogicalTest { DataPath = enabledPath };
                txtPROD_STAGE_var1_Property = CxvPropertyDeclaration.Register("txtPROD_STAGE_var1", owner, stageText);
            }
        }
    }
}
