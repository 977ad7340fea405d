/*
 * Shows a Radfrac decision-summary result page through a read-only view model with nine scalar
 * values and one grid collection. Each value is declared through CxvPropertyDeclaration.Register
 * with a data path that starts at @main, climbs two @parent levels and reads a node under Output.
 * The grid builds its rows from the nested item template. Each row's ten cell properties read the
 * same Output nodes with a trailing .@x step, so the index variable x picks the entry each row
 * shows. The page class assigns this view model type before loading its markup.
 */
using BelneLia.LanroVex.MMControls;
using BelneLia.CydaRa.CxsViewModel;
using System.Windows;
using System.Diagnostics.CodeAnalysis;
using System.Windows.Controls;
using System.Xml.XPath;
using System.Xml.Serialization;
using System.Runtime.InteropServices;

namespace BelneLia.LanroVex.MMForms.Blocks.Radfrac
{
   /// <summary>
   /// Each property exposes only a getter over GetValue, so the page can display these Output
   /// values but has no way to write them back.
   /// </summary>
   public class MMRadfrac_DecSum_Result_ViewModel : MMTabPageViewModel
   {
      /// <summary>
      /// Each declaration pairs a public name with the data path it reads. The name string passed
      /// to Register is the same as the wrapper property that reads it, so rename the string and
      /// the wrapper together.
      /// </summary>
      public static readonly CxvPropertyDeclaration lbtuPROD_L2FLOW_var1_Property = CxvPropertyDeclaration.Register("lbtuPROD_L2FLOW_var1",
         typeof(MMRadfrac_DecSum_Result_ViewModel), new CxvVariableProperty() { DataPath = "@main.@parent.@parent.Output.PROD_L1FLOW" });
      public static readonly CxvPropertyDeclaration lbtuPROD_L1FLOW_var1_Property = CxvPropertyDeclaration.Register("lbtuPROD_L1FLOW_var1",
         typeof(MMRadfrac_DecSum_Result_ViewModel), new CxvVariableProperty() { DataPath = "@main.@parent.@parent.Output.PROD_L1FLOW" });
      public static readonly CxvPropertyDeclaration lbtuKLL_OUT_var1_Property = CxvPropertyDeclaration.Register("lbtuKLL_OUT_var1",
         typeof(MMRadfrac_DecSum_Result_ViewModel), new CxvVariableProperty() { DataPath = "@main.@parent.@parent.Output.KLL_OUT" });
      public static readonly CxvPropertyDeclaration lbtuL2_FLOW_var1_Property = CxvPropertyDeclaration.Register("lbtuL2_FLOW_var1",
         typeof(MMRadfrac_DecSum_Result_ViewModel), new CxvVariableProperty() { DataPath = "@main.@parent.@parent.Output.L2_FLOW" });
      public static readonly CxvPropertyDeclaration lbtuL1_FLOW_var1_Property = CxvPropertyDeclaration.Register("lbtuL1_FLOW_var1",
         typeof(MMRadfrac_DecSum_Result_ViewModel), new CxvVariableProperty() { DataPath = "@main.@parent.@parent.Output.L1_FLOW" });
      public static readonly CxvPropertyDeclaration lbtuLIQ_FLOW2_var1_Property = CxvPropertyDeclaration.Register("lbtuLIQ_FLOW2_var1",
         typeof(MMRadfrac_DecSum_Result_ViewModel), new CxvVariableProperty() { DataPath = "@main.@parent.@parent.Output.LIQ_FLOW2" });
      public static readonly CxvPropertyDeclaration lbtuDUTY3_var1_Property = CxvPropertyDeclaration.Register("lbtuDUTY3_var1",
         typeof(MMRadfrac_DecSum_Result_ViewModel), new CxvVariableProperty() { DataPath = "@main.@parent.@parent.Output.DUTY3" });
      public static readonly CxvPropertyDeclaration lbtuB_PRES2_var1_Property = CxvPropertyDeclaration.Register("lbtuB_PRES2_var1",
         typeof(MMRadfrac_DecSum_Result_ViewModel), new CxvVariableProperty() { DataPath = "@main.@parent.@parent.Output.B_PRES2" });
      public static readonly CxvPropertyDeclaration lbtuB_TEMP2_var1_Property = CxvPropertyDeclaration.Register("lbtuB_TEMP2_var1",
         typeof(MMRadfrac_DecSum_Result_ViewModel), new CxvVariableProperty() { DataPath = "@main.@parent.@parent.Output.B_TEMP2" });
      /// <summary>
      /// The grid collection is a vector property whose items are grdSummary_GridData_ItemTemplate
      /// instances. Its index basis is named x, points at the B_TEMP2 output node and has
      /// UseChildId set, and the trailing .@x in every item path refers to that name. A row whose x
      /// is k reads L2_FLOW.@x, DUTY3.@x and the others all at that same k, so the cells of one row
      /// line up on one index.
      /// </summary>
      public static readonly CxvPropertyDeclaration grdSummary_GridData_Property = CxvPropertyDeclaration.Register("grdSummary_GridData",
         typeof(MMRadfrac_DecSum_Result_ViewModel),
         new CxvVectorProperty() { ItemType = typeof(grdSummary_GridData_ItemTemplate),
            IndexBasis = new CxvChildCountIndexBasis() { Name = "x", DataPath = "@main.@parent.@parent.Output.B_TEMP2", UseChildId = true } });
      /// <summary>
      /// Each wrapper is typed as object and passes on whatever GetValue returns without converting
      /// it.
      /// </summary>
      public object lbtuPROD_L2FLOW_var1 { get { return GetValue(lbtuPROD_L2FLOW_var1_Property); } }
      public object lbtuPROD_L1FLOW_var1 { get { return GetValue(lbtuPROD_L1FLOW_var1_Property); } }
      public object lbtuKLL_OUT_var1 { get { return GetValue(lbtuKLL_OUT_var1_Property); } }
      public object lbtuL2_FLOW_var1 { get { return GetValue(lbtuL2_FLOW_var1_Property); } }
      public object lbtuL1_FLOW_var1 { get { return GetValue(lbtuL1_FLOW_var1_Property); } }
      public object lbtuLIQ_FLOW2_var1 { get { return GetValue(lbtuLIQ_FLOW2_var1_Property); } }
      public object lbtuDUTY3_var1 { get { return GetValue(lbtuDUTY3_var1_Property); } }
      public object lbtuB_PRES2_var1 { get { return GetValue(lbtuB_PRES2_var1_Property); } }
      public object lbtuB_TEMP2_var1 { get { return GetValue(lbtuB_TEMP2_var1_Property); } }
      /// <summary>
      /// Returns the collection built from the vector declaration, made of item-template rows
      /// indexed through x.
      /// </summary>
      public object grdSummary_GridData { get { return GetValue(grdSummary_GridData_Property); } }
      /// <summary>
      /// Every property of this class is resolved through GetValue from the static declarations, so
      /// the constructor has nothing of its own to set up.
      /// </summary>
      public MMRadfrac_DecSum_Result_ViewModel() { }

