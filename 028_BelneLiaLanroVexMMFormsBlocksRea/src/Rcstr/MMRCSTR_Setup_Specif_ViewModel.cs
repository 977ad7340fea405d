/*
 * Builds the view model for a reactor setup page where the user chooses specification options and
 * enters input values. Each control on the page is declared once as a static
 * CxvPropertyDeclaration that describes its binding: a data path under "@main.Input", and usually
 * an enablement test on a flag path under "@main.CC Nodes". Each declaration has a read-only
 * instance property that fetches its value through the inherited GetValue. Multi-map declarations
 * turn one selected option into one or more input values. A lazily built command opens a separate
 * form through the inherited DisplayForm.
 */
namespace BelneLia.LanroVex.MMForms.Blocks.Reactor.Rcstr
{
  using BelneLia.CydaRa.CxsViewModel;
  using BelneLia.LanroVex.Localization;
  using BelneLia.LanroVex.Localization.Properties;
  using BelneLia.LanroVex.MMControls;
  using BelneLia.LanroVex.MMControls.CompositeEvents;
  using System.Windows;
  using System.Windows.Input;
  /// <summary>
  /// Controls are declared in pairs: a public static readonly CxvPropertyDeclaration and an
  /// object-typed property that returns this.GetValue for that declaration. In every pair here, the
  /// name string passed to Register matches the instance property's name, so new controls should
  /// keep that pattern.
  /// </summary>
  public class MMRCSTR_Setup_Specif_ViewModel : MMTabPageViewModel
  {

    /// <summary>Backing store for the cmd3Phase_Command command.</summary>
    private ICommand _cmd3Phase_Command;
    /// <summary>Gets the command associated with the cmd3Phase control.</summary>
    public ICommand cmd3Phase_Command
    {
      get
      {
        // The null test builds the command on the first read only, so every later read of
        // cmd3Phase_Command returns the same instance.
        if (null == this._cmd3Phase_Command)

        {
          // Only an execute delegate is supplied, so this command carries no enablement logic of
          // its own; the cmd3Phase button's enabled state is declared separately in
          // cmd3Phase_var1_Property.
          this._cmd3Phase_Command = new CxvDelegateCommand<object>(this.cmd3Phase_CommandExecute);
        }

        return this._cmd3Phase_Command;
        
      }
    }

    public static readonly CxvPropertyDeclaration lbtuPres_pres_Property = CxvPropertyDeclaration.Register("lbtuPres_pres", typeof(MMRCSTR_Setup_Specif_ViewModel), new CxvVariableProperty() { DataPath = "@main.Input.PRES" });

    /// <summary>Gets the value of the lbtuPres_pres control.</summary>
    public object lbtuPres_pres
    {
      get
      {
        // GetValue is looked up by the static declaration rather than by a string, and it returns
        // object, so any caller that needs a typed value must cast it.
        return this.GetValue(lbtuPres_pres_Property);
      }
    }

    public static readonly CxvPropertyDeclaration lbtuTemp_TEMP_Property = CxvPropertyDeclaration.Register("lbtuTemp_TEMP", typeof(MMRCSTR_Setup_Specif_ViewModel), new CxvVariableProperty() { DataPath = "@main.Input.TEMP", IsEnabledCondition = new CxvLogicalTest() { DataPath = "@main.CC Nodes.SPECT" } });

    /// <summary>Gets the value of the lbtuTemp_TEMP control.</summary>
    public object lbtuTemp_TEMP
    {
      get
      {
        return this.GetValue(lbtuTemp_TEMP_Property);
      }
    }

    public static readonly CxvPropertyDeclaration lbtuDuty_DUTY_Property = CxvPropertyDeclaration.Register("lbtuDuty_DUTY", typeof(MMRCSTR_Setup_Specif_ViewModel), new CxvVariableProperty() { DataPath = "@main.Input.DUTY", IsEnabledCondition = new CxvLogicalTest() { DataPath = "@main.CC Nodes.SPECD" } });

