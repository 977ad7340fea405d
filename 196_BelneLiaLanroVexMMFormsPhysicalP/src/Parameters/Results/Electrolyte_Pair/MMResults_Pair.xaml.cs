/*
 * Defines a results tab and a parameters page whose view model reads output data through
 * registered property declarations. The parameters view model holds a "choice" parameter and uses
 * it as the "@choice" segment of data paths such as "@main.Output.ELECCIDI1.@choice" to read a
 * unit, an output value and per-row values. The grid's rows come from a vector property whose
 * index basis, named "y", runs over the children of "@ELEoutp". Each row template reads its five
 * cells from paths ending in "@y". The page gives the grid a read-only data retriever.
 */
using BelneLia.LanroVex.MMControls;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.Localization;
using System.Windows;
using System.Runtime.InteropServices;

namespace BelneLia.LanroVex.MMForms.PhysicalProperties.Parameters.Results.Electrolyte_Pair
{
[ProgId("MMResultsPair.MMResults_Pair")]
public partial class MMResults_Pair : MMTabTemplate
{
    #region Fields

    #endregion
  #region Constructors and Destructors

  /// <summary>
  ///  Instantiates this object.
  /// </summary>
  public MMResults_Pair()
  {
    // The view model type is assigned before InitializeComponent, so it is already set while the
    // XAML content is being created.
    this.ViewModelType = typeof(MMResults_Pair_ViewModel);
    this.InitializeComponent();
  }

  #endregion
}
}

namespace BelneLia.LanroVex.MMForms.PhysicalProperties.Parameters.Results.Electrolyte_Pair
{
#region Class MMResults_Pair_Params_ViewModel

/// <summary>
/// View model for MMResults_Pair_Params.
/// </summary>
public class MMResults_Pair_Params_ViewModel : MMTabPageViewModel
{
  #region Constants and Fields
  /// <summary>
  /// Member declaration.
  /// </summary>
  public static readonly CxvPropertyDeclaration fraParameters_choice_Property =
    CxvPropertyDeclaration.Register(
      "fraParameters_choice",
      typeof(MMResults_Pair_Params_ViewModel),
      new CxvParameterProperty
        {
          Parameter = "choice"
        });

  /// <summary>
  /// Member declaration.
  /// </summary>
  public static readonly CxvPropertyDeclaration MMAdvCombo1_var2_Property =
    CxvPropertyDeclaration.Register(
      "MMAdvCombo1_var2",
      typeof(MMResults_Pair_Params_ViewModel),
      new CxvParameterProperty
        {
          Parameter = "choice"
        });

  /// <summary>
  /// Member declaration.
  /// </summary>
  public static readonly CxvPropertyDeclaration MMAdvCombo1_var1_Property =
    CxvPropertyDeclaration.Register(
      "MMAdvCombo1_var1",
      typeof(MMResults_Pair_Params_ViewModel),
      new CxvAdvCollectionProperty
        {
          DataPath = "@main.Output.ELECCIDI1",
          SelectedItemBinding = "MMAdvCombo1_var2.Value",
          CreateNewPrompt = "Parameter:",
          CreateNewPromptResourceKey = "MMResults_Pair_Params_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_Parameter_",
          CreateNewInputMask = AdvListCtrlInputMask.Alphanumeric
        });

  /// <summary>
  /// Member declaration.
  /// </summary>
  public static readonly CxvPropertyDeclaration MMTextBox8_var1_Property =
    CxvPropertyDeclaration.Register(
      "MMTextBox8_var1",
      typeof(MMResults_Pair_Params_ViewModel),
      new CxvVariableProperty
        {
          DataPath = "@main.Output.ELEC_UNIT.@choice",
          DisplayedCase = CxsDisplayedCase.FirstLetterLowerCase
        });

  /// <summary>
  /// Member declaration.
  /// </summary>
  public static readonly CxvPropertyDeclaration ELEoutp_Property =
    CxvPropertyDeclaration.Register(
      "ELEoutp",
      typeof(MMResults_Pair_Params_ViewModel),
      new CxvVariableProperty
        {
          DataPath = "@main.Output.ELECCIDI1.@choice"
        });