      /// <summary>
      /// One row of the summary grid. It derives from MMViewModel rather than MMTabPageViewModel,
      /// and its declarations reuse the outer view model's Output nodes with an added .@x step.
      /// </summary>
      public class grdSummary_GridData_ItemTemplate : MMViewModel
      {
         /// <summary>
         /// These declarations are registered against the nested type, not the outer view model, so
         /// they resolve on each row instance.
         /// </summary>
         public static readonly CxvPropertyDeclaration txtL2_FLOW_var1_Property = CxvPropertyDeclaration.Register("txtL2_FLOW_var1",
            typeof(MMRadfrac_DecSum_Result_ViewModel.grdSummary_GridData_ItemTemplate), new CxvVariableProperty() { DataPath = "@main.@parent.@parent.Output.L2_FLOW.@x" });
         public static readonly CxvPropertyDeclaration txtL1_FLOW_var1_Property = CxvPropertyDeclaration.Register("txtL1_FLOW_var1",
            typeof(MMRadfrac_DecSum_Result_ViewModel.grdSummary_GridData_ItemTemplate), new CxvVariableProperty() { DataPath = "@main.@parent.@parent.Output.L1_FLOW.@x" });
         public static readonly CxvPropertyDeclaration txtLIQ_FLOW2_var1_Property = CxvPropertyDeclaration.Register("txtLIQ_FLOW2_var1",
            typeof(MMRadfrac_DecSum_Result_ViewModel.grdSummary_GridData_ItemTemplate), new CxvVariableProperty() { DataPath = "@main.@parent.@parent.Output.LIQ_FLOW2.@x" });
         public static readonly CxvPropertyDeclaration txtDUTY3_var1_Property = CxvPropertyDeclaration.Register("txtDUTY3_var1",
            typeof(MMRadfrac_DecSum_Result_ViewModel.grdSummary_GridData_ItemTemplate), new CxvVariableProperty() { DataPath = "@main.@parent.@parent.Output.DUTY3.@x" });
         public static readonly CxvPropertyDeclaration txtPROD_L1FLOW_var1_Property = CxvPropertyDeclaration.Register("txtPROD_L1FLOW_var1",
            typeof(MMRadfrac_DecSum_Result_ViewModel.grdSummary_GridData_ItemTemplate), new CxvVariableProperty() { DataPath = "@main.@parent.@parent.Output.PROD_L1FLOW.@x" });
         public static readonly CxvPropertyDeclaration txtKLL_OUT_var1_Property = CxvPropertyDeclaration.Register("txtKLL_OUT_var1",
            typeof(MMRadfrac_DecSum_Result_ViewModel.grdSummary_GridData_ItemTemplate), new CxvVariableProperty() { DataPath = "@main.@parent.@parent.Output.KLL_OUT.@x" });
         public static readonly CxvPropertyDeclaration txtB_PRES2_var1_Property = CxvPropertyDeclaration.Register("txtB_PRES2_var1",
            typeof(MMRadfrac_DecSum_Result_ViewModel.grdSummary_GridData_ItemTemplate), new CxvVariableProperty() { DataPath = "@main.@parent.@parent.Output.B_PRES2.@x" });
         /// <summary>
         /// txtCOOL_CIDs_var1 reads B_TEMP2.@x, the same node as txtB_TEMP2_1_var1 below, but
         /// without an ExposeAs setting.
         /// </summary>
         public static readonly CxvPropertyDeclaration txtCOOL_CIDs_var1_Property = CxvPropertyDeclaration.Register("txtCOOL_CIDs_var1",
            typeof(MMRadfrac_DecSum_Result_ViewModel.grdSummary_GridData_ItemTemplate), new CxvVariableProperty() { DataPath = "@main.@parent.@parent.Output.B_TEMP2.@x" });
         public static readonly CxvPropertyDeclaration txtPROD_L2FLOW_var1_Property = CxvPropertyDeclaration.Register("txtPROD_L2FLOW_var1",
            typeof(MMRadfrac_DecSum_Result_ViewModel.grdSummary_GridData_ItemTemplate), new CxvVariableProperty() { DataPath = "@main.@parent.@parent.Output.PROD_L2FLOW.@x" });
         /// <summary>
         /// Only this declaration in the file sets ExposeAs, so the B_TEMP2 entry is requested as
         /// CxvVariableTypeCode.RealArray. The other cells keep the default exposure of
         /// CxvVariableProperty.
         /// </summary>
         public static readonly CxvPropertyDeclaration txtB_TEMP2_1_var1_Property = CxvPropertyDeclaration.Register("txtB_TEMP2_1_var1",
            typeof(MMRadfrac_DecSum_Result_ViewModel.grdSummary_GridData_ItemTemplate), new CxvVariableProperty() {
               ExposeAs = CxvVariableTypeCode.RealArray, DataPath = "@main.@parent.@parent.Output.B_TEMP2.@x"
            });
         public object txtL2_FLOW_var1 { get { return GetValue(txtL2_FLOW_var1_Property); } }
         public object txtL1_FLOW_var1 { get { return GetValue(txtL1_FLOW_var1_Property); } }
         public object txtLIQ_FLOW2_var1 { get { return GetValue(txtLIQ_FLOW2_var1_Property); } }
         public object txtDUTY3_var1 { get { return GetValue(txtDUTY3_var1_Property); } }
         public object txtPROD_L1FLOW_var1 { get { return GetValue(txtPROD_L1FLOW_var1_Property); } }
         public object txtKLL_OUT_var1 { get { return GetValue(txtKLL_OUT_var1_Property); } }
         public object txtB_PRES2_var1 { get { return GetValue(txtB_PRES2_var1_Property); } }
         public object txtCOOL_CIDs_var1 { get { return GetValue(txtCOOL_CIDs_var1_Property); } }
         public object txtPROD_L2FLOW_var1 { get { return GetValue(txtPROD_L2FLOW_var1_Property); } }
         public object txtB_TEMP2_1_var1 { get { return GetValue(txtB_TEMP2_1_var1_Property); } }
         public grdSummary_GridData_ItemTemplate() { }
      }
   }

   [ProgId("MMRadfrac.MMRadfrac_DecSum_Result")]
   public partial class MMRadfrac_DecSum_Result : MMTabPage
   {
      /// <summary>
      /// ViewModelType is assigned before InitializeComponent, so the view model type is already
      /// set when the markup is loaded.
      /// </summary>
      public MMRadfrac_DecSum_Result()
      {
         ViewModelType = typeof(MMRadfrac_DecSum_Result_ViewModel);
         InitializeComponent();
      }
   }
}
