/*
 * Builds a view model for a two-level grid of point data whose values are all declared as data
 * paths. The outer vector has one item per child of @main.Input.USE, and those items are indexed
 * by the name y. Each outer item holds an inner vector with one item per child of
 * @main.Input.VALUE.#0, indexed by the name x. Item properties read paths that contain @y and @x,
 * so what each cell shows depends on its place in both vectors. All declarations are registered in
 * static constructors or initializers, and every property only reads through GetValue, with no
 * setters.
 */
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.ModelAnalysis.Data_Fit.Data_Set
{
  public class MMDataSet_PointData_Data_ViewModel : MMTabPageViewModel
  {

    public class MMScrollArea1_GridData_ItemTemplate : MMViewModel
    {
      //
      // Fields
      //
      public static readonly CxvPropertyDeclaration inner_Property;
      public static readonly CxvPropertyDeclaration cboUse_var1_Property;

      static MMScrollArea1_GridData_ItemTemplate()
      {
        CxvVectorProperty innerVector = new CxvVectorProperty { ItemType = typeof(MMScrollArea1_GridData_ItemTemplate_inner_ItemTemplate) };
        // The inner count path contains no @y, so every row gets the same number of inner items.
        // The name x is what @x refers to in the inner template paths.
        innerVector.IndexBasis = new CxvChildCountIndexBasis { DataPath = "@main.Input.VALUE.#0", UseChildId = true, Name = "x" };
        inner_Property = CxvPropertyDeclaration.Register("inner", typeof(MMScrollArea1_GridData_ItemTemplate), innerVector);
        // Reads the USE entry of the current row y and shows it in upper case.
        cboUse_var1_Property = CxvPropertyDeclaration.Register("cboUse_var1", typeof(MMScrollArea1_GridData_ItemTemplate),
          new CxvVariableProperty { DataPath = "@main.Input.USE.@y", DisplayedCase = CxsDisplayedCase.Upper });
      }

      //
      // Properties
      //
      public object inner
      {
        get { return GetValue(inner_Property); }
      }
      public object cboUse_var1
      {
        get { return GetValue(cboUse_var1_Property); }
      }
    }

    public class MMScrollArea1_GridData_ItemTemplate_inner_ItemTemplate : MMViewModel
    {
      //
      // Fields
      //
      public static readonly CxvPropertyDeclaration txtValue_var1_Property = CxvPropertyDeclaration.Register("txtValue_var1", typeof(MMScrollArea1_GridData_ItemTemplate_inner_ItemTemplate),
        new CxvVariableProperty { DataPath = "@main.Input.VALUE.@y.@x.@x" });
      /// <summary>
      /// txtFvn_var1 and txtFvn_var3 read the same path. var1 differs only in being exposed as a
      /// name and shown in upper case.
      /// </summary>
      public static readonly CxvPropertyDeclaration txtFvn_var1_Property = CxvPropertyDeclaration.Register("txtFvn_var1", typeof(MMScrollArea1_GridData_ItemTemplate_inner_ItemTemplate),
        new CxvVariableProperty { DataPath = "@main.Input.VALUE.@y.@x.#0", ExposeAs = CxvVariableTypeCode.Name, DisplayedCase = CxsDisplayedCase.Upper });
      /// <summary>
      /// Reads the path without the trailing #0 and exposes it as a label, not a value.
      /// </summary>
      public static readonly CxvPropertyDeclaration txtFvn_var2_Property = CxvPropertyDeclaration.Register("txtFvn_var2", typeof(MMScrollArea1_GridData_ItemTemplate_inner_ItemTemplate),
        new CxvVariableProperty { DataPath = "@main.Input.VALUE.@y.@x", ExposeAs = CxvVariableTypeCode.Label });
      public static readonly CxvPropertyDeclaration txtFvn_var3_Property = CxvPropertyDeclaration.Register("txtFvn_var3", typeof(MMScrollArea1_GridData_ItemTemplate_inner_ItemTemplate),
        new CxvVariableProperty { DataPath = "@main.Input.VALUE.@y.@x.#0" });
      //
      // Properties
      //
      public object txtValue_var1
      {
        get { return GetValue(txtValue_var1_Property); }
      }
      public object txtFvn_var1
      {
        get { return GetValue(txtFvn_var1_Property); }
      }
      public object txtFvn_var2
      {
        get { return GetValue(txtFvn_var2_Property); }
      }
      public object txtFvn_var3
      {
        get { return GetValue(txtFvn_var3_Property); }
      }
    }

    public static readonly CxvPropertyDeclaration MMScrollArea1_GridData_Property;

    static MMDataSet_PointData_Data_ViewModel()
    {
      CxvVectorProperty gridData = new CxvVectorProperty { ItemType = typeof(MMScrollArea1_GridData_ItemTemplate) };
      // The row count follows the children of @main.Input.USE. The name y is what @y means in the
      // item template paths, so renaming it here breaks those paths.
      gridData.IndexBasis = new CxvChildCountIndexBasis { DataPath = "@main.Input.USE", UseChildId = true, Name = "y" };
      MMScrollArea1_GridData_Property = CxvPropertyDeclaration.Register("MMScrollArea1_GridData", typeof(MMDataSet_PointData_Data_ViewModel), gridData);
    }

    public object MMScrollArea1_GridData
    {
      get { return GetValue(MMScrollArea1_GridData_Property); }
    }
  }
}
