/*
 * Backs a CCD summary result tab with a view model of twenty-three read-only values. Each is
 * registered in a static field initializer against one path under @main.Output and read back
 * through GetValue. Every path except DUTY is registered under two names. One name shows the value
 * on its own; the other belongs to a numbered temperature or flow group. Each group is led by a
 * property whose ExtraDataPaths list the rest of the group's paths. The page class only names this
 * view-model type and builds its XAML content.
 */
using System.Runtime.InteropServices;
using System.Windows;
using System.Windows.Controls;
using BelneLia.LanroVex.MMControls;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.Localization;

namespace BelneLia.LanroVex.MMForms.Blocks.Solids.Ccd
{
    /// <summary>
    /// Declarations are static field initializers, so they run once for the type in textual order.
    /// Each getter has no setter and returns GetValue for its own declaration.
    /// </summary>
    public class MMCcd_Result_Summar_ViewModel : MMTabPageViewModel
    {
        /// <summary>
        /// DUTY is the only output path read by a single property here; each other path is
        /// registered under two different names.
        /// </summary>
        public static readonly CxvPropertyDeclaration lbtuDuty_display_Property = CxvPropertyDeclaration.Register("lbtuDuty_display", typeof(MMCcd_Result_Summar_ViewModel), new CxvVariableProperty() { DataPath = "@main.Output.DUTY" });
        public object lbtuDuty_display { get { return GetValue(lbtuDuty_display_Property); } }

        /// <summary>
        /// B_TEMP is read here and again by lbtuTemp_var2. Likewise, TOP_LTEMP pairs with
        /// lbtuTemp_var3 and BOTTOM_TEMP (MMTextBox2_var1) with lbtuTemp_var4.
        /// </summary>
        public static readonly CxvPropertyDeclaration txtbottomTemp_var1_Property = CxvPropertyDeclaration.Register("txtbottomTemp_var1", typeof(MMCcd_Result_Summar_ViewModel), new CxvVariableProperty() { DataPath = "@main.Output.B_TEMP" });
        public object txtbottomTemp_var1 { get { return GetValue(txtbottomTemp_var1_Property); } }

        public static readonly CxvPropertyDeclaration txtTopltemp_var1_Property = CxvPropertyDeclaration.Register("txtTopltemp_var1", typeof(MMCcd_Result_Summar_ViewModel), new CxvVariableProperty() { DataPath = "@main.Output.TOP_LTEMP" });
        public object txtTopltemp_var1 { get { return GetValue(txtTopltemp_var1_Property); } }

        /// <summary>
        /// Each flow display label has a numbered twin. LIQ_FLOW is read again by lbtuMflow_var7,
        /// SIDE_DRAW by var6, PROD_LFLOW by var5, TOP_LFLOW by var4, SOL_FLOW by var3 and
        /// FEED_LFLOW by var2.
        /// </summary>
        public static readonly CxvPropertyDeclaration lbtuLiqflow_display_Property = CxvPropertyDeclaration.Register("lbtuLiqflow_display", typeof(MMCcd_Result_Summar_ViewModel), new CxvVariableProperty() { DataPath = "@main.Output.LIQ_FLOW" });
        public object lbtuLiqflow_display { get { return GetValue(lbtuLiqflow_display_Property); } }

        public static readonly CxvPropertyDeclaration lbtuSideDraw_display_Property = CxvPropertyDeclaration.Register("lbtuSideDraw_display", typeof(MMCcd_Result_Summar_ViewModel), new CxvVariableProperty() { DataPath = "@main.Output.SIDE_DRAW" });
        public object lbtuSideDraw_display { get { return GetValue(lbtuSideDraw_display_Property); } }

        public static readonly CxvPropertyDeclaration lbtuProdlflow_display_Property = CxvPropertyDeclaration.Register("lbtuProdlflow_display", typeof(MMCcd_Result_Summar_ViewModel), new CxvVariableProperty() { DataPath = "@main.Output.PROD_LFLOW" });
        public object lbtuProdlflow_display { get { return GetValue(lbtuProdlflow_display_Property); } }

        public static readonly CxvPropertyDeclaration lbtuToplflow_display_Property = CxvPropertyDeclaration.Register("lbtuToplflow_display", typeof(MMCcd_Result_Summar_ViewModel), new CxvVariableProperty() { DataPath = "@main.Output.TOP_LFLOW" });
        public object lbtuToplflow_display { get { return GetValue(lbtuToplflow_display_Property); } }

