/*
 * Declares the values the tab's XAML binds to. Each static CxvPropertyDeclaration is registered
 * under a name with this view model type and describes where a value comes from: a data path under
 * @main.Input or @main.CC Nodes, plus optional display, enabled and choice rules. Each instance
 * property has only a getter that returns GetValue for its declaration, and each registered name
 * matches its getter's name. Plain variable declarations read input values, combo declarations
 * expose inputs in lower case, and logical declarations turn TA_NPASS or node values into flags.
 */
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;
using BelneLia.LanroVex.Localization;

namespace BelneLia.LanroVex.MMForms.Blocks.Multifrac
{
    public class MMMultifrac_TraRat_Downco_ViewModel : MMTabPageViewModel
    {
        /// <summary>
        /// Reads the MAX_DCBUP input id; whether it is enabled follows the CxvLogicalTest on the
        /// VFLDLIM2 node path.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMLBUText1_var1_Property = CxvPropertyDeclaration.Register("MMLBUText1_var1", typeof(MMMultifrac_TraRat_Downco_ViewModel), new CxvVariableProperty { DataPath = "@main.Input.MAX_DCBUP.@id", IsEnabledCondition = new CxvLogicalTest { DataPath = "@main.CC Nodes.VFLDLIM2" } });
        public object MMLBUText1_var1 { get { return GetValue(MMLBUText1_var1_Property); } }


        /// <summary>
        /// Enabled by the same GETRFLOAT node path that gates cboTA_DC_EDGE1_0_var1, so the two
        /// turn on and off together.
        /// </summary>
        public static readonly CxvPropertyDeclaration lbtuTr_Dc_Rtime_var1_Property = CxvPropertyDeclaration.Register("lbtuTr_Dc_Rtime_var1", typeof(MMMultifrac_TraRat_Downco_ViewModel), new CxvVariableProperty { DataPath = "@main.Input.TA_DC_RTIME.@id", IsEnabledCondition = new CxvLogicalTest { DataPath = "@main.CC Nodes.GETRFLOAT.@id" } });
        public object lbtuTr_Dc_Rtime_var1 { get { return GetValue(lbtuTr_Dc_Rtime_var1_Property); } }


        /// <summary>
        /// This declaration and the ones through lbtuTR_DCHT_CTR_var1 that follow have no
        /// IsEnabledCondition, so each is only a data-path read.
        /// </summary>
        public static readonly CxvPropertyDeclaration lbtuTR_DCC_OFC_var1_Property = CxvPropertyDeclaration.Register("lbtuTR_DCC_OFC_var1", typeof(MMMultifrac_TraRat_Downco_ViewModel), new CxvVariableProperty { DataPath = "@main.Input.TA_DC_CLEARO.@id" });
        public object lbtuTR_DCC_OFC_var1 { get { return GetValue(lbtuTR_DCC_OFC_var1_Property); } }


        public static readonly CxvPropertyDeclaration lbtuTR_DCWT_OFC_var1_Property = CxvPropertyDeclaration.Register("lbtuTR_DCWT_OFC_var1", typeof(MMMultifrac_TraRat_Downco_ViewModel), new CxvVariableProperty { DataPath = "@main.Input.TA_DC_WTOP_O.@id" });
        public object lbtuTR_DCWT_OFC_var1 { get { return GetValue(lbtuTR_DCWT_OFC_var1_Property); } }


        public static readonly CxvPropertyDeclaration lbtuTR_DCWB_OFC_var1_Property = CxvPropertyDeclaration.Register("lbtuTR_DCWB_OFC_var1", typeof(MMMultifrac_TraRat_Downco_ViewModel), new CxvVariableProperty { DataPath = "@main.Input.TA_DC_WBOT_O.@id" });
        public object lbtuTR_DCWB_OFC_var1 { get { return GetValue(lbtuTR_DCWB_OFC_var1_Property); } }


        public static readonly CxvPropertyDeclaration lbtuTR_DCHT_OFC_var1_Property = CxvPropertyDeclaration.Register("lbtuTR_DCHT_OFC_var1", typeof(MMMultifrac_TraRat_Downco_ViewModel), new CxvVariableProperty { DataPath = "@main.Input.TA_DC_HT_OFC.@id" });
        public object lbtuTR_DCHT_OFC_var1 { get { return GetValue(lbtuTR_DCHT_OFC_var1_Property); } }