    /// <summary>Gets the value of the lbtuDuty_DUTY control.</summary>
    public object lbtuDuty_DUTY
    {
      get
      {
        return this.GetValue(lbtuDuty_DUTY_Property);
      }
    }

    public static readonly CxvPropertyDeclaration lbtuDuty_VFRAC_Property = CxvPropertyDeclaration.Register("lbtuDuty_VFRAC", typeof(MMRCSTR_Setup_Specif_ViewModel), new CxvVariableProperty() { DataPath = "@main.Input.VFRAC", IsEnabledCondition = new CxvLogicalTest() { DataPath = "@main.CC Nodes.SPECV" } });

    /// <summary>Gets the value of the lbtuDuty_VFRAC control.</summary>
    public object lbtuDuty_VFRAC
    {
      get
      {
        return this.GetValue(lbtuDuty_VFRAC_Property);
      }
    }

    /// <summary>
    /// The option group writes one variable, SPEC_OPT, and each of its three options supplies
    /// exactly one value for it. For example, the option whose Value is
    /// "MMOptionGroup_MultiMapOption_2" pairs with SPEC_OPT = "DUTY". The whole group is enabled
    /// through the SPECHS flag.
    /// </summary>
    public static readonly CxvPropertyDeclaration MMOptionGroup_MultiMap_Property = CxvPropertyDeclaration.Register("MMOptionGroup_MultiMap", typeof(MMRCSTR_Setup_Specif_ViewModel), new CxvMultiMapProperty()
    {
      Variables = 
      {
        new CxvMultiMapVariable() { Name = "MMOptionGroup_var1", DataPath = "@main.Input.SPEC_OPT" }
      }
      ,
      Options = 
      {
        new CxvMultiMapOption() {
        // Each option gives both a literal Display text and a DisplayResourceKey. The keys do not
        // always echo the text: the "Duty" option's key ends in "Heat_duty", so look up the key
        // itself when changing wording.
        Display = "Temperature",
        DisplayResourceKey = "MMRCSTR_Setup_Specif_ViewModel__CxvSpecOption_Display_Temperature",
        Values = 
          {
            new CxvMultiMapValue() { Variable = "MMOptionGroup_var1", Value = "TEMP" }
          }, Value = "MMOptionGroup_MultiMapOption_1" }
,
        new CxvMultiMapOption() {
        Display = "Duty",
        DisplayResourceKey = "MMRCSTR_Setup_Specif_ViewModel__CxvSpecOption_Display_Heat_duty",
        Values = 
          {
            new CxvMultiMapValue() { Variable = "MMOptionGroup_var1", Value = "DUTY" }
          }, Value = "MMOptionGroup_MultiMapOption_2" }
,
        new CxvMultiMapOption() {
        Display = "Vapor fraction",
        DisplayResourceKey = "MMRCSTR_Setup_Specif_ViewModel__CxvSpecOption_Display_VFrac",
        Values = 
          {
            new CxvMultiMapValue() { Variable = "MMOptionGroup_var1", Value = "VFRAC" }
          }, Value = "MMOptionGroup_MultiMapOption_3" }

      }
      , IsEnabledCondition = new CxvLogicalTest() { DataPath = "@main.CC Nodes.SPECHS" } });

    /// <summary>Gets the value of the MMOptionGroup_MultiMap control.</summary>
    public object MMOptionGroup_MultiMap
    {
      // Like the other getters, this returns whatever GetValue holds for the multi-map
      // declaration; the option strings above define what it can match.
      get
      {
        return this.GetValue(MMOptionGroup_MultiMap_Property);
      }
    }

    /// <summary>
    /// This declaration has no data path, only an enablement test on TRIPH; it is how the cmd3Phase
    /// button gets its enabled state alongside cmd3Phase_Command.
    /// </summary>
    public static readonly CxvPropertyDeclaration cmd3Phase_var1_Property = CxvPropertyDeclaration.Register("cmd3Phase_var1", typeof(MMRCSTR_Setup_Specif_ViewModel), new CxvCmdButtonProperty() { IsEnabledCondition = new CxvLogicalTest() { DataPath = "@main.CC Nodes.TRIPH" } });

