/*
 * Declares the view model for a gas distributor input tab. Each static declaration registers a
 * named property against this type and ties it to an item under "@main.Input", and each public
 * getter reads that property back through GetValue with its own declaration. Plain variable
 * properties bind one data path. Multi-map properties turn a list of options into one string
 * written to a single declared variable. Several properties carry an enable test on a "@main.CC
 * Nodes" path, so the perforated-plate fields and the bubble-cap fields form two parallel sets.
 */
namespace BelneLia.LanroVex.MMForms.Blocks.Solids.Flubed
{
  using System.Windows;
  using System.Windows.Controls;
  using BelneLia.CydaRa.CxsViewModel;
  using BelneLia.LanroVex.MMControls;
  
  /// <summary>
  /// Holds no instance state of its own: every value comes from the static declarations through the
  /// base class's GetValue, and no setter is declared here.
  /// </summary>
  public class MMflubed_Input_Gastri_ViewModel : MMTabPageViewModel
  {
    /// <summary>
    /// Distributor type choice: two options, each writing one fixed string to DISTR_TYPE through
    /// the variable named cboGastype_var1.
    /// </summary>
    public static readonly CxvPropertyDeclaration cboGastype_MultiMap_Property = CxvPropertyDeclaration.Register("cboGastype_MultiMap", 
            typeof(MMflubed_Input_Gastri_ViewModel), new CxvMultiMapProperty {
                Variables = {
                    new CxvMultiMapVariable {
                        // This Name is the key that each option's Values entry refers to, so
                        // renaming it means renaming every Variable = "cboGastype_var1" below as
                        // well.
                        Name = "cboGastype_var1",
                        DataPath = "@main.Input.DISTR_TYPE"
                    }
                },
                Options = {
                    new CxvMultiMapOption {
                        // Each option carries display text, a resource key for that text, and its
                        // own Value. That Value names the option and differs from the string
                        // written to the data, which sits in Values.
                        Display = "Perforated plate",
                        DisplayResourceKey = "MMflubed_Input_Gastri_ViewModel__cboGastype_MultiMapOption_1",
                        Value = "cboGastype_MultiMapOption_1",
                        Values = {
                            new CxvMultiMapValue {
                                // Choosing "Perforated plate" maps to "PERF-PLATE" for DISTR_TYPE.
                                Variable = "cboGastype_var1",
                                Value = "PERF-PLATE"
                            }
                        }
                    },
                    new CxvMultiMapOption {
                        Display = "Bubble caps",
                        DisplayResourceKey = "MMflubed_Input_Gastri_ViewModel__cboGastype_MultiMapOption_2",
                        Value = "cboGastype_MultiMapOption_2",
                        Values = {
                            new CxvMultiMapValue {
                                // Choosing "Bubble caps" maps to "BUBBLE-CAPS". These two strings
                                // are the only values this map writes.
                                Variable = "cboGastype_var1",
                                Value = "BUBBLE-CAPS"
                            }
                        }
                    }
                }
            });

    /// <summary>
    /// Binds NUM_ORIFICE and declares no IsEnabledCondition of its own, unlike the coefficient and
    /// pressure-drop fields below.
    /// </summary>
    public static readonly CxvPropertyDeclaration spnNorif_display_Property = CxvPropertyDeclaration.Register("spnNorif_display", 
            typeof(MMflubed_Input_Gastri_ViewModel), new CxvVariableProperty {
                DataPath = "@main.Input.NUM_ORIFICE"
            });

    /// <summary>
    /// Binds DIAM_ORIFICE, likewise with no enable condition.
    /// </summary>
    public static readonly CxvPropertyDeclaration MMVariableEdit9_var1_Property = CxvPropertyDeclaration.Register("MMVariableEdit9_var1", 
            typeof(MMflubed_Input_Gastri_ViewModel), new CxvVariableProperty {
                DataPath = "@main.Input.DIAM_ORIFICE"
            });