  /// <summary>
  /// Member declaration.
  /// </summary>
  public static readonly CxvPropertyDeclaration grdSelection_GridData_Property =
    CxvPropertyDeclaration.Register(
      "grdSelection_GridData",
      typeof(MMResults_Pair_Params_ViewModel),
      new CxvVectorProperty
        {
          ItemType = typeof(grdSelection_GridData_ItemTemplate),
          IndexBasis = new CxvChildCountIndexBasis { Name = "y", DataPath = "@ELEoutp", UseChildId = true},
        });

  #endregion

  #region Public Methods

  /// <summary>
  /// Gets fraParameters_choice.
  /// </summary>
  public object fraParameters_choice
  {
    // Backed by a parameter property named "choice", the same name the "@choice" segment of the
    // data paths in this class uses.
    get
    {
      return this.GetValue(fraParameters_choice_Property);
    }
  }

  /// <summary>
  /// Gets MMAdvCombo1_var2.
  /// </summary>
  public object MMAdvCombo1_var2
  {
    // Declares the same "choice" parameter as fraParameters_choice; MMAdvCombo1_var1 names this
    // property in its SelectedItemBinding as "MMAdvCombo1_var2.Value".
    get
    {
      return this.GetValue(MMAdvCombo1_var2_Property);
    }
  }

  /// <summary>
  /// Gets MMAdvCombo1_var1.
  /// </summary>
  public object MMAdvCombo1_var1
  {
    // A collection property over "@main.Output.ELECCIDI1"; its new-entry prompt "Parameter:" also
    // carries a resource key, and new entries use an alphanumeric input mask.
    get
    {
      return this.GetValue(MMAdvCombo1_var1_Property);
    }
  }

  /// <summary>
  /// Gets MMTextBox8_var1.
  /// </summary>
  public object MMTextBox8_var1
  {
    // Reads "@main.Output.ELEC_UNIT.@choice", so the value follows the current choice;
    // DisplayedCase is FirstLetterLowerCase.
    get
    {
      return this.GetValue(MMTextBox8_var1_Property);
    }
  }

  /// <summary>
  /// Gets ELEoutp.
  /// </summary>
  public object ELEoutp
  {
    // The value at "@main.Output.ELECCIDI1.@choice"; other declarations refer to it as "@ELEoutp":
    // the grid's index basis and the row path of txtMoleculeI_var1.
    get
    {
      return this.GetValue(ELEoutp_Property);
    }
  }

  /// <summary>
  /// Gets grdSelection_GridData.
  /// </summary>
  public object grdSelection_GridData
  {
    // A vector of grdSelection_GridData_ItemTemplate rows; the index basis is a
    // CxvChildCountIndexBasis over "@ELEoutp" with UseChildId set, and it names the index "y", the
    // segment that every row path ends with.
    get
    {
      return this.GetValue(grdSelection_GridData_Property);
    }
  }

  #endregion

  /// <summary>
  /// ViewModel class for grdSelection grid item.
  /// </summary>
  public class grdSelection_GridData_ItemTemplate : MMViewModel
  {
    #region Constants and Fields
    /// <summary>
    /// Member declaration.
    /// </summary>
    public static readonly CxvPropertyDeclaration txtParameterValue_var1_Property =
      CxvPropertyDeclaration.Register(
        "txtParameterValue_var1",
        typeof(MMResults_Pair_Params_ViewModel.grdSelection_GridData_ItemTemplate),
        new CxvVariableProperty
          {
            DataPath = "@main.Output.ELEC_VAL.@choice.@y",
            DisplayedCase = CxsDisplayedCase.FirstLetterLowerCase
          });

    /// <summary>
    /// Member declaration.
    /// </summary>
    public static readonly CxvPropertyDeclaration txtElectrolyteJ_var1_Property =
      CxvPropertyDeclaration.Register(
        "txtElectrolyteJ_var1",
        typeof(MMResults_Pair_Params_ViewModel.grdSelection_GridData_ItemTemplate),
        new CxvVariableProperty
          {
            DataPath = "@main.Output.ELECCIDJ2.@choice.@y",
            DisplayedCase = CxsDisplayedCase.FirstLetterLowerCase
          });