    /// <summary>Gets the value of the cmd3Phase_var1 control.</summary>
    public object cmd3Phase_var1
    {
      get
      {
        return this.GetValue(cmd3Phase_var1_Property);
      }
    }

    /// <summary>
    /// The group box carries only an enablement test on SPECPH and binds to no input value.
    /// </summary>
    public static readonly CxvPropertyDeclaration MMFrame2_state_Property = CxvPropertyDeclaration.Register("MMFrame2_state", typeof(MMRCSTR_Setup_Specif_ViewModel), new CxvGroupBoxProperty() { IsEnabledCondition = new CxvLogicalTest() { DataPath = "@main.CC Nodes.SPECPH" } });

    /// <summary>Gets the value of the MMFrame2_state control.</summary>
    public object MMFrame2_state
    {
      get
      {
        return this.GetValue(MMFrame2_state_Property);
      }
    }

    public static readonly CxvPropertyDeclaration lbtuPhVolFr_phvolfr_Property = CxvPropertyDeclaration.Register("lbtuPhVolFr_phvolfr", typeof(MMRCSTR_Setup_Specif_ViewModel), new CxvVariableProperty() { DataPath = "@main.Input.REACT_VOL_FR", IsEnabledCondition = new CxvLogicalTest() { DataPath = "@main.CC Nodes.PHVOLF" } });

    /// <summary>Gets the value of the lbtuPhVolFr_phvolfr control.</summary>
    public object lbtuPhVolFr_phvolfr
    {
      get
      {
        return this.GetValue(lbtuPhVolFr_phvolfr_Property);
      }
    }

    public static readonly CxvPropertyDeclaration lbtuPhResTime_PhaseResTime_Property = CxvPropertyDeclaration.Register("lbtuPhResTime_PhaseResTime", typeof(MMRCSTR_Setup_Specif_ViewModel), new CxvVariableProperty() { DataPath = "@main.Input.PH_RES_TIME", IsEnabledCondition = new CxvLogicalTest() { DataPath = "@main.CC Nodes.PHRTIM" } });

    /// <summary>Gets the value of the lbtuPhResTime_PhaseResTime control.</summary>
    public object lbtuPhResTime_PhaseResTime
    {
      get
      {
        return this.GetValue(lbtuPhResTime_PhaseResTime_Property);
      }
    }

    public static readonly CxvPropertyDeclaration lbtuPhVol_phvol_Property = CxvPropertyDeclaration.Register("lbtuPhVol_phvol", typeof(MMRCSTR_Setup_Specif_ViewModel), new CxvVariableProperty() { DataPath = "@main.Input.REACT_VOL", IsEnabledCondition = new CxvLogicalTest() { DataPath = "@main.CC Nodes.PHVOL" } });

    /// <summary>Gets the value of the lbtuPhVol_phvol control.</summary>
    public object lbtuPhVol_phvol
    {
      get
      {
        return this.GetValue(lbtuPhVol_phvol_Property);
      }
    }