    /// <summary>
    /// Option group for the perforated plate. It writes "CD-ORIFICE" or "DISTR-DROP" to PERFP_OPT,
    /// and the whole group's enabled state follows the logical test at PERFSEL.
    /// </summary>
    public static readonly CxvPropertyDeclaration ogrSpecPerf_MultiMap_Property = CxvPropertyDeclaration.Register("ogrSpecPerf_MultiMap", 
            typeof(MMflubed_Input_Gastri_ViewModel), new CxvMultiMapProperty {
                Variables = {
                    new CxvMultiMapVariable {
                        Name = "ogrSpecPerf_var1",
                        DataPath = "@main.Input.PERFP_OPT"
                    }
                },
                Options = {
                    new CxvMultiMapOption {
                        Display = "Specify orifice discharge coefficient:",
                        DisplayResourceKey = "MMflubed_Input_Gastri_ViewModel__ogrSpecPerf_MultiMapOption_1",
                        Value = "ogrSpecPerf_MultiMapOption_1",
                        Values = {
                            new CxvMultiMapValue {
                                Variable = "ogrSpecPerf_var1",
                                Value = "CD-ORIFICE"
                            }
                        }
                    },
                    new CxvMultiMapOption {
                        Display = "Specify distributor pressure drop:",
                        DisplayResourceKey = "MMflubed_Input_Gastri_ViewModel__ogrSpecPerf_MultiMapOption_2",
                        Value = "ogrSpecPerf_MultiMapOption_2",
                        Values = {
                            new CxvMultiMapValue {
                                // Writes "DISTR-DROP" here, while the bubble-cap group further
                                // down writes "DISTR-DROP1" to a different variable, ORIFICE_OPT.
                                // These are separate codes on separate paths.
                                Variable = "ogrSpecPerf_var1",
                                Value = "DISTR-DROP"
                            }
                        }
                    }
                },
                IsEnabledCondition = new CxvLogicalTest {
                    DataPath = "@main.CC Nodes.PERFSEL"
                }
            });

    /// <summary>
    /// Its enabled state follows the test at ORIFSEL, not PERFP_OPT itself, so this field does not
    /// read the option group's variable directly.
    /// </summary>
    public static readonly CxvPropertyDeclaration MMVariableEdit7_var1_Property = CxvPropertyDeclaration.Register("MMVariableEdit7_var1", 
            typeof(MMflubed_Input_Gastri_ViewModel), new CxvVariableProperty {
                DataPath = "@main.Input.CD_ORIFICE",
                IsEnabledCondition = new CxvLogicalTest {
                    DataPath = "@main.CC Nodes.ORIFSEL"
                }
            });

    /// <summary>
    /// Uses the same DISTR_PDROP path as MMVariableEdit14_var1 further down. Each is gated by its
    /// own node: DISTRSEL here, DISROSEL there.
    /// </summary>
    public static readonly CxvPropertyDeclaration MMVariableEdit8_var1_Property = CxvPropertyDeclaration.Register("MMVariableEdit8_var1", 
            typeof(MMflubed_Input_Gastri_ViewModel), new CxvVariableProperty {
                DataPath = "@main.Input.DISTR_PDROP",
                IsEnabledCondition = new CxvLogicalTest {
                    DataPath = "@main.CC Nodes.DISTRSEL"
                }
            });

    /// <summary>
    /// This and the next two declarations bind NUM_CAPS, NORIF_CAP and DORIF_CAP, none of them with
    /// an enable condition.
    /// </summary>
    public static readonly CxvPropertyDeclaration spnNobucap_display_Property = CxvPropertyDeclaration.Register("spnNobucap_display", 
            typeof(MMflubed_Input_Gastri_ViewModel), new CxvVariableProperty {
                DataPath = "@main.Input.NUM_CAPS"
            });

    public static readonly CxvPropertyDeclaration spnNocapori_display_Property = CxvPropertyDeclaration.Register("spnNocapori_display", 
            typeof(MMflubed_Input_Gastri_ViewModel), new CxvVariableProperty {
                DataPath = "@main.Input.NORIF_CAP"
            });

    public static readonly CxvPropertyDeclaration MMVariableEdit12_var1_Property = CxvPropertyDeclaration.Register("MMVariableEdit12_var1", 
            typeof(MMflubed_Input_Gastri_ViewModel), new CxvVariableProperty {
                DataPath = "@main.Input.DORIF_CAP"
            });

