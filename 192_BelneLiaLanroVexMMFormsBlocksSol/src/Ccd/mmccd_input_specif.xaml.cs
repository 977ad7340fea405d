/*
 * Exposes input values under @main.Input to a tab page: a grid over the MEFF entries, three scalar
 * inputs (NSTAGE, TAMB, PRES), and a phase selector that writes NPHASE and PHASE together. Each
 * value is a static CxvPropertyDeclaration that links a name to a data path, and a read-only
 * getter reads it back. Grid rows come from a nested item template indexed by y. The page itself
 * only records its view model type before building its XAML.
 */
namespace BelneLia.LanroVex.MMForms.Blocks.Solids.Ccd
{
  using System.Runtime.InteropServices;
  using System.Windows;
  using BelneLia.LanroVex.MMControls;
  using BelneLia.LanroVex.Localization;
  using BelneLia.CydaRa.CxsViewModel;
  using BelneLia.Engineering.GridControls;

  [ProgId("MMCcd.MMCcd_Input_Specif")]
  public partial class MMCcd_Input_Specif : MMTabPage
  {
    public MMCcd_Input_Specif()
    {
      // ViewModelType is assigned before InitializeComponent, so it is already set while the XAML
      // content is being built.
      this.ViewModelType = typeof(MMCcd_Input_Specif_ViewModel);
      this.InitializeComponent();
    }
  }

  /// <summary>
  /// Keeps no instance fields: every value sits behind a static declaration registered against this
  /// type, and the getters below only read it.
  /// </summary>
  public class MMCcd_Input_Specif_ViewModel : MMTabPageViewModel
  {
    public static readonly CxvPropertyDeclaration grdAll_GridData_Property =
      CxvPropertyDeclaration.Register(
        "grdAll_GridData",
        typeof(MMCcd_Input_Specif_ViewModel),
        new CxvVectorProperty
        {
          ItemType = typeof(grdAll_GridData_ItemTemplate),
          IndexBasis = new CxvChildCountIndexBasis
          {
            Name = "y",
            UseChildId = true,
            DataPath = @"@main.Input.MEFF",
          },
        });

    /// <summary>
    /// This declaration and the next two each bind one scalar input and set no ExposeAs or
    /// DisplayedCase.
    /// </summary>
    public static readonly CxvPropertyDeclaration spnOprCondStages_display_Property =
      CxvPropertyDeclaration.Register(
        "spnOprCondStages_display",
        typeof(MMCcd_Input_Specif_ViewModel),
        new CxvVariableProperty
        {
          DataPath = @"@main.Input.NSTAGE",
        });

    public static readonly CxvPropertyDeclaration lbtuTamb_display_Property =
      CxvPropertyDeclaration.Register(
        "lbtuTamb_display",
        typeof(MMCcd_Input_Specif_ViewModel),
        new CxvVariableProperty
        {
          DataPath = @"@main.Input.TAMB",
        });

    public static readonly CxvPropertyDeclaration lbtuPres_display_Property =
      CxvPropertyDeclaration.Register(
        "lbtuPres_display",
        typeof(MMCcd_Input_Specif_ViewModel),
        new CxvVariableProperty
        {
          DataPath = @"@main.Input.PRES",
        });