        /// <summary>
        /// The _0 and _3 declarations both read TA_DC_OFC_WA, so both getters return the same input
        /// value.
        /// </summary>
        public static readonly CxvPropertyDeclaration lbtuTR_DCWA_OFC_0_var1_Property = CxvPropertyDeclaration.Register("lbtuTR_DCWA_OFC_0_var1", typeof(MMMultifrac_TraRat_Downco_ViewModel), new CxvVariableProperty { DataPath = "@main.Input.TA_DC_OFC_WA.@id" });
        public object lbtuTR_DCWA_OFC_0_var1 { get { return GetValue(lbtuTR_DCWA_OFC_0_var1_Property); } }


        /// <summary>
        /// TA_NPASS is the input that the choice in cboTA_DC_EDGE1_1_var1 and the ShowOffCenter,
        /// ShowCenter and ShowCenterDtoW flags all test.
        /// </summary>
        public static readonly CxvPropertyDeclaration lbtuNPASS_var1_Property = CxvPropertyDeclaration.Register("lbtuNPASS_var1", typeof(MMMultifrac_TraRat_Downco_ViewModel), new CxvVariableProperty { DataPath = "@main.Input.TA_NPASS.@id" });
        public object lbtuNPASS_var1 { get { return GetValue(lbtuNPASS_var1_Property); } }


        public static readonly CxvPropertyDeclaration lbtuTR_DCWA_OFC_3_var1_Property = CxvPropertyDeclaration.Register("lbtuTR_DCWA_OFC_3_var1", typeof(MMMultifrac_TraRat_Downco_ViewModel), new CxvVariableProperty { DataPath = "@main.Input.TA_DC_OFC_WA.@id" });
        public object lbtuTR_DCWA_OFC_3_var1 { get { return GetValue(lbtuTR_DCWA_OFC_3_var1_Property); } }


        /// <summary>
        /// Registered names do not always mirror input names: this one reads TA_DC_HT_SID, and the
        /// _CTR height reads TA_DC_HT_CEN, so search by data path when tracing a value.
        /// </summary>
        public static readonly CxvPropertyDeclaration lbtuTR_DCHT_SIDE_0_var1_Property = CxvPropertyDeclaration.Register("lbtuTR_DCHT_SIDE_0_var1", typeof(MMMultifrac_TraRat_Downco_ViewModel), new CxvVariableProperty { DataPath = "@main.Input.TA_DC_HT_SID.@id" });
        public object lbtuTR_DCHT_SIDE_0_var1 { get { return GetValue(lbtuTR_DCHT_SIDE_0_var1_Property); } }


        public static readonly CxvPropertyDeclaration lbtuTR_DCWB_SIDE_0_var1_Property = CxvPropertyDeclaration.Register("lbtuTR_DCWB_SIDE_0_var1", typeof(MMMultifrac_TraRat_Downco_ViewModel), new CxvVariableProperty { DataPath = "@main.Input.TA_DC_WBOT_S.@id" });
        public object lbtuTR_DCWB_SIDE_0_var1 { get { return GetValue(lbtuTR_DCWB_SIDE_0_var1_Property); } }


        public static readonly CxvPropertyDeclaration lbtuTR_DCWT_SIDE_0_var1_Property = CxvPropertyDeclaration.Register("lbtuTR_DCWT_SIDE_0_var1", typeof(MMMultifrac_TraRat_Downco_ViewModel), new CxvVariableProperty { DataPath = "@main.Input.TA_DC_WTOP_S.@id" });
        public object lbtuTR_DCWT_SIDE_0_var1 { get { return GetValue(lbtuTR_DCWT_SIDE_0_var1_Property); } }


        public static readonly CxvPropertyDeclaration lbtuTR_DCC_SIDE_0_var1_Property = CxvPropertyDeclaration.Register("lbtuTR_DCC_SIDE_0_var1", typeof(MMMultifrac_TraRat_Downco_ViewModel), new CxvVariableProperty { DataPath = "@main.Input.TA_DC_CLEARS.@id" });
        public object lbtuTR_DCC_SIDE_0_var1 { get { return GetValue(lbtuTR_DCC_SIDE_0_var1_Property); } }


        public static readonly CxvPropertyDeclaration lbtuTR_DCC_CTR_var1_Property = CxvPropertyDeclaration.Register("lbtuTR_DCC_CTR_var1", typeof(MMMultifrac_TraRat_Downco_ViewModel), new CxvVariableProperty { DataPath = "@main.Input.TA_DC_CLEARC.@id" });
        public object lbtuTR_DCC_CTR_var1 { get { return GetValue(lbtuTR_DCC_CTR_var1_Property); } }