    /// <summary>
    /// Bubble-cap counterpart of the perforated group. It writes "CD-ORIF-CAP" or "DISTR-DROP1" to
    /// ORIFICE_OPT and is enabled by the test at BUBLSEL.
    /// </summary>
    public static readonly CxvPropertyDeclaration ogrSpecdrop_MultiMap_Property = CxvPropertyDeclaration.Register("ogrSpecdrop_MultiMap", 
            typeof(MMflubed_Input_Gastri_ViewModel), new CxvMultiMapProperty {
                Variables = {
                    new CxvMultiMapVariable {
                        // Must match the Variable string in both options below, exactly as with
                        // cboGastype_var1.
                        Name = "ogrSpecdrop_var1",
                        DataPath = "@main.Input.ORIFICE_OPT"
                    }
                },
                Options = {
                    new CxvMultiMapOption {
                        Display = "Specify cap orifice discharge coefficient:",
                        DisplayResourceKey = "MMflubed_Input_Gastri_ViewModel__ogrSpecdrop_MultiMapOption_1",
                        Value = "ogrSpecdrop_MultiMapOption_1",
                        Values = {
                            new CxvMultiMapValue {
                                Variable = "ogrSpecdrop_var1",
                                Value = "CD-ORIF-CAP"
                            }
                        }
                    },
                    new CxvMultiMapOption {
                        Display = "Specify distributor pressure drop:",
                        DisplayResourceKey = "MMflubed_Input_Gastri_ViewModel__ogrSpecdrop_MultiMapOption_2",
                        Value = "ogrSpecdrop_MultiMapOption_2",
                        Values = {
                            new CxvMultiMapValue {
                                Variable = "ogrSpecdrop_var1",
                                Value = "DISTR-DROP1"
                            }
                        }
                    }
                },
                IsEnabledCondition = new CxvLogicalTest {
                    DataPath = "@main.CC Nodes.BUBLSEL"
                }
            });

    /// <summary>
    /// Enabled by the test at CDORISEL.
    /// </summary>
    public static readonly CxvPropertyDeclaration MMVariableEdit13_var1_Property = CxvPropertyDeclaration.Register("MMVariableEdit13_var1", 
            typeof(MMflubed_Input_Gastri_ViewModel), new CxvVariableProperty {
                DataPath = "@main.Input.CD_ORIF_CAP",
                IsEnabledCondition = new CxvLogicalTest {
                    DataPath = "@main.CC Nodes.CDORISEL"
                }
            });

    /// <summary>
    /// Same data path as MMVariableEdit8_var1, so the perforated and bubble-cap branches both point
    /// at the one pressure-drop item.
    /// </summary>
    public static readonly CxvPropertyDeclaration MMVariableEdit14_var1_Property = CxvPropertyDeclaration.Register("MMVariableEdit14_var1", 
            typeof(MMflubed_Input_Gastri_ViewModel), new CxvVariableProperty {
                DataPath = "@main.Input.DISTR_PDROP",
                IsEnabledCondition = new CxvLogicalTest {
                    DataPath = "@main.CC Nodes.DISROSEL"
                }
            });

    /// <summary>
    /// Getters return object, so a binding receives whatever GetValue yields without a typed cast.
    /// Each getter must pass its own matching declaration, or it will read another property's
    /// value.
    /// </summary>
    public object cboGastype_MultiMap
    {
      get
      {
        return this.GetValue(cboGastype_MultiMap_Property);
      }
    }
    
    public object spnNorif_display
    {
      get
      {
        return this.GetValue(spnNorif_display_Property);
      }
    }
    
    public object MMVariableEdit9_var1
    {
      get
      {
        return this.GetValue(MMVariableEdit9_var1_Property);
      }
    }
    
    public object ogrSpecPerf_MultiMap
    {
      get
      {
        return this.GetValue(ogrSpecPerf_MultiMap_Property);
      }
    }
    
    public object MMVariableEdit7_var1
    {
      get
      {
        return this.GetValue(MMVariableEdit7_var1_Property);
      }
    }
    
    public object MMVariableEdit8_var1
    {
      get
      {
        return this.GetValue(MMVariableEdit8_var1_Property);
      }
    }
    
    public object spnNobucap_display
    {
      get
      {
        return this.GetValue(spnNobucap_display_Property);
      }
    }
    
    public object spnNocapori_display
    {
      get
      {
        return this.GetValue(spnNocapori_display_Property);
      }
    }
    
    public object MMVariableEdit12_var1
    {
      get
      {
        return this.GetValue(MMVariableEdit12_var1_Property);
      }
    }
    
    public object ogrSpecdrop_MultiMap
    {
      get
      {
        return this.GetValue(ogrSpecdrop_MultiMap_Property);
      }
    }
    
    public object MMVariableEdit13_var1
    {
      get
      {
        return this.GetValue(MMVariableEdit13_var1_Property);
      }
    }
    
    public object MMVariableEdit14_var1
    {
      get
      {
        // Last of twelve getters, one for each of the twelve declarations and in the same order; a
        // new declaration needs its own getter added alongside.
        return this.GetValue(MMVariableEdit14_var1_Property);
      }
    }
  }
}