    /// <summary>
    /// The phase selector writes SPEC_PHASE as "VAPOR" or "CONDENSED" and declares no
    /// IsEnabledCondition, so no "CC Nodes" flag gates it here.
    /// </summary>
    public static readonly CxvPropertyDeclaration cboPhase_MultiMap_Property = CxvPropertyDeclaration.Register("cboPhase_MultiMap", typeof(MMRCSTR_Setup_Specif_ViewModel), new CxvMultiMapProperty()
    {
      Variables = 
      {
        new CxvMultiMapVariable() { Name = "_cboPhase_spec_phase", DataPath = "@main.Input.SPEC_PHASE" }
      }
      ,
      Options = 
      {
        new CxvMultiMapOption() {
        // The variable name "_cboPhase_spec_phase" used in each CxvMultiMapValue must match the
        // Name declared under Variables, or the option is not tied to SPEC_PHASE.
        Display = "Vapor phase",
        DisplayResourceKey = "MMRCSTR_Setup_Specif_ViewModel__CxvMultiMapOption_Display_Vapor_phase",
        Values = 
          {
            new CxvMultiMapValue() { Variable = "_cboPhase_spec_phase", Value = "VAPOR" }
          }, Value = "cboPhase_MultiMapOption_1" }
,
        new CxvMultiMapOption() {
        Display = "Condensed phase",
        DisplayResourceKey = "MMRCSTR_Setup_Specif_ViewModel__CxvMultiMapOption_Display_Condensed_phase",
        Values = 
          {
            new CxvMultiMapValue() { Variable = "_cboPhase_spec_phase", Value = "CONDENSED" }
          }, Value = "cboPhase_MultiMapOption_2" }

      }
    });

    /// <summary>Gets the value of the cboPhase_MultiMap control.</summary>
    public object cboPhase_MultiMap
    {
      get
      {
        return this.GetValue(cboPhase_MultiMap_Property);
      }
    }

    public static readonly CxvPropertyDeclaration lbtuResTime_restime_Property = CxvPropertyDeclaration.Register("lbtuResTime_restime", typeof(MMRCSTR_Setup_Specif_ViewModel), new CxvVariableProperty() { DataPath = "@main.Input.RES_TIME", IsEnabledCondition = new CxvLogicalTest() { DataPath = "@main.CC Nodes.RTIME" } });

    /// <summary>Gets the value of the lbtuResTime_restime control.</summary>
    public object lbtuResTime_restime
    {
      get
      {
        return this.GetValue(lbtuResTime_restime_Property);
      }
    }

    /// <summary>
    /// Reactor volume is enabled through an Or over two sub-tests, ENABLEVOL and ENABLEVOL2. For
    /// example, it is enabled when ENABLEVOL is false and ENABLEVOL2 is true, and disabled only
    /// when both are false.
    /// </summary>
    public static readonly CxvPropertyDeclaration lbtuReacVol_reacvol_Property = CxvPropertyDeclaration.Register("lbtuReacVol_reacvol", typeof(MMRCSTR_Setup_Specif_ViewModel), new CxvVariableProperty() { DataPath = "@main.Input.VOL", IsEnabledCondition = new CxvLogicalTest() { SubConditions = { new CxvLogicalTest() { DataPath = "@main.CC Nodes.ENABLEVOL" }, new CxvLogicalTest() { DataPath = "@main.CC Nodes.ENABLEVOL2" }}, Operator = CxvLogicalOperator.Or } });

    /// <summary>Gets the value of the lbtuReacVol_reacvol control.</summary>
    public object lbtuReacVol_reacvol
    {
      get
      {
        return this.GetValue(lbtuReacVol_reacvol_Property);
      }
    }