        public static readonly CxvPropertyDeclaration lbtuTR_DCWT_CTR_var1_Property = CxvPropertyDeclaration.Register("lbtuTR_DCWT_CTR_var1", typeof(MMMultifrac_TraRat_Downco_ViewModel), new CxvVariableProperty { DataPath = "@main.Input.TA_DC_WTOP_C.@id" });
        public object lbtuTR_DCWT_CTR_var1 { get { return GetValue(lbtuTR_DCWT_CTR_var1_Property); } }


        public static readonly CxvPropertyDeclaration lbtuTR_DCWB_CTR_var1_Property = CxvPropertyDeclaration.Register("lbtuTR_DCWB_CTR_var1", typeof(MMMultifrac_TraRat_Downco_ViewModel), new CxvVariableProperty { DataPath = "@main.Input.TA_DC_WBOT_C.@id" });
        public object lbtuTR_DCWB_CTR_var1 { get { return GetValue(lbtuTR_DCWB_CTR_var1_Property); } }


        public static readonly CxvPropertyDeclaration lbtuTR_DCHT_CTR_var1_Property = CxvPropertyDeclaration.Register("lbtuTR_DCHT_CTR_var1", typeof(MMMultifrac_TraRat_Downco_ViewModel), new CxvVariableProperty { DataPath = "@main.Input.TA_DC_HT_CEN.@id" });
        public object lbtuTR_DCHT_CTR_var1 { get { return GetValue(lbtuTR_DCHT_CTR_var1_Property); } }


