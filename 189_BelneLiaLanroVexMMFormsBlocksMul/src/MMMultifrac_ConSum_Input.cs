/*
 * Drives an input grid in which each row edits one indexed entry across several parallel Input
 * lists of a parent object. On its initial update the view model resolves a parameter named
 * thismain to the node two @parent steps above @main. Every row path is written against @thismain,
 * so the grid depends on that resolution. The vector property builds rows from the nested item
 * template, taking the index x from the children of @thismain.Input.SOURCE_COL, and each row
 * property ends its path in @x. The tab page only selects this view model and builds its markup.
 */
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.Localization;
using BelneLia.LanroVex.MMControls;
using System.Runtime.InteropServices;

namespace BelneLia.LanroVex.MMForms.Blocks.Multifrac
{
    public class MMMultifrac_ConSum_Input_ViewModel : MMTabPageViewModel
    {
        #region CxViewModel Properties

        public static readonly CxvPropertyDeclaration Thismain_var_Property = CxvPropertyDeclaration.Register(
             "Thismain_var"
            ,typeof(MMMultifrac_ConSum_Input_ViewModel)
            ,new CxvParameterProperty()
            {
            Parameter = "thismain"}
             );

        public object Thismain_var
        {
            get { return GetValue(Thismain_var_Property); }
        }


        protected override void OnUpdateData()
        {
            if(IsInitialUpdate)
            {
                ResolveUpdateParameter("thismain", ExpandDataPath("@main.@parent.@parent"));
            }
            base.OnUpdateData();
        }

        #region grdInput_GridData_ItemTemplate Definition


        public class grdInput_GridData_ItemTemplate : MMViewModel
        {
            #region CxViewModel Properties

            /// <summary>
            /// Outlet and inlet stream entries are both exposed with CxvVariableTypeCode.Index,
            /// unlike the plain text fields further down.
            /// </summary>
            public static readonly CxvPropertyDeclaration cboOutlet_var1_Property = CxvPropertyDeclaration.Register(
                 "cboOutlet_var1"
                ,typeof(MMMultifrac_ConSum_Input_ViewModel.grdInput_GridData_ItemTemplate)
                ,new CxvVariableProperty()
                {
                ExposeAs = CxvVariableTypeCode.Index,
                DataPath = "@thismain.Input.QSTREAM_OUT.@x"}
                 );

            public object cboOutlet_var1
            {
                get { return GetValue(cboOutlet_var1_Property); }
            }


            public static readonly CxvPropertyDeclaration cboInlet_var1_Property = CxvPropertyDeclaration.Register(
                 "cboInlet_var1"
                ,typeof(MMMultifrac_ConSum_Input_ViewModel.grdInput_GridData_ItemTemplate)
                ,new CxvVariableProperty()
                {
                ExposeAs = CxvVariableTypeCode.Index,
                DataPath = "@thismain.Input.QSTREAM_IN.@x"}
                 );

            public object cboInlet_var1
            {
                get { return GetValue(cboInlet_var1_Property); }
            }