    /// <summary>
    /// Member declaration.
    /// </summary>
    public static readonly CxvPropertyDeclaration txtMoleculeJ_var1_Property =
      CxvPropertyDeclaration.Register(
        "txtMoleculeJ_var1",
        typeof(MMResults_Pair_Params_ViewModel.grdSelection_GridData_ItemTemplate),
        new CxvVariableProperty
          {
            DataPath = "@main.Output.ELECCIDJ1.@choice.@y",
            DisplayedCase = CxsDisplayedCase.FirstLetterLowerCase
          });

    /// <summary>
    /// Member declaration.
    /// </summary>
    public static readonly CxvPropertyDeclaration txtElectrolyteI_var1_Property =
      CxvPropertyDeclaration.Register(
        "txtElectrolyteI_var1",
        typeof(MMResults_Pair_Params_ViewModel.grdSelection_GridData_ItemTemplate),
        new CxvVariableProperty
          {
            DataPath = "@main.Output.ELECCIDI2.@choice.@y",
            DisplayedCase = CxsDisplayedCase.FirstLetterLowerCase
          });

    /// <summary>
    /// Member declaration.
    /// </summary>
    public static readonly CxvPropertyDeclaration txtMoleculeI_var1_Property =
      CxvPropertyDeclaration.Register(
        "txtMoleculeI_var1",
        typeof(MMResults_Pair_Params_ViewModel.grdSelection_GridData_ItemTemplate),
        new CxvVariableProperty
          {
            DataPath = "@ELEoutp.@y",
            DisplayedCase = CxsDisplayedCase.FirstLetterLowerCase
          });

    #endregion

    #region Public Methods

    /// <summary>
    /// Gets txtParameterValue_var1.
    /// </summary>
    public object txtParameterValue_var1
    {
      // Path "@main.Output.ELEC_VAL.@choice.@y": the entry under ELEC_VAL for the current choice
      // and this row's index.
      get
      {
        return this.GetValue(txtParameterValue_var1_Property);
      }
    }

    /// <summary>
    /// Gets txtElectrolyteJ_var1.
    /// </summary>
    public object txtElectrolyteJ_var1
    {
      get
      {
        return this.GetValue(txtElectrolyteJ_var1_Property);
      }
    }

    /// <summary>
    /// Gets txtMoleculeJ_var1.
    /// </summary>
    public object txtMoleculeJ_var1
    {
      // Path "@main.Output.ELECCIDJ1.@choice.@y", taken for the current choice and this row's
      // index.
      get
      {
        return this.GetValue(txtMoleculeJ_var1_Property);
      }
    }

    /// <summary>
    /// Gets txtElectrolyteI_var1.
    /// </summary>
    public object txtElectrolyteI_var1
    {
      // Path "@main.Output.ELECCIDI2.@choice.@y", the "2" counterpart of the ELECCIDI1 data that
      // txtMoleculeI_var1 reads.
      get
      {
        return this.GetValue(txtElectrolyteI_var1_Property);
      }
    }

    /// <summary>
    /// Gets txtMoleculeI_var1.
    /// </summary>
    public object txtMoleculeI_var1
    {
      // Reads ELECCIDI1 indirectly through "@ELEoutp.@y", so it takes this row's entry from the
      // same value the grid's index basis runs over.
      get
      {
        return this.GetValue(txtMoleculeI_var1_Property);
      }
    }

    #endregion
  }

  #endregion
}
}

namespace BelneLia.LanroVex.MMForms.PhysicalProperties.Parameters.Results.Electrolyte_Pair
{
[ProgId("MMResultsPair.MMResults_Pair_Params")]
public partial class MMResults_Pair_Params : MMTabPage
{
  #region Constructors and Destructors

  /// <summary>
  ///  Instantiates this object.
  /// </summary>
  public MMResults_Pair_Params()
  {
        // As in MMResults_Pair, the view model type is set before InitializeComponent builds the
        // page.
        this.ViewModelType = typeof(MMResults_Pair_Params_ViewModel);
    this.InitializeComponent();
    // Set after InitializeComponent, because the grdSelection field is only assigned when that
    // call creates the XAML elements.
    grdSelection.DataRetriever = new ReadOnlyViewModelDataRetriever();
  }

  #endregion
}
}