        public static readonly CxvPropertyDeclaration MMLBUText1_display_Property = CxvPropertyDeclaration.Register("MMLBUText1_display", typeof(MMCcd_Result_Summar_ViewModel), new CxvVariableProperty() { DataPath = "@main.Output.SOL_FLOW" });
        public object MMLBUText1_display { get { return GetValue(MMLBUText1_display_Property); } }

        public static readonly CxvPropertyDeclaration MMTextBox2_var1_Property = CxvPropertyDeclaration.Register("MMTextBox2_var1", typeof(MMCcd_Result_Summar_ViewModel), new CxvVariableProperty() { DataPath = "@main.Output.BOTTOM_TEMP" });
        public object MMTextBox2_var1 { get { return GetValue(MMTextBox2_var1_Property); } }

        public static readonly CxvPropertyDeclaration lbtuFeedLflow_display_Property = CxvPropertyDeclaration.Register("lbtuFeedLflow_display", typeof(MMCcd_Result_Summar_ViewModel), new CxvVariableProperty() { DataPath = "@main.Output.FEED_LFLOW" });
        public object lbtuFeedLflow_display { get { return GetValue(lbtuFeedLflow_display_Property); } }

        /// <summary>
        /// The numbered temperature properties follow the order of lbtuTemp_var1's extra paths.
        /// var2 takes B_TEMP, var3 TOP_LTEMP and var4 BOTTOM_TEMP, which are that list's first,
        /// second and third entries.
        /// </summary>
        public static readonly CxvPropertyDeclaration lbtuTemp_var2_Property = CxvPropertyDeclaration.Register("lbtuTemp_var2", typeof(MMCcd_Result_Summar_ViewModel), new CxvVariableProperty() { DataPath = "@main.Output.B_TEMP" });
        public object lbtuTemp_var2 { get { return GetValue(lbtuTemp_var2_Property); } }

        public static readonly CxvPropertyDeclaration lbtuTemp_var3_Property = CxvPropertyDeclaration.Register("lbtuTemp_var3", typeof(MMCcd_Result_Summar_ViewModel), new CxvVariableProperty() { DataPath = "@main.Output.TOP_LTEMP" });
        public object lbtuTemp_var3 { get { return GetValue(lbtuTemp_var3_Property); } }

        public static readonly CxvPropertyDeclaration lbtuTemp_var4_Property = CxvPropertyDeclaration.Register("lbtuTemp_var4", typeof(MMCcd_Result_Summar_ViewModel), new CxvVariableProperty() { DataPath = "@main.Output.BOTTOM_TEMP" });
        public object lbtuTemp_var4 { get { return GetValue(lbtuTemp_var4_Property); } }

        /// <summary>
        /// The flows follow the same scheme. var2 through var7 take FEED_LFLOW, SOL_FLOW,
        /// TOP_LFLOW, PROD_LFLOW, SIDE_DRAW and LIQ_FLOW, which are the six entries of
        /// lbtuMflow_var1's ExtraDataPaths in the same order.
        /// </summary>
        public static readonly CxvPropertyDeclaration lbtuMflow_var2_Property = CxvPropertyDeclaration.Register("lbtuMflow_var2", typeof(MMCcd_Result_Summar_ViewModel), new CxvVariableProperty() { DataPath = "@main.Output.FEED_LFLOW" });
        public object lbtuMflow_var2 { get { return GetValue(lbtuMflow_var2_Property); } }

        public static readonly CxvPropertyDeclaration lbtuMflow_var3_Property = CxvPropertyDeclaration.Register("lbtuMflow_var3", typeof(MMCcd_Result_Summar_ViewModel), new CxvVariableProperty() { DataPath = "@main.Output.SOL_FLOW" });
        public object lbtuMflow_var3 { get { return GetValue(lbtuMflow_var3_Property); } }

        public static readonly CxvPropertyDeclaration lbtuMflow_var4_Property = CxvPropertyDeclaration.Register("lbtuMflow_var4", typeof(MMCcd_Result_Summar_ViewModel), new CxvVariableProperty() { DataPath = "@main.Output.TOP_LFLOW" });
        public object lbtuMflow_var4 { get { return GetValue(lbtuMflow_var4_Property); } }

        public static readonly CxvPropertyDeclaration lbtuMflow_var5_Property = CxvPropertyDeclaration.Register("lbtuMflow_var5", typeof(MMCcd_Result_Summar_ViewModel), new CxvVariableProperty() { DataPath = "@main.Output.PROD_LFLOW" });
        public object lbtuMflow_var5 { get { return GetValue(lbtuMflow_var5_Property); } }

