/*
 * View model and view for a tab page that edits the data of one reaction, chosen by the form
 * parameter RXNNO. Each field is declared once as a static CxvPropertyDeclaration and read back
 * through GetValue, so the property classes decide where a value comes from. RXNNO drives the edit
 * field, the selected item of the FRAC collection, whether the reactant group box is enabled, and
 * the data path of every grid row. Each grid row is an instance of the nested item template, whose
 * two properties read the same per-row path.
 */
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;
using System.Runtime.InteropServices;
using Microsoft.Practices.Composite.Presentation.Commands;
using BelneLia.LanroVex.MMControls.CompositeEvents;
using System.Windows;
using System.Windows.Controls;
using BelneLia.CydaRa;

namespace BelneLia.LanroVex.MMForms.Blocks.Reactor.Ryield
{
  // ViewModel
  public class MMRyield_Setup_Lump_ViewModel : MMTabPageViewModel
  {
    /// <summary>
    /// Created on first read of cmdClose_Command and then reused, so every binding gets the same
    /// command object.
    /// </summary>
    private System.Windows.Input.ICommand _cmdClose_Command;

    public static readonly CxvPropertyDeclaration fraEditDissociation_RXNNO_Property = CxvPropertyDeclaration.Register(
      "fraEditDissociation_RXNNO",
      typeof(MMRyield_Setup_Lump_ViewModel),
      new CxvParameterProperty { Parameter = "RXNNO" }
    );
    /// <summary>
    /// Holds the same RXNNO value as fraEditDissociation_RXNNO and serves as the selection source
    /// for MMMenuButton1_var1 through its SelectedItemBinding.
    /// </summary>
    public static readonly CxvPropertyDeclaration MMMenuButton1_var2_Property = CxvPropertyDeclaration.Register(
      "MMMenuButton1_var2",
      typeof(MMRyield_Setup_Lump_ViewModel),
      new CxvParameterProperty { Parameter = "RXNNO" }
    );
    public static readonly CxvPropertyDeclaration MMMenuButton1_var1_Property = CxvPropertyDeclaration.Register(
      "MMMenuButton1_var1",
      typeof(MMRyield_Setup_Lump_ViewModel),
      new CxvAdvCollectionProperty
      {
        DataPath = "@main.Input.FRAC",
        SelectedItemBinding = "MMMenuButton1_var2.Value",
        CreateNewPrompt = "Comp ID:",
        CreateNewPromptResourceKey = "MMRyield_Setup_Lump_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_Comp_ID_",
        CompletePaths = { "COEF1", "S1" },
        EnteredPaths = { "ENTLMP" },
      }
    );
    /// <summary>
    /// The group box is enabled only while RXNNO holds a value; an empty parameter disables it.
    /// </summary>
    public static readonly CxvPropertyDeclaration fraReactant_state_Property = CxvPropertyDeclaration.Register(
      "fraReactant_state",
      typeof(MMRyield_Setup_Lump_ViewModel),
      new CxvGroupBoxProperty { IsEnabledCondition = new CxvLogicalTest { Parameter = "RXNNO", Operator = CxvLogicalOperator.IsNotEmpty } }
    );
    public static readonly CxvPropertyDeclaration grdReac_GridData_Property = CxvPropertyDeclaration.Register(
      "grdReac_GridData",
      typeof(MMRyield_Setup_Lump_ViewModel),
      new CxvVectorProperty
      {
        ItemType = typeof(grdReac_GridData_ItemTemplate),
        IndexBasis = new CxvChildCountIndexBasis { DataPath = "@main.Input.FRAC.@RXNNO", UseChildId = true, Name = "_x_reac", ProxyRow = true },
      }
    );

    public System.Windows.Input.ICommand cmdClose_Command
    {
      get
      {
        if (_cmdClose_Command == null)
        {
          _cmdClose_Command = new CxvDelegateCommand<object>(cmdClose_CommandExecute);
        }
        return _cmdClose_Command;
      }
    }

    public object fraEditDissociation_RXNNO
    {
      get { return GetValue(fraEditDissociation_RXNNO_Property); }
    }

    public object MMMenuButton1_var2
    {
      get { return GetValue(MMMenuButton1_var2_Property); }
    }

    public object MMMenuButton1_var1
    {
      get { return GetValue(MMMenuButton1_var1_Property); }
    }

    public object fraReactant_state
    {
      get { return GetValue(fraReactant_state_Property); }
    }

    private void cmdClose_CommandExecute(object parameter)
    {
      CloseForm();
    }
    
    public object grdReac_GridData
    {
      get { return GetValue(grdReac_GridData_Property); }
    }

    public class grdReac_GridData_ItemTemplate : MMViewModel
    {
      public static readonly CxvPropertyDeclaration MMTextBox1_var1_Property = CxvPropertyDeclaration.Register(
        "MMTextBox1_var1",
        typeof(grdReac_GridData_ItemTemplate),
        new CxvVariableProperty { DataPath = "@main.Input.FRAC.@RXNNO.@_x_reac" }
      );
      /// <summary>
      /// Reads the same data as MMTextBox1_var1 but exposes it as a string, the form the component
      /// combo box takes.
      /// </summary>
      public static readonly CxvPropertyDeclaration cboComponentID_var1_Property = CxvPropertyDeclaration.Register(
        "cboComponentID_var1",
        typeof(grdReac_GridData_ItemTemplate),
        new CxvVariableProperty { ExposeAs = CxvVariableTypeCode.String, DataPath = "@main.Input.FRAC.@RXNNO.@_x_reac" }
      );
      public object MMTextBox1_var1
      {
        get { return GetValue(MMTextBox1_var1_Property); }
      }

      public object cboComponentID_var1
      {
        get { return GetValue(cboComponentID_var1_Property); }
      }
      public grdReac_GridData_ItemTemplate()
      {
      }
    }
  }

  // View
  [ProgId("MMRYield.MMRyield_Setup_Lump")]
  public partial class MMRyield_Setup_Lump : MMTabPage
  {
    public MMRyield_Setup_Lump()
    {
      // The ProgId above is the name other forms pass as FormProgId to open this page.
      ViewModelType = typeof(MMRyield_Setup_Lump_ViewModel);
      InitializeComponent();
    }
  }
}