    /// <summary>
    /// The seven options each set SPEC_TYPE to a single code: one quantity, or two joined by
    /// hyphens. For example, "TOT-VOL-PH-VOL-FRAC" pairs reactor volume with phase volume fraction,
    /// and the matching input fields above (VOL, REACT_VOL_FR) keep their own enablement flags.
    /// </summary>
    public static readonly CxvPropertyDeclaration cboSpecType2_MultiMap_Property = CxvPropertyDeclaration.Register("cboSpecType2_MultiMap", typeof(MMRCSTR_Setup_Specif_ViewModel), new CxvMultiMapProperty()
    {
      Variables = 
      {
        new CxvMultiMapVariable() { Name = "cboSpecType2_spectype", DataPath = "@main.Input.SPEC_TYPE" }
      }
      ,
      Options = 
      {
        new CxvMultiMapOption() {
        // Each option's Value ("cboSpecType2_MultiMapOption_1" through "_7") is an identifier for
        // the option itself. The code written to SPEC_TYPE is the inner CxvMultiMapValue.Value.
        Display = "Reactor volume",
        DisplayResourceKey = "MMRCSTR_Setup_Specif_ViewModel__CxvMultiMapOption_Display_Reactor_volume",
        Values = 
          {
            new CxvMultiMapValue() { Variable = "cboSpecType2_spectype", Value = "TOT-VOL" }
          }, Value = "cboSpecType2_MultiMapOption_1" }
,
        new CxvMultiMapOption() {
        Display = "Residence time",
        DisplayResourceKey = "MMRCSTR_Setup_Specif_ViewModel__CxvMultiMapOption_Display_Residence_time",
        Values = 
          {
            new CxvMultiMapValue() { Variable = "cboSpecType2_spectype", Value = "RES-TIME" }
          }, Value = "cboSpecType2_MultiMapOption_2" }
,
        new CxvMultiMapOption() {
        Display = "Reactor volume & Phase volume",
        DisplayResourceKey = "MMRCSTR_Setup_Specif_ViewModel__CxvMultiMapOption_Display_Reactor_volume___Phase_volume",
        Values = 
          {
            new CxvMultiMapValue() { Variable = "cboSpecType2_spectype", Value = "TOT-VOL-PH-VOL" }
          }, Value = "cboSpecType2_MultiMapOption_3" }
,
        new CxvMultiMapOption() {
        Display = "Reactor volume & Phase volume fraction",
        DisplayResourceKey = "MMRCSTR_Setup_Specif_ViewModel__CxvMultiMapOption_Display_Reactor_volume___Phase_volume_fraction",
        Values = 
          {
            new CxvMultiMapValue() { Variable = "cboSpecType2_spectype", Value = "TOT-VOL-PH-VOL-FRAC" }
          }, Value = "cboSpecType2_MultiMapOption_4" }
,
        new CxvMultiMapOption() {
        Display = "Reactor volume & Phase residence time",
        DisplayResourceKey = "MMRCSTR_Setup_Specif_ViewModel__CxvMultiMapOption_Display_Reactor_volume___Phase_residence_time",
        Values = 
          {
            new CxvMultiMapValue() { Variable = "cboSpecType2_spectype", Value = "TOT-VOL-PH-RES-TIME" }
          }, Value = "cboSpecType2_MultiMapOption_5" }
,
        new CxvMultiMapOption() {
        Display = "Residence time & Phase volume fraction",
        DisplayResourceKey = "MMRCSTR_Setup_Specif_ViewModel__CxvMultiMapOption_Display_Residence_time___Phase_volume_fraction",
        Values = 
          {
            new CxvMultiMapValue() { Variable = "cboSpecType2_spectype", Value = "RES-TIME-PH-VOL-FRAC" }
          }, Value = "cboSpecType2_MultiMapOption_6" }
,
        new CxvMultiMapOption() {
        Display = "Phase residence time & volume fraction",
        DisplayResourceKey = "MMRCSTR_Setup_Specif_ViewModel__CxvMultiMapOption_Display_Phase_residence_time___volume_fraction",
        Values = 
          {
            new CxvMultiMapValue() { Variable = "cboSpecType2_spectype", Value = "PH-RES-TIME-PH-VOL-FRAC" }
          }, Value = "cboSpecType2_MultiMapOption_7" }

      }
    });

    /// <summary>Gets the value of the cboSpecType2_MultiMap control.</summary>
    public object cboSpecType2_MultiMap
    {
      // The getter exposes the current multi-map state for SPEC_TYPE through GetValue, in the same
      // way as the other controls.
      get
      {
        return this.GetValue(cboSpecType2_MultiMap_Property);
      }
    }

