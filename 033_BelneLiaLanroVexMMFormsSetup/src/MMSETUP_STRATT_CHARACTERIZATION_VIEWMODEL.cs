/*
 * Declares the view model behind a tab page whose controls are bound to stream-class, global and
 * component input data. Five properties are registered, and each control name is tied to either a
 * data path or a parameter. Each property has only a getter that reads its stored value through
 * GetValue. The type list and the "id" parameter property are linked, because the list's selected
 * item is bound to that property's Value.
 */
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;
using BelneLia.LanroVex.Localization;


namespace BelneLia.LanroVex.MMForms.Setup
{
  public class MMSetup_Stratt_Characterization_ViewModel : MMTabPageViewModel
  {
    public object cboType_var2
    {
      // Read-only here: the value comes from the registered declaration below, not from a setter.
      get { return GetValue(cboType_var2_Property); }
    }
    /// <summary>
    /// Exposes the "id" parameter as cboType_var2, which cboType_var1 uses as its selection
    /// binding.
    /// </summary>
    public static readonly CxvPropertyDeclaration cboType_var2_Property = CxvPropertyDeclaration.Register
    (
      "cboType_var2",
      typeof(MMSetup_Stratt_Characterization_ViewModel),
      new CxvParameterProperty
      {
        Parameter = "id"
      }
    );
    public object cboType_var1
    {
      get { return GetValue(cboType_var1_Property); }
    }
    /// <summary>
    /// Lists the entries under Substreams.Input.TYPE and binds the selected item to
    /// cboType_var2.Value, so the selection and the parameter property share one value.
    /// </summary>
    public static readonly CxvPropertyDeclaration cboType_var1_Property = CxvPropertyDeclaration.Register
    (
      "cboType_var1",
      typeof(MMSetup_Stratt_Characterization_ViewModel),
      new CxvAdvCollectionProperty
      {
        DataPath = "@main.@parent.@parent.Stream-Class.Substreams.Input.TYPE",
        SelectedItemBinding = "cboType_var2.Value",
        CreateNewInputMask = 3
      }
    );
    public object chkPSDSpec_var1
    {
      get { return GetValue(chkPSDSpec_var1_Property); }
    }
    /// <summary>
    /// Stores the check state as the text YES or NO at the path ending SELECT_PSD.@id, and reads as
    /// unchecked when no value is present.
    /// </summary>
    public static readonly CxvPropertyDeclaration chkPSDSpec_var1_Property = CxvPropertyDeclaration.Register
    (
      "chkPSDSpec_var1",
      typeof(MMSetup_Stratt_Characterization_ViewModel),
      new CxvBooleanProperty
      {
        DataPath = "@main.@parent.@parent.Stream-Class.Substreams.Input.SELECT_PSD.@id",
        TrueValue = "YES",
        FalseValue = "NO",
        DefaultValue = false
      }
    );
    public object ComboBoxSclass_var1
    {
      get { return GetValue(ComboBoxSclass_var1_Property); }
    }
    /// <summary>
    /// Exposes the global SCLASS input as a list of strings.
    /// </summary>
    public static readonly CxvPropertyDeclaration ComboBoxSclass_var1_Property = CxvPropertyDeclaration.Register
    (
      "ComboBoxSclass_var1",
      typeof(MMSetup_Stratt_Characterization_ViewModel),
      new CxvVariableProperty
      {
        ExposeAs = CxvVariableTypeCode.STR_LIST,
        DataPath = "@main.@parent.@parent.Global.Input.SCLASS"
      }
    );
    public object MMListPicker1_var1
    {
      get { return GetValue(MMListPicker1_var1_Property); }
    }
    public static readonly CxvPropertyDeclaration MMListPicker1_var1_Property = CxvPropertyDeclaration.Register
    (
      "MMListPicker1_var1",
      typeof(MMSetup_Stratt_Characterization_ViewModel),
      new CxvVariableProperty
      {
        ExposeAs = CxvVariableTypeCode.ENTERED_SET_LIST,
        DataPath = "@main.@parent.@parent.@parent.Components.Moisture-Comps.Input.COMP",
        AllowSort = false
      }
    );
  }
}
