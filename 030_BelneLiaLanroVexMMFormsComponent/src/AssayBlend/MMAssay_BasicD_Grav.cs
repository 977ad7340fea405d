/*
 * Defines the view model for a tab page that shows gravity curve data in one of three forms
 * (specific gravity, API gravity or UOPK), plus the page that uses it. A static constructor
 * registers each top-level property declaration once for the type, and each instance property only
 * reads its declaration through GetValue. The curve-type selector is tied to @main.Input.GRAVTYPE,
 * and three group boxes show or hide by their own CC Nodes flags. Three grids take their rows from
 * the child count of a MID_ input node, and nested item templates bind each row's two columns
 * through the @y index.
 */
using System;
using System.Runtime.InteropServices;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.Components.AssayBlend
{
    public class MMAssay_BasicD_Grav_ViewModel : MMTabPageViewModel
    {
        /// <summary>
        /// These fields have no initializers and are assigned only in the static constructor below.
        /// C# runs that constructor before any static member or instance is used, so the getters
        /// never read an unset declaration.
        /// </summary>
        public static readonly CxvPropertyDeclaration ogrType_MultiMap_Property;
        public static readonly CxvPropertyDeclaration fraAPIGrav_state_Property;
        public static readonly CxvPropertyDeclaration grdAPI_GridData_Property;
        public static readonly CxvPropertyDeclaration fraSpecGrav_state_Property;
        public static readonly CxvPropertyDeclaration grdSG_GridData_Property;
        public static readonly CxvPropertyDeclaration fraUOPK_state_Property;
        public static readonly CxvPropertyDeclaration grdUOPK_GridData_Property;
        public static readonly CxvPropertyDeclaration lbtuAPIBulk_API_Property;
        public static readonly CxvPropertyDeclaration lbtuGSBulk_var1_Property;

        /// <summary>
        /// Each getter below returns GetValue for its matching declaration. All of them are
        /// read-only, and nothing in this class sets the values.
        /// </summary>
        public object ogrType_MultiMap
        {
            get { return GetValue(ogrType_MultiMap_Property); }
        }

        public object fraAPIGrav_state
        {
            get { return GetValue(fraAPIGrav_state_Property); }
        }

        public object grdAPI_GridData
        {
            get { return GetValue(grdAPI_GridData_Property); }
        }

        public object fraSpecGrav_state
        {
            get { return GetValue(fraSpecGrav_state_Property); }
        }

        public object grdSG_GridData
        {
            get { return GetValue(grdSG_GridData_Property); }
        }

        public object fraUOPK_state
        {
            get { return GetValue(fraUOPK_state_Property); }
        }

        public object grdUOPK_GridData
        {
            get { return GetValue(grdUOPK_GridData_Property); }
        }

        public object lbtuAPIBulk_API
        {
            get { return GetValue(lbtuAPIBulk_API_Property); }
        }

        public object lbtuGSBulk_var1
        {
            get { return GetValue(lbtuGSBulk_var1_Property); }
        }

        public MMAssay_BasicD_Grav_ViewModel()
        {
        }

        static MMAssay_BasicD_Grav_ViewModel()
        {
            // ownerType ties every registration in this constructor to this class. The nested item
            // templates register against their own types instead.
            Type ownerType = typeof(MMAssay_BasicD_Grav_ViewModel);

            // The multimap holds one variable, ogrType_curvetype, stored at @main.Input.GRAVTYPE.
            // Each of its three options maps that variable to its own code. For example, the "API
            // gravity" option, whose value is ogrType_MultiMapOption_2, carries the code "API".
            var curveType = new CxvMultiMapProperty();
            curveType.Variables.Add(new CxvMultiMapVariable { Name = "ogrType_curvetype", DataPath = "@main.Input.GRAVTYPE" });
            curveType.Options.Add(CreateCurveTypeOption("Specific gravity", "MMAssay_BasicD_Grav_ViewModel__CxvMultiMapOption_Display_Specific_gravity", "ogrType_MultiMapOption_1", "GRAV"));
            curveType.Options.Add(CreateCurveTypeOption("API gravity", "MMAssay_BasicD_Grav_ViewModel__CxvMultiMapOption_Display_API_gravity", "ogrType_MultiMapOption_2", "API"));
            curveType.Options.Add(CreateCurveTypeOption("UOPK", "MMAssay_BasicD_Grav_ViewModel__CxvMultiMapOption_Display_UOPK", "ogrType_MultiMapOption_3", "UOPK"));
            ogrType_MultiMap_Property = CxvPropertyDeclaration.Register("ogrType_MultiMap", ownerType, curveType);

            // Each box has its own flag: the API box follows GRAVTYPEB, the specific-gravity box
            // follows GRAVTYPEA and the UOPK box follows GRAVTYPEC. These flags are read from CC
            // Nodes and are not derived from GRAVTYPE here, so nothing in this class keeps them in
            // step with the selector.
            fraAPIGrav_state_Property = CxvPropertyDeclaration.Register("fraAPIGrav_state", ownerType, new CxvGroupBoxProperty
            {
                IsVisibleCondition = new CxvLogicalTest { DataPath = "@main.CC Nodes.GRAVTYPEB" }
            });
            grdAPI_GridData_Property = CxvPropertyDeclaration.Register("grdAPI_GridData", ownerType,
                CreateGrid(typeof(grdAPI_GridData_ItemTemplate), "@main.Input.MID_API"));

            fraSpecGrav_state_Property = CxvPropertyDeclaration.Register("fraSpecGrav_state", ownerType, new CxvGroupBoxProperty
            {
                IsVisibleCondition = new CxvLogicalTest { DataPath = "@main.CC Nodes.GRAVTYPEA" }
            });
            grdSG_GridData_Property = CxvPropertyDeclaration.Register("grdSG_GridData", ownerType,
                CreateGrid(typeof(grdSG_GridData_ItemTemplate), "@main.Input.MID_GRAV"));

            // Only the UOPK box also has an enabled condition (UOPKENABLE), so its visibility and
            // its enabled state come from separate flags.
            fraUOPK_state_Property = CxvPropertyDeclaration.Register("fraUOPK_state", ownerType, new CxvGroupBoxProperty
            {
                IsEnabledCondition = new CxvLogicalTest { DataPath = "@main.CC Nodes.UOPKENABLE" },
                IsVisibleCondition = new CxvLogicalTest { DataPath = "@main.CC Nodes.GRAVTYPEC" }
            });
            grdUOPK_GridData_Property = CxvPropertyDeclaration.Register("grdUOPK_GridData", ownerType,
                CreateGrid(typeof(grdUOPK_GridData_ItemTemplate), "@main.Input.MID_UOPK"));

            // Both bulk values are single bindings marked IsReadOnly, which sets them apart from
            // the grid columns, none of which set that flag.
            lbtuAPIBulk_API_Property = CxvPropertyDeclaration.Register("lbtuAPIBulk_API", ownerType,
                new CxvVariableProperty { DataPath = "@main.Input.API", IsReadOnly = true });
            lbtuGSBulk_var1_Property = CxvPropertyDeclaration.Register("lbtuGSBulk_var1", ownerType,
                new CxvVariableProperty { DataPath = "@main.Input.GRAV", IsReadOnly = true });
        }

        /// <summary>
        /// Builds one selector option: Display and DisplayResourceKey give its label, and Value
        /// names the option. Its single Values entry maps ogrType_curvetype to curveType. That
        /// variable name must match the one added to curveType.Variables in the static constructor,
        /// or the option maps to a variable the multimap does not hold.
        /// </summary>
        private static CxvMultiMapOption CreateCurveTypeOption(string display, string displayResourceKey, string optionValue, string curveType)
        {
            var option = new CxvMultiMapOption
            {
                Display = display,
                DisplayResourceKey = displayResourceKey,
                Value = optionValue
            };
            option.Values.Add(new CxvMultiMapValue { Variable = "ogrType_curvetype", Value = curveType });
            return option;
        }

        private static CxvVectorProperty CreateGrid(Type itemType, string dataPath)
        {
            return new CxvVectorProperty
            {
                ItemType = itemType,
                IndexBasis = new CxvChildCountIndexBasis { DataPath = dataPath, UseChildId = true, Name = "y" }
            };
        }

        /// <summary>
        /// Row model for the API grid. Its declarations are registered in field initializers, so
        /// they exist once this nested type is first used. Both columns read the same MID_API
        /// child; the second differs only by ExposeAs set to IdAsReal.
        /// </summary>
        public class grdAPI_GridData_ItemTemplate : MMViewModel
        {
            public static readonly CxvPropertyDeclaration txtAPI_APICURVE_Property = CxvPropertyDeclaration.Register(
                "txtAPI_APICURVE", typeof(grdAPI_GridData_ItemTemplate),
                new CxvVariableProperty { DataPath = "@main.Input.MID_API.@y" });

            public static readonly CxvPropertyDeclaration txtAPIPctDist_PctDist_Property = CxvPropertyDeclaration.Register(
                "txtAPIPctDist_PctDist", typeof(grdAPI_GridData_ItemTemplate),
                new CxvVariableProperty { ExposeAs = CxvVariableTypeCode.IdAsReal, DataPath = "@main.Input.MID_API.@y" });

            public object txtAPI_APICURVE
            {
                get { return GetValue(txtAPI_APICURVE_Property); }
            }

            public object txtAPIPctDist_PctDist
            {
                get { return GetValue(txtAPIPctDist_PctDist_Property); }
            }

            public grdAPI_GridData_ItemTemplate()
            {
            }
        }

        /// <summary>
        /// Row model for the specific-gravity grid, laid out the same way as the API row but over
        /// MID_GRAV.
        /// </summary>
        public class grdSG_GridData_ItemTemplate : MMViewModel
        {
            public static readonly CxvPropertyDeclaration txtSGvalue_var1_Property = CxvPropertyDeclaration.Register(
                "txtSGvalue_var1", typeof(grdSG_GridData_ItemTemplate),
                new CxvVariableProperty { DataPath = "@main.Input.MID_GRAV.@y" });

            public static readonly CxvPropertyDeclaration txtSGMidDist_var1_Property = CxvPropertyDeclaration.Register(
                "txtSGMidDist_var1", typeof(grdSG_GridData_ItemTemplate),
                new CxvVariableProperty { ExposeAs = CxvVariableTypeCode.IdAsReal, DataPath = "@main.Input.MID_GRAV.@y" });

            public object txtSGvalue_var1
            {
                get { return GetValue(txtSGvalue_var1_Property); }
            }

            public object txtSGMidDist_var1
            {
                get { return GetValue(txtSGMidDist_var1_Property); }
            }

            public grdSG_GridData_ItemTemplate()
            {
            }
        }

        /// <summary>
        /// Row model for the UOPK grid, laid out the same way again but over MID_UOPK.
        /// </summary>
        public class grdUOPK_GridData_ItemTemplate : MMViewModel
        {
            public static readonly CxvPropertyDeclaration txtUOPK_UOPK_Property = CxvPropertyDeclaration.Register(
                "txtUOPK_UOPK", typeof(grdUOPK_GridData_ItemTemplate),
                new CxvVariableProperty { DataPath = "@main.Input.MID_UOPK.@y" });

            public static readonly CxvPropertyDeclaration txtUOPKPctDist_MidPct_Property = CxvPropertyDeclaration.Register(
                "txtUOPKPctDist_MidPct", typeof(grdUOPK_GridData_ItemTemplate),
                new CxvVariableProperty { ExposeAs = CxvVariableTypeCode.IdAsReal, DataPath = "@main.Input.MID_UOPK.@y" });

            public object txtUOPK_UOPK
            {
                get { return GetValue(txtUOPK_UOPK_Property); }
            }

            public object txtUOPKPctDist_MidPct
            {
                get { return GetValue(txtUOPKPctDist_MidPct_Property); }
            }

            public grdUOPK_GridData_ItemTemplate()
            {
            }
        }
    }

    [ProgId("MMAssay.MMAssay_BasicD_Grav")]
    public partial class MMAssay_BasicD_Grav : MMTabPage
    {
        /// <summary>
        /// ViewModelType is assigned first, so it is already set while InitializeComponent runs.
        /// The ProgId attribute exposes the page to COM under that name.
        /// </summary>
        public MMAssay_BasicD_Grav()
        {
            ViewModelType = typeof(MMAssay_BasicD_Grav_ViewModel);
            InitializeComponent();
        }
    }
}