            /// <summary>
            /// Specification choice over four options, each pairing a display text with a
            /// localization key and its own data path. Only the Flow option also names a BasisPath,
            /// CSFLOW_BASIS, beside its value path BASIS_CSFLOW. Count is set to 2 while four
            /// options are listed.
            /// </summary>
            public static readonly CxvPropertyDeclaration Spec1_Property = CxvPropertyDeclaration.Register(
                 "Spec1"
                ,typeof(MMMultifrac_ConSum_Input_ViewModel.grdInput_GridData_ItemTemplate)
                ,new CxvSpecProperty()
                {
                Options =
                {
            new CxvSpecOption()
            {
            Display = "Flow ",
            DisplayResourceKey = "MMMultifrac_ConSum_Input_ViewModel__CxvSpecOption_Display_Flow",
            DataPath = "@thismain.Input.BASIS_CSFLOW.@x",
            BasisPath = "@thismain.Input.CSFLOW_BASIS.@x"
            },
            new CxvSpecOption()
            {
            Display = "Temperature",
            DisplayResourceKey = "MMMultifrac_ConSum_Input_ViewModel__CxvSpecOption_Display_Temperature",
            DataPath = "@thismain.Input.CS_TEMP.@x"
            },
            new CxvSpecOption()
            {
            Display = "Temp change",
            DisplayResourceKey = "MMMultifrac_ConSum_Input_ViewModel__CxvSpecOption_Display_Temp_change",
            DataPath = "@thismain.Input.CS_DELT.@x"
            },
            new CxvSpecOption()
            {
            Display = "Heat duty",
            DisplayResourceKey = "MMMultifrac_ConSum_Input_ViewModel__CxvSpecOption_Display_Heat_duty",
            DataPath = "@thismain.Input.CS_DUTY.@x"
            }
        },
                Count = 2}
                 );

            public object Spec1
            {
                get { return GetValue(Spec1_Property); }
            }


            /// <summary>
            /// Maps the phase combo box onto one variable, CS_PHASE at row x. The Liquid option
            /// pairs with the value L and Vapor with V, so a row whose CS_PHASE holds V matches the
            /// Vapor option.
            /// </summary>
            public static readonly CxvPropertyDeclaration MMComboBox1_MultiMap_Property = CxvPropertyDeclaration.Register(
                 "MMComboBox1_MultiMap"
                ,typeof(MMMultifrac_ConSum_Input_ViewModel.grdInput_GridData_ItemTemplate)
                ,new CxvMultiMapProperty()
                {
                Variables =
                {
            new CxvMultiMapVariable()
            {
            Name = "MMComboBox1_var1",
            DataPath = "@thismain.Input.CS_PHASE.@x"
            }
        },

                Options =
                {
            new CxvMultiMapOption()
            {
            Display = "Liquid",
            DisplayResourceKey = "MMMultifrac_ConSum_Input_ViewModel__CxvMultiMapOption_Display_Liquid",
            Value = "MMComboBox1_MultiMapOption_1",
            Values =
            {
            new CxvMultiMapValue()
            {
            Variable = "MMComboBox1_var1",
            Value = "L"
            }
            }
            },
            new CxvMultiMapOption()
            {
            Display = "Vapor",
            DisplayResourceKey = "MMMultifrac_ConSum_Input_ViewModel__CxvMultiMapOption_Display_Vapor",
            Value = "MMComboBox1_MultiMapOption_2",
            Values =
            {
            new CxvMultiMapValue()
            {
            Variable = "MMComboBox1_var1",
            Value = "V"
            }
            }
            }
        }
                }
                 );

            public object MMComboBox1_MultiMap
            {
                get { return GetValue(MMComboBox1_MultiMap_Property); }
            }


            /// <summary>
            /// The text-box names here do not follow their paths: this one binds DEST_STAGE, the
            /// next SOURCE_STAGE, then DEST_COL; go by the DataPath when changing them.
            /// </summary>
            public static readonly CxvPropertyDeclaration txtSOURCE_STAGE_2_var1_Property = CxvPropertyDeclaration.Register(
                 "txtSOURCE_STAGE_2_var1"
                ,typeof(MMMultifrac_ConSum_Input_ViewModel.grdInput_GridData_ItemTemplate)
                ,new CxvVariableProperty()
                {
                DataPath = "@thismain.Input.DEST_STAGE.@x"}
                 );

            public object txtSOURCE_STAGE_2_var1
            {
                get { return GetValue(txtSOURCE_STAGE_2_var1_Property); }
            }


