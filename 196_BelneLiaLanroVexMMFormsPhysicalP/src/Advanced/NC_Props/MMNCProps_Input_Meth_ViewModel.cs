/*
 * Declares the bindings for a page that edits model settings for one component, which is held in
 * the parameter named "choice". The component menu lists entries from the ENTH_MODEL node and
 * writes its selection through mnuComponent_var2, which is that same parameter. The model name
 * fields, both group boxes and both grids resolve their data paths under @choice, so they all
 * follow the selected component. Each grid's row template reads its cells through "y", the name
 * given to that grid's index basis. Every public property is a read-only wrapper that calls
 * GetValue on its registered declaration.
 */
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.PhysicalProperties.Advanced.NC_Props
{
  public class MMNCProps_Input_Meth_ViewModel : MMTabPageViewModel
  {
    // Property Declarations
    public static readonly CxvPropertyDeclaration mnuComponent_var2_Property = CxvPropertyDeclaration.Register("mnuComponent_var2", typeof(MMNCProps_Input_Meth_ViewModel), new CxvParameterProperty() { Parameter = "choice" });

    public static readonly CxvPropertyDeclaration mnuComponent_var1_Property = CxvPropertyDeclaration.Register("mnuComponent_var1", typeof(MMNCProps_Input_Meth_ViewModel), new CxvAdvCollectionProperty() { DataPath = "@main.Input.ENTH_MODEL", SelectedItemBinding = "mnuComponent_var2.Value", CreateNewPrompt = "Component:", CompletePaths = { "MAIN2" }, CreateNewPromptResourceKey = "MMNCProps_Input_Meth_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_Component_" });

    /// <summary>
    /// The group box is enabled only while "choice" is not blank, so it stays disabled until a
    /// component is picked.
    /// </summary>
    public static readonly CxvPropertyDeclaration fraPropertyModels_state_Property = CxvPropertyDeclaration.Register("fraPropertyModels_state", typeof(MMNCProps_Input_Meth_ViewModel), new CxvGroupBoxProperty() { IsEnabledCondition = new CxvLogicalTest() { Parameter = "choice", Operator = CxvLogicalOperator.IsNotBlank } });

    public static readonly CxvPropertyDeclaration cboEnthalpyModelName_var1_Property = CxvPropertyDeclaration.Register("cboEnthalpyModelName_var1", typeof(MMNCProps_Input_Meth_ViewModel), new CxvVariableProperty() { ExposeAs = CxvVariableTypeCode.Binary, DataPath = "@main.Input.ENTH_MODEL.@choice" });

    public static readonly CxvPropertyDeclaration cboDensityModelName_var1_Property = CxvPropertyDeclaration.Register("cboDensityModelName_var1", typeof(MMNCProps_Input_Meth_ViewModel), new CxvVariableProperty() { ExposeAs = CxvVariableTypeCode.Binary, DataPath = "@main.Input.DENS_MODEL.@choice" });

    /// <summary>
    /// This uses the same not-blank test on "choice" as the property models group box, so both
    /// group boxes are enabled and disabled together.
    /// </summary>
    public static readonly CxvPropertyDeclaration fraRequiredComponentAttributes_state_Property = CxvPropertyDeclaration.Register("fraRequiredComponentAttributes_state", typeof(MMNCProps_Input_Meth_ViewModel), new CxvGroupBoxProperty() { IsEnabledCondition = new CxvLogicalTest() { Parameter = "choice", Operator = CxvLogicalOperator.IsNotBlank } });

    /// <summary>
    /// The rows follow the option codes stored under EOPCODE for the chosen component, keyed by
    /// child id, and the grid offers at least 10 rows.
    /// </summary>
    public static readonly CxvPropertyDeclaration grdPropertyModels_GridData_Property = CxvPropertyDeclaration.Register("grdPropertyModels_GridData", typeof(MMNCProps_Input_Meth_ViewModel), new CxvVectorProperty() { ItemType = typeof(grdPropertyModels_GridData_ItemTemplate), IndexBasis = new CxvChildCountIndexBasis() { Name = "y", DataPath = "@main.Input.EOPCODE.@choice", UseChildId = true, ProxyRow = false, MinimumRows = 10 } });

    /// <summary>
    /// Rows are indexed by child id under TYPE_LIST.@choice. Unlike the property models grid, this
    /// declaration sets no minimum row count and no ProxyRow value.
    /// </summary>
    public static readonly CxvPropertyDeclaration grdRequiredComponentAttributes_GridData_Property = CxvPropertyDeclaration.Register("grdRequiredComponentAttributes_GridData", typeof(MMNCProps_Input_Meth_ViewModel), new CxvVectorProperty() { ItemType = typeof(grdRequiredComponentAttributes_GridData_ItemTemplate), IndexBasis = new CxvChildCountIndexBasis() { Name = "y", DataPath = "@main.Input.TYPE_LIST.@choice", UseChildId = true } });
    /// <summary>
    /// The name passed to Register matches this property's name, and there is no setter, so the
    /// value can only be read through GetValue.
    /// </summary>
    public object mnuComponent_var2
    {
      get { return this.GetValue(mnuComponent_var2_Property); }
    }

    public object mnuComponent_var1
    {
      get { return this.GetValue(mnuComponent_var1_Property); }
    }

    public object fraPropertyModels_state
    {
      get { return this.GetValue(fraPropertyModels_state_Property); }
    }

    public object cboEnthalpyModelName_var1
    {
      get { return this.GetValue(cboEnthalpyModelName_var1_Property); }
    }

    public object cboDensityModelName_var1
    {
      get { return this.GetValue(cboDensityModelName_var1_Property); }
    }

    public object fraRequiredComponentAttributes_state
    {
      get { return this.GetValue(fraRequiredComponentAttributes_state_Property); }
    }

    // GridViewModel Implementations ///////////////////////////////////////////
    /// <summary>
    /// Grid contains 2 items
    /// </summary>
    public class grdPropertyModels_GridData_ItemTemplate : MMViewModel
    {
      public static readonly CxvPropertyDeclaration txtEnthalpyOptionCodeValue_var1_Property = CxvPropertyDeclaration.Register("txtEnthalpyOptionCodeValue_var1", typeof(grdPropertyModels_GridData_ItemTemplate), new CxvVariableProperty() { DataPath = "@main.Input.EOPCODE.@choice.@y", IsCalculated = false });
      /// <summary>
      /// The density cell uses the same y as the enthalpy cell, so it reads DOPCODE.@choice under
      /// the child ids that come from EOPCODE.
      /// </summary>
      public static readonly CxvPropertyDeclaration txtDensityOptionCodeValue_var1_Property = CxvPropertyDeclaration.Register("txtDensityOptionCodeValue_var1", typeof(grdPropertyModels_GridData_ItemTemplate), new CxvVariableProperty() { DataPath = "@main.Input.DOPCODE.@choice.@y", IsCalculated = false });

      public object txtEnthalpyOptionCodeValue_var1
      {
        get { return this.GetValue(txtEnthalpyOptionCodeValue_var1_Property); }
      }

      public object txtDensityOptionCodeValue_var1
      {
        get { return this.GetValue(txtDensityOptionCodeValue_var1_Property); }
      }
    }

    /// <summary>
    /// This exposes the vector of row view models built from grdPropertyModels_GridData_Property.
    /// </summary>
    public object grdPropertyModels_GridData
    {
      get { return this.GetValue(grdPropertyModels_GridData_Property); }
    }

    /// <summary>
    /// Grid contains 1 items
    /// </summary>
    public class grdRequiredComponentAttributes_GridData_ItemTemplate : MMViewModel
    {
      public static readonly CxvPropertyDeclaration cboTypeList_var1_Property = CxvPropertyDeclaration.Register("cboTypeList_var1", typeof(grdRequiredComponentAttributes_GridData_ItemTemplate), new CxvVariableProperty() { ExposeAs = CxvVariableTypeCode.Binary, DataPath = "@main.Input.TYPE_LIST.@choice.@y" });
      public object cboTypeList_var1
      {
        get { return this.GetValue(cboTypeList_var1_Property); }
      }
    }

    /// <summary>
    /// This exposes the row vector for the required component attributes grid.
    /// </summary>
    public object grdRequiredComponentAttributes_GridData
    {
      get { return this.GetValue(grdRequiredComponentAttributes_GridData_Property); }
    }

    // End GridViewModel Implementations ///////////////////////////////////////

  }
}