    /// <summary>
    /// This selector drives three variables at once: NPHASE, PHASE and BLKOPFREWAT. Each option
    /// writes one value for each variable. For example, "Liquid-FreeWater" sets NPHASE = "1", PHASE
    /// = "L" and BLKOPFREWAT = "YES". The options with two or three phases list the PHASE variable
    /// without assigning it a Value. Every option also carries a Prompt and a PromptResourceKey.
    /// </summary>
    public static readonly CxvPropertyDeclaration cboValidPhase_MultiMap_Property = CxvPropertyDeclaration.Register("cboValidPhase_MultiMap", typeof(MMRCSTR_Setup_Specif_ViewModel), new CxvMultiMapProperty()
    {
      Variables = 
      {
        new CxvMultiMapVariable() { Name = "cboValidPhase_nphase", DataPath = "@main.Input.NPHASE" }
,
        new CxvMultiMapVariable() { Name = "cboValidPhase_phase", DataPath = "@main.Input.PHASE" }
,
        new CxvMultiMapVariable() { Name = "cboValidPhase_freewater", DataPath = "@main.Input.BLKOPFREWAT" }
      }
      ,
      Options = 
      {
        new CxvMultiMapOption() {
        // "Liquid-Only", "Liquid-FreeWater" and "Liquid-DirtyWater" share NPHASE = "1" and PHASE =
        // "L" and differ only in BLKOPFREWAT ("NO", "YES", "DIRTY"). That means the full triple,
        // not NPHASE alone, tells these options apart.
        Display = "Vapor-Only",
        DisplayResourceKey = "MMRCSTR_Setup_Specif_ViewModel__CxvMultiMapOption_Display_Vapor_Only",
        Values = 
          {
            new CxvMultiMapValue() { Variable = "cboValidPhase_nphase", Value = "1" }
,
            new CxvMultiMapValue() { Variable = "cboValidPhase_phase", Value = "V" }
,
            new CxvMultiMapValue() { Variable = "cboValidPhase_freewater", Value = "NO" }
          }, Value = "cboValidPhase_MultiMapOption_1", Prompt = "Only a vapor phase exists.", PromptResourceKey = "MMRCSTR_Setup_Specif_ViewModel__CxvMultiMapOption_Prompt_Only_a_vapor_phase_exists_" }
,
        new CxvMultiMapOption() {
        Display = "Liquid-Only",
        DisplayResourceKey = "MMRCSTR_Setup_Specif_ViewModel__CxvMultiMapOption_Display_Liquid_Only",
        Values = 
          {
            new CxvMultiMapValue() { Variable = "cboValidPhase_nphase", Value = "1" }
,
            new CxvMultiMapValue() { Variable = "cboValidPhase_phase", Value = "L" }
,
            new CxvMultiMapValue() { Variable = "cboValidPhase_freewater", Value = "NO" }
          }, Value = "cboValidPhase_MultiMapOption_2", Prompt = "Only a single liquid phase exists.", PromptResourceKey = "MMRCSTR_Setup_Specif_ViewModel__CxvMultiMapOption_Prompt_Only_a_single_liquid_phase_exists_" }
,
        new CxvMultiMapOption() {
        Display = "Vapor-Liquid",
        DisplayResourceKey = "MMRCSTR_Setup_Specif_ViewModel__CxvMultiMapOption_Display_Vapor_Liquid",
        Values = 
          {
            new CxvMultiMapValue() { Variable = "cboValidPhase_nphase", Value = "2" }
,
            new CxvMultiMapValue() { Variable = "cboValidPhase_phase" }
,
            new CxvMultiMapValue() { Variable = "cboValidPhase_freewater", Value = "NO" }
          }, Value = "cboValidPhase_MultiMapOption_3", Prompt = "2 phases (vapor and liquid) are considered in phase equilibrium calculations.", PromptResourceKey = "MMRCSTR_Setup_Specif_ViewModel__CxvMultiMapOption_Prompt_2_phases__vapor_and_liquid__are_considered_" }
,
        new CxvMultiMapOption() {
        Display = "Vapor-Liquid-Liquid",
        DisplayResourceKey = "MMRCSTR_Setup_Specif_ViewModel__CxvMultiMapOption_Display_Vapor_Liquid_Liquid",
        Values = 
          {
            new CxvMultiMapValue() { Variable = "cboValidPhase_nphase", Value = "3" }
,
            new CxvMultiMapValue() { Variable = "cboValidPhase_phase" }
,
            new CxvMultiMapValue() { Variable = "cboValidPhase_freewater", Value = "NO" }
          }, Value = "cboValidPhase_MultiMapOption_4", Prompt = "3 phases (vapor and two liquid phases) are considered in phase equilibrium calculations.", PromptResourceKey = "MMRCSTR_Setup_Specif_ViewModel__CxvMultiMapOption_Prompt_3_phases__vapor_and_two_liquid_phases__are_" }
,
        new CxvMultiMapOption() {
        Display = "Liquid-FreeWater",
        DisplayResourceKey = "MMRCSTR_Setup_Specif_ViewModel__CxvMultiMapOption_Display_Liquid_FreeWater",
        Values = 
          {
            new CxvMultiMapValue() { Variable = "cboValidPhase_nphase", Value = "1" }
,
            new CxvMultiMapValue() { Variable = "cboValidPhase_phase", Value = "L" }
,
            new CxvMultiMapValue() { Variable = "cboValidPhase_freewater", Value = "YES" }
          }, Value = "cboValidPhase_MultiMapOption_5", Prompt = "2 liquid phases (organic and pure water) are considered in phase equilibrium calculations.", PromptResourceKey = "MMRCSTR_Setup_Specif_ViewModel__CxvMultiMapOption_Prompt_2_liquid_phases__organic_and_pure_water__ar" }
,
        new CxvMultiMapOption() {
        Display = "Vapor-Liquid-FreeWater",
        DisplayResourceKey = "MMRCSTR_Setup_Specif_ViewModel__CxvMultiMapOption_Display_Vapor_Liquid_FreeWater",
        Values = 
          {
            new CxvMultiMapValue() { Variable = "cboValidPhase_nphase", Value = "2" }
,
            new CxvMultiMapValue() { Variable = "cboValidPhase_phase" }
,
            new CxvMultiMapValue() { Variable = "cboValidPhase_freewater", Value = "YES" }
          }, Value = "cboValidPhase_MultiMapOption_6", Prompt = "3 phases (vapor, organic and pure water) are considered in phase equilibrium calculations.", PromptResourceKey = "MMRCSTR_Setup_Specif_ViewModel__CxvMultiMapOption_Prompt_3_phases__vapor__organic_and_pure_water__ar" }
,
        new CxvMultiMapOption() {
        Display = "Liquid-DirtyWater",
        DisplayResourceKey = "MMRCSTR_Setup_Specif_ViewModel__CxvMultiMapOption_Display_Liquid_DirtyWater",
        Values = 
          {
            new CxvMultiMapValue() { Variable = "cboValidPhase_nphase", Value = "1" }
,
            new CxvMultiMapValue() { Variable = "cboValidPhase_phase", Value = "L" }
,
            new CxvMultiMapValue() { Variable = "cboValidPhase_freewater", Value = "DIRTY" }
          }, Value = "cboValidPhase_MultiMapOption_7", Prompt = "2 liquid phases (organic and dirty water) are considered in phase equilibrium calculations.", PromptResourceKey = "MMRCSTR_Setup_Specif_ViewModel__CxvMultiMapOption_Prompt_2_liquid_phases__organic_and_dirty_water__a" }
,
        new CxvMultiMapOption() {
        Display = "Vapor-Liquid-DirtyWater",
        DisplayResourceKey = "MMRCSTR_Setup_Specif_ViewModel__CxvMultiMapOption_Display_Vapor_Liquid_DirtyWater",
        Values = 
          {
            new CxvMultiMapValue() { Variable = "cboValidPhase_nphase", Value = "2" }
,
            new CxvMultiMapValue() { Variable = "cboValidPhase_phase" }
,
            new CxvMultiMapValue() { Variable = "cboValidPhase_freewater", Value = "DIRTY" }
          }, Value = "cboValidPhase_MultiMapOption_8", Prompt = "3 phases (vapor, organic and dirty water) are considered in phase equilibrium calculations.", PromptResourceKey = "MMRCSTR_Setup_Specif_ViewModel__CxvMultiMapOption_Prompt_3_phases__vapor__organic_and_dirty_water__a" }

      }
    });

