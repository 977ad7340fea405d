/*
 * Results grid for calculator variables: the view model declares one row per child of
 * @main.Output.VARID and exposes each row's index as y. Every row is an item template whose four
 * read-only cells read the same index y from parallel Output lists: VARID, READ_VAL, WRITE_VAL and
 * VAR_UNIT. The page constructor assigns this view model type before loading its markup.
 */
using BelneLia.LanroVex.MMControls;
using BelneLia.CydaRa.CxsViewModel;
using System.Runtime.InteropServices;

namespace BelneLia.LanroVex.MMForms.FlowsheetingOptions.Calculator
{
  #region ViewModel
  public class MMCalcul_Result_DefVar_ViewModel: MMTabPageViewModel
  {
    public static readonly CxvPropertyDeclaration MMScrollArea1_GridData_Property = CxvPropertyDeclaration.Register("MMScrollArea1_GridData", typeof(MMCalcul_Result_DefVar_ViewModel), new CxvVectorProperty { ItemType = typeof(MMScrollArea1_GridData_ItemTemplate), 
        IndexBasis = new CxvChildCountIndexBasis { Name = "y", DataPath = "@main.Output.VARID", UseChildId = true } });
    /// <summary>
    /// Read-only: the rows come from the registered vector declaration, so the grid follows the
    /// data rather than values set by the page.
    /// </summary>
    public object MMScrollArea1_GridData
    {
      get
      {
        return GetValue(MMScrollArea1_GridData_Property);
      }
    }
    /// <summary>
    /// One grid row. For example, if VARID has three children, three rows are produced, and each
    /// reads VARID, READ_VAL, WRITE_VAL and VAR_UNIT at its own y.
    /// </summary>
    public class MMScrollArea1_GridData_ItemTemplate:MMViewModel
    {
      public object _MMTextBox4_var_unit
      {
        get
        {
          return GetValue(_MMTextBox4_var_unit_Property);
        }
      }
      public object _MMTextBox3_write_val
      {
        get
        {
          return GetValue(_MMTextBox3_write_val_Property);
        }
      }
      public object _MMTextBox2_read_val
      {
        get
        {
          return GetValue(_MMTextBox2_read_val_Property);
        }
      }
      public object MMTextBox1_varid
      {
        get
        {
          return GetValue(MMTextBox1_varid_Property);
        }
      }
      public static readonly CxvPropertyDeclaration _MMTextBox4_var_unit_Property = CxvPropertyDeclaration.Register("_MMTextBox4_var_unit", typeof(MMScrollArea1_GridData_ItemTemplate), new CxvVariableProperty { DataPath = "@main.Output.VAR_UNIT.@y" });
        public static readonly CxvPropertyDeclaration _MMTextBox3_write_val_Property = CxvPropertyDeclaration.Register("_MMTextBox3_write_val", typeof(MMScrollArea1_GridData_ItemTemplate), new CxvVariableProperty { DataPath = "@main.Output.WRITE_VAL.@y" });
        public static readonly CxvPropertyDeclaration _MMTextBox2_read_val_Property = CxvPropertyDeclaration.Register("_MMTextBox2_read_val", typeof(MMScrollArea1_GridData_ItemTemplate), new CxvVariableProperty { DataPath = "@main.Output.READ_VAL.@y" });
        public static readonly CxvPropertyDeclaration MMTextBox1_varid_Property = CxvPropertyDeclaration.Register("MMTextBox1_varid", typeof(MMScrollArea1_GridData_ItemTemplate), new CxvVariableProperty { DataPath = "@main.Output.VARID.@y" });
      }
  }
  #endregion ViewModel
  [ProgId("MMCalcul.MMCalcul_Result_DefVar")]
  public partial class MMCalcul_Result_DefVar : MMTabPage
  {
    public MMCalcul_Result_DefVar()
      : base()
    {
      ViewModelType = typeof(MMCalcul_Result_DefVar_ViewModel);
      this.InitializeComponent();
    }
  }
}