    /// <summary>
    /// Maps one combo-box choice onto two variables at once: cboValidPh_nphase (NPHASE) and
    /// cboValidPh_phase (PHASE). An option lists only the variables it writes. Vapor-Liquid writes
    /// NPHASE 2 and Vapor-Liquid-Liquid writes 3, and neither touches PHASE. Liquid-Only writes
    /// NPHASE 1 together with PHASE L.
    /// </summary>
    public static readonly CxvPropertyDeclaration cboValidPh_MultiMap_Property =
      CxvPropertyDeclaration.Register(
        "cboValidPh_MultiMap",
        typeof(MMCcd_Input_Specif_ViewModel),
        new CxvMultiMapProperty
        {
          Variables =
            {
              new CxvMultiMapVariable { Name = "cboValidPh_nphase", DataPath = @"@main.Input.NPHASE" },
              new CxvMultiMapVariable { Name = "cboValidPh_phase", DataPath = @"@main.Input.PHASE" },
            },
          Options =
            {
              new CxvMultiMapOption
              {
                // Value is an option identifier, not the number that gets written; its digit
                // matches the NPHASE it sets. The options are listed in the order shown here, not
                // sorted by that digit.
                Display = "Vapor-Liquid",
                DisplayResourceKey = "MMSep_Input_Outlet_ViewModel__CxvMultiMapOption_Display_Vapor_Liquid",
                Value = "cboValidPh_MultiMapOption_2",
                Prompt = "2 phases (vapor and liquid) are considered in phase equilibrium calculations.",
                PromptResourceKey = "MMSep_Input_Outlet_ViewModel__CxvMultiMapOption_Prompt_2_phases__vapor_and_liquid__are_considered_in",
                Values =
                  {
                    new CxvMultiMapValue { Variable = "cboValidPh_nphase", Value = "2" },
                  },
              },
              new CxvMultiMapOption
              {
                Display = "Vapor-Liquid-Liquid",
                DisplayResourceKey = "MMSep_Input_Outlet_ViewModel__CxvMultiMapOption_Display_Vapor_Liquid_Liquid",
                Value = "cboValidPh_MultiMapOption_3",
                Prompt = "3 phases (vapor and two liquid phases) are considered in phase equilibrium calculations.",
                PromptResourceKey = "MMSep_Input_Outlet_ViewModel__CxvMultiMapOption_Prompt_3_phases__vapor_and_two_liquid_phases__are_co",
                Values =
                  {
                    new CxvMultiMapValue { Variable = "cboValidPh_nphase", Value = "3" },
                  },
              },
              new CxvMultiMapOption
              {
                Display = "Liquid-Only",
                DisplayResourceKey = "MMSep_Input_Outlet_ViewModel__CxvMultiMapOption_Display_Liquid_Only",
                Value = "cboValidPh_MultiMapOption_1",
                Prompt = "Only a single liquid phase exists.",
                PromptResourceKey = "MMSep_Input_Outlet_ViewModel__CxvMultiMapOption_Prompt_Only_a_single_liquid_phase_exists_",
                Values =
                  {
                    new CxvMultiMapValue { Variable = "cboValidPh_nphase", Value = "1" },
                    new CxvMultiMapValue { Variable = "cboValidPh_phase", Value = "L" },
                  },
              },
            },
        });

    /// <summary>
    /// Each getter's name matches the string passed to Register for its declaration, so keep the
    /// two in step when renaming.
    /// </summary>
    public object grdAll_GridData
    {
      get { return this.GetValue(grdAll_GridData_Property); }
    }

    public object spnOprCondStages_display
    {
      get { return this.GetValue(spnOprCondStages_display_Property); }
    }

    public object lbtuTamb_display
    {
      get { return this.GetValue(lbtuTamb_display_Property); }
    }

    public object lbtuPres_display
    {
      get { return this.GetValue(lbtuPres_display_Property); }
    }

    public object cboValidPh_MultiMap
    {
      get { return this.GetValue(cboValidPh_MultiMap_Property); }
    }

    public class grdAll_GridData_ItemTemplate : MMViewModel
    {
      /// <summary>
      /// Binds the same MEFF entry as txtMeff_var1; the two differ only in ExposeAs Label.
      /// </summary>
      public static readonly CxvPropertyDeclaration spnStage_var1_Property =
        CxvPropertyDeclaration.Register(
          "spnStage_var1",
          typeof(grdAll_GridData_ItemTemplate),
          new CxvVariableProperty
          {
            DataPath = @"@main.Input.MEFF.@y",
            ExposeAs = CxvVariableTypeCode.Label,
          });

      /// <summary>
      /// RATIO has no index basis of its own, so a row exists only for indices where MEFF has a
      /// child.
      /// </summary>
      public static readonly CxvPropertyDeclaration txtRatio_var1_Property =
        CxvPropertyDeclaration.Register(
          "txtRatio_var1",
          typeof(grdAll_GridData_ItemTemplate),
          new CxvVariableProperty
          {
            DataPath = @"@main.Input.RATIO.@y",
          });

      public static readonly CxvPropertyDeclaration txtMeff_var1_Property =
        CxvPropertyDeclaration.Register(
          "txtMeff_var1",
          typeof(grdAll_GridData_ItemTemplate),
          new CxvVariableProperty
          {
            DataPath = @"@main.Input.MEFF.@y",
          });

      public object spnStage_var1
      {
        get { return this.GetValue(spnStage_var1_Property); }
      }

      public object txtRatio_var1
      {
        get { return this.GetValue(txtRatio_var1_Property); }
      }

      public object txtMeff_var1
      {
        get { return this.GetValue(txtMeff_var1_Property); }
      }
    }
  }
}