        public static readonly CxvPropertyDeclaration lbtuMflow_var6_Property = CxvPropertyDeclaration.Register("lbtuMflow_var6", typeof(MMCcd_Result_Summar_ViewModel), new CxvVariableProperty() { DataPath = "@main.Output.SIDE_DRAW" });
        public object lbtuMflow_var6 { get { return GetValue(lbtuMflow_var6_Property); } }

        public static readonly CxvPropertyDeclaration lbtuMflow_var7_Property = CxvPropertyDeclaration.Register("lbtuMflow_var7", typeof(MMCcd_Result_Summar_ViewModel), new CxvVariableProperty() { DataPath = "@main.Output.LIQ_FLOW" });
        public object lbtuMflow_var7 { get { return GetValue(lbtuMflow_var7_Property); } }

        /// <summary>
        /// TOP_TEMP is also the main DataPath of lbtuTemp_var1 further down, so this text box and
        /// that group leader start from the same value.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMTextBox1_var1_Property = CxvPropertyDeclaration.Register("MMTextBox1_var1", typeof(MMCcd_Result_Summar_ViewModel), new CxvVariableProperty() { DataPath = "@main.Output.TOP_TEMP" });
        public object MMTextBox1_var1 { get { return GetValue(MMTextBox1_var1_Property); } }

        /// <summary>
        /// FEED_FLOW is likewise the main DataPath of lbtuMflow_var1, so this label and the flow
        /// group leader share their primary path.
        /// </summary>
        public static readonly CxvPropertyDeclaration lbtuFeed_display_Property = CxvPropertyDeclaration.Register("lbtuFeed_display", typeof(MMCcd_Result_Summar_ViewModel), new CxvVariableProperty() { DataPath = "@main.Output.FEED_FLOW" });
        public object lbtuFeed_display { get { return GetValue(lbtuFeed_display_Property); } }

        /// <summary>
        /// ExtraDataPaths = { ... } is a collection initializer without new. It calls Add on the
        /// collection the property already holds, so it depends on CxvVariableProperty creating
        /// that collection itself. The main path TOP_TEMP plus three extras puts all four
        /// temperature outputs on this one declaration.
        /// </summary>
        public static readonly CxvPropertyDeclaration lbtuTemp_var1_Property = CxvPropertyDeclaration.Register("lbtuTemp_var1", typeof(MMCcd_Result_Summar_ViewModel), new CxvVariableProperty() { DataPath = "@main.Output.TOP_TEMP", ExtraDataPaths = { "@main.Output.B_TEMP", "@main.Output.TOP_LTEMP", "@main.Output.BOTTOM_TEMP" } });
        public object lbtuTemp_var1 { get { return GetValue(lbtuTemp_var1_Property); } }

        /// <summary>
        /// The main path FEED_FLOW plus six extras gives this one declaration seven flow paths.
        /// These are the same paths read singly by lbtuFeed_display and lbtuMflow_var2 to var7. A
        /// numbered flow property added later is not part of this list unless its path is also
        /// added here.
        /// </summary>
        public static readonly CxvPropertyDeclaration lbtuMflow_var1_Property = CxvPropertyDeclaration.Register("lbtuMflow_var1", typeof(MMCcd_Result_Summar_ViewModel), new CxvVariableProperty() { DataPath = "@main.Output.FEED_FLOW", ExtraDataPaths = { "@main.Output.FEED_LFLOW", "@main.Output.SOL_FLOW", "@main.Output.TOP_LFLOW", "@main.Output.PROD_LFLOW", "@main.Output.SIDE_DRAW", "@main.Output.LIQ_FLOW" } });
        public object lbtuMflow_var1 { get { return GetValue(lbtuMflow_var1_Property); } }
    }


    /// <summary>
    /// Interaction logic for mmccd_result_summary.xaml
    /// </summary>
    [ProgId("MMCcd.MMCcd_Result_Summary")]
	public partial class MMCcd_Result_Summary : MMTabPage
	{
        /// <summary>
        /// The ProgId attribute on the class gives it a COM programmatic identifier. Here
        /// ViewModelType is set before InitializeComponent runs, so the summary view-model type is
        /// in place while the XAML-defined content is built.
        /// </summary>
        public MMCcd_Result_Summary()
		{
			this.ViewModelType = typeof(MMCcd_Result_Summar_ViewModel);
			this.InitializeComponent();
        }
    }
}