        /// <summary>
        /// Exposed as an input shown in lower case and enabled by the GETRFLOAT node path. Unlike
        /// the declarations above, this and the following declarations are static but not readonly.
        /// </summary>
        public static CxvPropertyDeclaration cboTA_DC_EDGE1_0_var1_Property = CxvPropertyDeclaration.Register("cboTA_DC_EDGE1_0_var1", typeof(MMMultifrac_TraRat_Downco_ViewModel), new CxvVariableProperty { ExposeAs = CxvVariableTypeCode.Input, DataPath = "@main.Input.TA_DC_EDGE1.@id", DisplayedCase = CxsDisplayedCase.Lower, IsEnabledCondition = new CxvLogicalTest { DataPath = "@main.CC Nodes.GETRFLOAT.@id" } });
        public object cboTA_DC_EDGE1_0_var1 { get { return GetValue(cboTA_DC_EDGE1_0_var1_Property); } }
        /// <summary>
        /// The input bound here depends on TA_NPASS. The first choice applies when TA_NPASS is 3
        /// and binds TA_DC_EDGE3, and the default choice covers any other value and binds
        /// TA_DC_EDGE2. For example, a TA_NPASS of 2 or 4 selects TA_DC_EDGE2, while 3 selects
        /// TA_DC_EDGE3. Neither choice sets an IsEnabledCondition.
        /// </summary>
        public static CxvPropertyDeclaration cboTA_DC_EDGE1_1_var1_Property = CxvPropertyDeclaration.Register("cboTA_DC_EDGE1_1_var1", typeof(MMMultifrac_TraRat_Downco_ViewModel), new CxvPropertySelector { Choices = { new CxvPropertyChoice { DataPath = "@main.Input.TA_NPASS.@id", Value = 3, Property = new CxvVariableProperty { ExposeAs = CxvVariableTypeCode.Input, DataPath = "@main.Input.TA_DC_EDGE3.@id", DisplayedCase = CxsDisplayedCase.Lower } }, new CxvPropertyChoice { IsDefaultChoice = true, Property = new CxvVariableProperty { ExposeAs = CxvVariableTypeCode.Input, DataPath = "@main.Input.TA_DC_EDGE2.@id", DisplayedCase = CxsDisplayedCase.Lower } } } });
        public object cboTA_DC_EDGE1_1_var1 { get { return GetValue(cboTA_DC_EDGE1_1_var1_Property); } }
        /// <summary>
        /// Always reads TA_DC_EDGE3 and is enabled by the GETRDCEDG3 node path. When TA_NPASS is 3,
        /// this declaration and cboTA_DC_EDGE1_1_var1 both read TA_DC_EDGE3.
        /// </summary>
        public static CxvPropertyDeclaration cboTA_DC_EDGE1_2_var1_Property = CxvPropertyDeclaration.Register("cboTA_DC_EDGE1_2_var1", typeof(MMMultifrac_TraRat_Downco_ViewModel), new CxvVariableProperty { ExposeAs = CxvVariableTypeCode.Input, DataPath = "@main.Input.TA_DC_EDGE3.@id", DisplayedCase = CxsDisplayedCase.Lower, IsEnabledCondition = new CxvLogicalTest { DataPath = "@main.CC Nodes.GETRDCEDG3.@id" } });
        public object cboTA_DC_EDGE1_2_var1 { get { return GetValue(cboTA_DC_EDGE1_2_var1_Property); } }
        /// <summary>
        /// A flag that compares the GETRFLOAT node value with 0 using Equal, so it is true only
        /// when that value is 0.
        /// </summary>
        public static CxvPropertyDeclaration GETRFLOAT_Property = CxvPropertyDeclaration.Register("GETRFLOAT", typeof(MMMultifrac_TraRat_Downco_ViewModel), new CxvLogicalProperty { DataPath = "@main.CC Nodes.GETRFLOAT.@id", Operator = CxvLogicalOperator.Equal, Value = 0 });
        public object GETRFLOAT { get { return GetValue(GETRFLOAT_Property); } }
        /// <summary>
        /// Compares the GETRDCEDG2 node value with 0 in the same way.
        /// </summary>
        public static CxvPropertyDeclaration GETRDCEDG2_Property = CxvPropertyDeclaration.Register("GETRDCEDG2", typeof(MMMultifrac_TraRat_Downco_ViewModel), new CxvLogicalProperty { DataPath = "@main.CC Nodes.GETRDCEDG2.@id", Operator = CxvLogicalOperator.Equal, Value = 0 });
        public object GETRDCEDG2 { get { return GetValue(GETRDCEDG2_Property); } }
        /// <summary>
        /// Compares the GETRDCEDG3 node value with 0, the same node path that enables
        /// cboTA_DC_EDGE1_2_var1.
        /// </summary>
        public static CxvPropertyDeclaration GETRDCEDG3_Property = CxvPropertyDeclaration.Register("GETRDCEDG3", typeof(MMMultifrac_TraRat_Downco_ViewModel), new CxvLogicalProperty { DataPath = "@main.CC Nodes.GETRDCEDG3.@id", Operator = CxvLogicalOperator.Equal, Value = 0 });
        public object GETRDCEDG3 { get { return GetValue(GETRDCEDG3_Property); } }
        /// <summary>
        /// Or of two tests on TA_NPASS, so the flag is true when the value is 3 or 4. For example,
        /// 4 sets both this flag and ShowCenter, 3 sets only this one, and 1 sets neither.
        /// </summary>
        public static CxvPropertyDeclaration ShowOffCenter_Property = CxvPropertyDeclaration.Register("ShowOffCenter", typeof(MMMultifrac_TraRat_Downco_ViewModel), new CxvLogicalProperty { Operator = CxvLogicalOperator.Or, Tests = {  new CxvLogicalTest { DataPath = "@main.Input.TA_NPASS.@id", Value = 3 }, new CxvLogicalTest { DataPath = "@main.Input.TA_NPASS.@id", Value = 4 } } });
        public object ShowOffCenter { get { return GetValue(ShowOffCenter_Property); } }
        /// <summary>
        /// True when TA_NPASS is 2 or 4. Because it overlaps ShowOffCenter only at 4, that value
        /// shows both groups.
        /// </summary>
        public static CxvPropertyDeclaration ShowCenter_Property = CxvPropertyDeclaration.Register("ShowCenter", typeof(MMMultifrac_TraRat_Downco_ViewModel), new CxvLogicalProperty { Operator = CxvLogicalOperator.Or, Tests = { new CxvLogicalTest { DataPath = "@main.Input.TA_NPASS.@id", Value = 2 }, new CxvLogicalTest { DataPath = "@main.Input.TA_NPASS.@id", Value = 4 } } });
        public object ShowCenter { get { return GetValue(ShowCenter_Property); } }
        /// <summary>
        /// Tests TA_NPASS against 3 directly, without an Operator or Tests list. Unlike the node
        /// flags above, it does not name Equal explicitly.
        /// </summary>
        public static CxvPropertyDeclaration ShowCenterDtoW_Property = CxvPropertyDeclaration.Register("ShowCenterDtoW", typeof(MMMultifrac_TraRat_Downco_ViewModel), new CxvLogicalProperty { DataPath = "@main.Input.TA_NPASS.@id", Value = 3 });
        public object ShowCenterDtoW { get { return GetValue(ShowCenterDtoW_Property); } }
    }
}