    /// <summary>Gets the value of the cboValidPhase_MultiMap control.</summary>
    public object cboValidPhase_MultiMap
    {
      // The returned value reflects whichever of the eight triples is in effect.
      get
      {
        return this.GetValue(cboValidPhase_MultiMap_Property);
      }
    }

    /// <summary>
    /// This group box has no data path; only the ENABLE_POT flag decides whether it is enabled.
    /// </summary>
    public static readonly CxvPropertyDeclaration enablePot_Property = CxvPropertyDeclaration.Register("enablePot", typeof(MMRCSTR_Setup_ViewModel), new CxvGroupBoxProperty() { IsEnabledCondition = new CxvLogicalTest() { DataPath = "@main.CC Nodes.ENABLE_POT" } });

    /// <summary>Gets the value of the enablePot control.</summary>
    public object enablePot
    {
      get
      {
        return this.GetValue(enablePot_Property);
      }
    }

    /// <summary>
    /// Model fidelity maps HTRANMODE to "SHORTCUT" or "RIGOROUS", with option identifiers
    /// "fidelityConceptual" and "fidelityEquipment". Unlike the other selectors, its options take
    /// their Display text from TormedorResources and give no DisplayResourceKey.
    /// </summary>
    public static readonly CxvPropertyDeclaration modelFidelity_MultiMap_Property = CxvPropertyDeclaration.Register("modelFidelity_MultiMap", typeof(MMRCSTR_Setup_Specif_ViewModel), new CxvMultiMapProperty()
    {
      Variables = 
      {
        new CxvMultiMapVariable() { Name = "modelFidelity", DataPath = "@main.Input.HTRANMODE" }
      }
      ,
      Options = 
      {
        new CxvMultiMapOption() {
        // This resource property is read inside a static field initializer, so it is evaluated
        // once, when the type's static fields are initialized, rather than on each access.
        Display = TormedorResources.MMRCSTR_Setup_Specif_MMF_Content13,
        Values = 
          {
            new CxvMultiMapValue() { Variable = "modelFidelity", Value = "SHORTCUT" }
          }, Value = "fidelityConceptual" }
,
        new CxvMultiMapOption() {
        Display = TormedorResources.MMRCSTR_Setup_Specif_MMF_Content14,
        Values = 
          {
            new CxvMultiMapValue() { Variable = "modelFidelity", Value = "RIGOROUS" }
          }, Value = "fidelityEquipment" }

      }
    });