            /// <summary>
            /// SOURCE_STAGE is shown in all upper case through DisplayedCase.
            /// </summary>
            public static readonly CxvPropertyDeclaration txtL1_SPEC_1_var1_Property = CxvPropertyDeclaration.Register(
                 "txtL1_SPEC_1_var1"
                ,typeof(MMMultifrac_ConSum_Input_ViewModel.grdInput_GridData_ItemTemplate)
                ,new CxvVariableProperty()
                {
                DataPath = "@thismain.Input.SOURCE_STAGE.@x",
                DisplayedCase = CxsDisplayedCase.AllUpper
                }
                 );

            public object txtL1_SPEC_1_var1
            {
                get { return GetValue(txtL1_SPEC_1_var1_Property); }
            }


            public static readonly CxvPropertyDeclaration txtSOURCE_STAGE_0_var1_Property = CxvPropertyDeclaration.Register(
                 "txtSOURCE_STAGE_0_var1"
                ,typeof(MMMultifrac_ConSum_Input_ViewModel.grdInput_GridData_ItemTemplate)
                ,new CxvVariableProperty()
                {
                DataPath = "@thismain.Input.DEST_COL.@x"}
                 );

            public object txtSOURCE_STAGE_0_var1
            {
                get { return GetValue(txtSOURCE_STAGE_0_var1_Property); }
            }


            /// <summary>
            /// SOURCE_COL is bound twice per row: here read-only and exposed WithSuffix, and again
            /// below as a plain variable, so both controls address the same entry at x.
            /// </summary>
            public static readonly CxvPropertyDeclaration txtL1_SPEC_0_var1_Property = CxvPropertyDeclaration.Register(
                 "txtL1_SPEC_0_var1"
                ,typeof(MMMultifrac_ConSum_Input_ViewModel.grdInput_GridData_ItemTemplate)
                ,new CxvVariableProperty()
                {
                ExposeAs = CxvVariableTypeCode.WithSuffix,
                DataPath = "@thismain.Input.SOURCE_COL.@x",
                IsReadOnly = true}
                 );

            public object txtL1_SPEC_0_var1
            {
                get { return GetValue(txtL1_SPEC_0_var1_Property); }
            }


            public static readonly CxvPropertyDeclaration txtSOURCE_STAGE_1_var1_Property = CxvPropertyDeclaration.Register(
                 "txtSOURCE_STAGE_1_var1"
                ,typeof(MMMultifrac_ConSum_Input_ViewModel.grdInput_GridData_ItemTemplate)
                ,new CxvVariableProperty()
                {
                DataPath = "@thismain.Input.SOURCE_COL.@x"}
                 );

            public object txtSOURCE_STAGE_1_var1
            {
                get { return GetValue(txtSOURCE_STAGE_1_var1_Property); }
            }

            #endregion //CxViewModel Properties
        }


        public static readonly CxvPropertyDeclaration grdInput_GridData_Property = CxvPropertyDeclaration.Register(
             "grdInput_GridData"
            ,typeof(MMMultifrac_ConSum_Input_ViewModel)
            ,new CxvVectorProperty()
            {
            ItemType = typeof(grdInput_GridData_ItemTemplate),
            IndexBasis = new CxvChildCountIndexBasis
            {
            Name = "x",
            DataPath = "@thismain.Input.SOURCE_COL",
            UseChildId = false,
            ProxyRow = false
            }
            }
             );

        public object grdInput_GridData
        {
            get { return GetValue(grdInput_GridData_Property); }
        }

	    #endregion //grdInput_GridData_ItemTemplate Definition

	    #endregion //CxViewModel Properties
    }

    [ProgId("MMMultifrac.MMMultifrac_ConSum_Input")]
    public partial class MMMultifrac_ConSum_Input : MMTabPage
    {
        /// <summary>
        /// Tab page for this input grid; ViewModelType is assigned before InitializeComponent so it
        /// is set while the markup content is created.
        /// </summary>
        public MMMultifrac_ConSum_Input()
        {
            ViewModelType = typeof(MMMultifrac_ConSum_Input_ViewModel);
            InitializeComponent();
        }
   }
}
