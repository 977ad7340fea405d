/*
 * Exposes a grid whose rows come from the children of the Input EXTERNAL node, with each row's
 * cells bound through the row key y to the matching entries under INOUT, PROD_STAGE, INTERNAL and
 * EXTERNAL. The outer view model registers the grid as a vector property whose item type is the
 * nested template. Every template declaration contains @y, so it only resolves inside a row. The
 * three variable cells are declared read-only, and the inlet/outlet choice is a mapped combo.
 */
namespace BelneLia.LanroVex.MMForms.Blocks.User.Hierarchy
{
  using BelneLia.CydaRa.CxsViewModel;
  using BelneLia.LanroVex.MMControls;

  public class MMHier_Input_Connec_ViewModel : MMTabPageViewModel
  {
    public static readonly CxvPropertyDeclaration grdOutlet_GridData_Property = CxvPropertyDeclaration.Register(
      "grdOutlet_GridData", typeof(MMHier_Input_Connec_ViewModel), new CxvVectorProperty { ItemType = typeof(grdOutlet_GridData_ItemTemplate), AllowCollectionChange = false, IndexBasis = new CxvChildCountIndexBasis { DataPath = "@main.Input.EXTERNAL", UseChildId = true, Name = "y", ProxyRow = false }, });

    /// <summary>
    /// Getter only, with no setter, so callers read the grid value through GetValue and cannot
    /// assign it here.
    /// </summary>
    public object grdOutlet_GridData { get { return GetValue(grdOutlet_GridData_Property); } }

    #region ItemTemplate

    public class grdOutlet_GridData_ItemTemplate : MMViewModel
    {
      public static readonly CxvPropertyDeclaration cboInout_1_MultiMap_Property = CxvPropertyDeclaration.Register(
        "cboInout_1_MultiMap", typeof(grdOutlet_GridData_ItemTemplate), new CxvMultiMapProperty
        {
          Variables =
          {
            new CxvMultiMapVariable { Name = "cboInout_1_var1", DataPath = "@main.Input.INOUT.@y", },
          },
          Options =
          {
            new CxvMultiMapOption { Display = "Inlet", DisplayResourceKey = "MMHier_Input_Connec_ViewModel__CxvMultiMapOption_Display_Inlet", Value = "cboInout_1_MultiMapOption_1",
              Values =
              {
                new CxvMultiMapValue {Variable = "cboInout_1_var1", Value = "INLET", },
              },
            },
            new CxvMultiMapOption { Display = "Outlet", DisplayResourceKey = "MMHier_Input_Connec_ViewModel__CxvMultiMapOption_Display_Outlet", Value = "cboInout_1_MultiMapOption_2",
              Values =
              {
                new CxvMultiMapValue {Variable = "cboInout_1_var1", Value = "OUTLET", },
              },
            },
          },
          IsEnabledCondition = new CxvLogicalTest { DataPath = "@main.Input.INOUT.@y", DataAttribute = "can_enter", },
        });


      public object cboInout_1_MultiMap { get { return GetValue(cboInout_1_MultiMap_Property); } }

      /// <summary>
      /// This column shows the row's stage entry as a read-only integer, displayed in lowercase.
      /// </summary>
      public static readonly CxvPropertyDeclaration txtPROD_STAGE_var1_Property = CxvPropertyDeclaration.Register(
        "txtPROD_STAGE_var1", typeof(grdOutlet_GridData_ItemTemplate), new CxvVariableProperty { ExposeAs = CxvVariableTypeCode.Integer, DataPath = "@main.Input.PROD_STAGE.@y", DisplayedCase = CxsDisplayedCase.Lowercase, IsReadOnly = true, });

      public object txtPROD_STAGE_var1 { get { return GetValue(txtPROD_STAGE_var1_Property); } }


      /// <summary>
      /// Shows INTERNAL.@y as a read-only string, enabled by the can_enter attribute test on its
      /// own path.
      /// </summary>
      public static readonly CxvPropertyDeclaration cboInternal_var1_Property = CxvPropertyDeclaration.Register(
        "cboInternal_var1", typeof(grdOutlet_GridData_ItemTemplate), new CxvVariableProperty { ExposeAs = CxvVariableTypeCode.String, DataPath = "@main.Input.INTERNAL.@y", IsReadOnly = true, IsEnabledCondition = new CxvLogicalTest { DataPath = "@main.Input.INTERNAL.@y", DataAttribute = "can_enter", }, });

      public object cboInternal_var1 { get { return GetValue(cboInternal_var1_Property); } }


      /// <summary>
      /// Same pattern as the internal cell, but on EXTERNAL.@y, which is the node whose children
      /// also define the grid rows.
      /// </summary>
      public static readonly CxvPropertyDeclaration cboExternal_0_var1_Property = CxvPropertyDeclaration.Register(
        "cboExternal_0_var1", typeof(grdOutlet_GridData_ItemTemplate), new CxvVariableProperty { ExposeAs = CxvVariableTypeCode.String, DataPath = "@main.Input.EXTERNAL.@y", IsReadOnly = true, IsEnabledCondition = new CxvLogicalTest { DataPath = "@main.Input.EXTERNAL.@y", DataAttribute = "can_enter", }, });

      public object cboExternal_0_var1 { get { return GetValue(cboExternal_0_var1_Property); } }

    }

    #endregion
  }
}