    /// <summary>Gets the value of the modelFidelity_MultiMap control.</summary>
    public object modelFidelity_MultiMap
    {
      get
      {
        return this.GetValue(modelFidelity_MultiMap_Property);
      }
    }

    /// <summary>
    /// This is the handler behind cmd3Phase_Command. It ignores its parameter, builds a fixed set
    /// of form arguments and passes them to the inherited DisplayForm.
    /// </summary>
    private void cmd3Phase_CommandExecute(object parameter)
    {
      // FormProgId names the form to open, and HelpId is paired with HelpFile "rcstr.hlp".
      // ShortName is read from Resources each time the command runs, and ResizeMode.CanResize is
      // the WPF setting that lets the window be resized.
      DisplayFormEventArgs args = new DisplayFormEventArgs()
      {
        FormProgId = "MMRCSTR.MMRCSTR_DB_3Phase",
        LegacyFlags = 0,
        HelpId = 57,
        HelpFile = "rcstr.hlp",
        ShowPrompts = true,
        ShortName = Resources.MMRCSTR_Setup_Specif_ViewModel__ShortName_2nd_Liquid_Phase,
        ResizeMode = ResizeMode.CanResize
      };
      // DisplayForm comes from the base view model, so how the form is shown depends on that
      // implementation; this class only supplies the arguments.
      this.DisplayForm(args);
    }
  }
}
