namespace BelneLia.LanroVex.MMForms.Reactions.Chemistry
{
  using System;
  using System.Runtime.CompilerServices;
  using BelneLia.CydaRa.CxsViewModel;
  using BelneLia.CydaRa.CxsViewModel.ViewData;
  using BelneLia.LanroVex.MMControls;
  using BelneLia.LanroVex.MMControls.ViewModelExtensions;

  /// <summary>
  ///  Contains logic for MMChemistry_Input_Equilib
  /// </summary>
  public class MMChemistry_Input_Equilib_ViewModel : MMTabPageViewModel
  {
    /// <summary>
    /// Property Declaration for fraEquil_state
    /// </summary>
    public static readonly CxvPropertyDeclaration fraEquil_state_Property = CxvPropertyDeclaration.Register(
        "fraEquil_state", 
        typeof(MMChemistry_Input_Equilib_ViewModel), 
        new CxvGroupBoxProperty()
        {
          IsEnabledCondition = new CxvLogicalTest() {
              Parameter = "equi_rxnno", 
              Operator = CxvLogicalOperator.NotAvailable, 
          }, 
        });
    
    /// <summary>
    /// ViewData property by the same name.
    /// This object contains
    /// State of the group box
    /// </summary>
    public object fraEquil_state
    {
      get
      {
        return this.GetValue(MMChemistry_Input_Equilib_ViewModel.fraEquil_state_Property);
      }
    }
    /// <summary>
    /// Property Declaration for MMOptionGroup1_MultiMap
    /// </summary>
    public static readonly CxvPropertyDeclaration MMOptionGroup1_MultiMap_Property = CxvPropertyDeclaration.Register(
        "MMOptionGroup1_MultiMap", 
        typeof(MMChemistry_Input_Equilib_ViewModel), 
        new CxvMultiMapProperty()
        {
          Variables = 
          {
            new CxvMultiMapVariable() {
                Name = "MMOptionGroup1_var1", 
                DataPath = "@main.Input.STOIC_OPTION.@equi_rxnno", 
            }, 
          }, 
          Options = 
          {
            new CxvMultiMapOption() {
                Display = "ln(Keq) = A + B/T + C*ln(T) + D*T + E*((P - Pref) / Pref)", 
                DisplayResourceKey = "MMChemistry_Input_Equilib_ViewModel__CxvMultiMapOption_Display_ln_Keq____A___B_T___C_ln_T____D_T___E", 
                Value = "MMOptionGroup1_MultiMapOption_1", 
                Values = 
                {
                  new CxvMultiMapValue() {
                      Variable = "MMOptionGroup1_var1", 
                      Value = "YES", 
                  }, 
                }, 
            }, 
            new CxvMultiMapOption() {
                Display = "ln(Keq) = -HReaction/R*(1/T - 1/Tref) + ln(Kref) + E*((P - Pref) / Pref)", 
                DisplayResourceKey = "MMChemistry_Input_Equilib_ViewModel__CxvMultiMapOption_Display_ln_Keq_____HReaction_R__1_T___1_Tref_", 
                Value = "MMOptionGroup1_MultiMapOption_2", 
                Values = 
                {
                  new CxvMultiMapValue() {
                      Variable = "MMOptionGroup1_var1", 
                      Value = "NO", 
                  }, 
                }, 
            }, 
          }, 
        });
    
    /// <summary>
    /// ViewData property by the same name.
    /// This object contains
    /// Select One of Two Forms for Ln Keq
    /// </summary>
    public object MMOptionGroup1_MultiMap
    {
      get
      {
        return this.GetValue(MMChemistry_Input_Equilib_ViewModel.MMOptionGroup1_MultiMap_Property);
      }
    }
    /// <summary>
    /// Property Declaration for MMFrame4_state
    /// </summary>
    public static readonly CxvPropertyDeclaration MMFrame4_state_Property = CxvPropertyDeclaration.Register(
        "MMFrame4_state", 
        typeof(MMChemistry_Input_Equilib_ViewModel), 
        new CxvGroupBoxProperty()
        {
          IsVisibleCondition = new CxvLogicalTest() {
              DataPath = "@main.CC Nodes.EQUIOPT1.@equi_rxnno", 
          }, 
        });
    
    /// <summary>
    /// ViewData property by the same name.
    /// This object contains
    /// State of the group box
    /// </summary>
    public object MMFrame4_state
    {
      get
      {
        return this.GetValue(MMChemistry_Input_Equilib_ViewModel.MMFrame4_state_Property);
      }
    }
    /// <summary>
    /// Property Declaration for lbtuC_c
    /// </summary>
    public static readonly CxvPropertyDeclaration lbtuC_c_Property = CxvPropertyDeclaration.Register(
        "lbtuC_c", 
        typeof(MMChemistry_Input_Equilib_ViewModel), 
        new CxvVariableProperty()
        {
          DataPath = "@main.Input.C.@equi_rxnno", 
        });
    
    /// <summary>
    /// ViewData property by the same name.
    /// This object contains
    /// C
    /// </summary>
    public object lbtuC_c
    {
      get
      {
        return this.GetValue(MMChemistry_Input_Equilib_ViewModel.lbtuC_c_Property);
      }
    }
    /// <summary>
    /// Property Declaration for lbtuD_d
    /// </summary>
    public static readonly CxvPropertyDeclaration lbtuD_d_Property = CxvPropertyDeclaration.Register(
        "lbtuD_d", 
        typeof(MMChemistry_Input_Equilib_ViewModel), 
        new CxvVariableProperty()
        {
          DataPath = "@main.Input.D.@equi_rxnno", 
        });
    
    /// <summary>
    /// ViewData property by the same name.
    /// This object contains
    /// D
    /// </summary>
    public object lbtuD_d
    {
      get
      {
        return this.GetValue(MMChemistry_Input_Equilib_ViewModel.lbtuD_d_Property);
      }
    }
    /// <summary>
    /// Property Declaration for lbtuE_e
    /// </summary>
    public static readonly CxvPropertyDeclaration lbtuE_e_Property = CxvPropertyDeclaration.Register(
        "lbtuE_e", 
        typeof(MMChemistry_Input_Equilib_ViewModel), 
        new CxvVariableProperty()
        {
          DataPath = "@main.Input.E.@equi_rxnno", 
        });
    
    /// <summary>
    /// ViewData property by the same name.
    /// This object contains
    /// E
    /// </summary>
    public object lbtuE_e
    {
      get
      {
        return this.GetValue(MMChemistry_Input_Equilib_ViewModel.lbtuE_e_Property);
      }
    }
    /// <summary>
    /// Property Declaration for lbtuB_b
    /// </summary>
    public static readonly CxvPropertyDeclaration lbtuB_b_Property = CxvPropertyDeclaration.Register(
        "lbtuB_b", 
        typeof(MMChemistry_Input_Equilib_ViewModel), 
        new CxvVariableProperty()
        {
          DataPath = "@main.Input.B.@equi_rxnno", 
        });
    
    /// <summary>
    /// ViewData property by the same name.
    /// This object contains
    /// B
    /// </summary>
    public object lbtuB_b
    {
      get
      {
        return this.GetValue(MMChemistry_Input_Equilib_ViewModel.lbtuB_b_Property);
      }
    }
    /// <summary>
    /// Property Declaration for lbtuA_a
    /// </summary>
    public static readonly CxvPropertyDeclaration lbtuA_a_Property = CxvPropertyDeclaration.Register(
        "lbtuA_a", 
        typeof(MMChemistry_Input_Equilib_ViewModel), 
        new CxvVariableProperty()
        {
          DataPath = "@main.Input.A.@equi_rxnno", 
        });
    
    /// <summary>
    /// ViewData property by the same name.
    /// This object contains
    /// A
    /// </summary>
    public object lbtuA_a
    {
      get
      {
        return this.GetValue(MMChemistry_Input_Equilib_ViewModel.lbtuA_a_Property);
      }
    }
    /// <summary>
    /// Property Declaration for MMLBUText3_var1
    /// </summary>
    public static readonly CxvPropertyDeclaration MMLBUText3_var1_Property = CxvPropertyDeclaration.Register(
        "MMLBUText3_var1", 
        typeof(MMChemistry_Input_Equilib_ViewModel), 
        new CxvVariableProperty()
        {
          DataPath = "@main.Input.DELT.@equi_rxnno", 
        });
    
    /// <summary>
    /// ViewData property by the same name.
    /// This object contains
    /// Delta Cp coefficient for temperature ratio term - (ln(T/Tref)
    /// </summary>
    public object MMLBUText3_var1
    {
      get
      {
        return this.GetValue(MMChemistry_Input_Equilib_ViewModel.MMLBUText3_var1_Property);
      }
    }
    /// <summary>
    /// Property Declaration for MMLBUText7_var1
    /// </summary>
    public static readonly CxvPropertyDeclaration MMLBUText7_var1_Property = CxvPropertyDeclaration.Register(
        "MMLBUText7_var1", 
        typeof(MMChemistry_Input_Equilib_ViewModel), 
        new CxvVariableProperty()
        {
          DataPath = "@main.Input.DELT.@equi_rxnno", 
        });
    
    /// <summary>
    /// ViewData property by the same name.
    /// This object contains
    /// HREACTION/R * (temperature ratio term - (1/Tref - 1/T)
    /// </summary>
    public object MMLBUText7_var1
    {
      get
      {
        return this.GetValue(MMChemistry_Input_Equilib_ViewModel.MMLBUText7_var1_Property);
      }
    }
    /// <summary>
    /// Property Declaration for cboKBasis_MultiMap
    /// </summary>
    public static readonly CxvPropertyDeclaration cboKBasis_MultiMap_Property = CxvPropertyDeclaration.Register(
        "cboKBasis_MultiMap", 
        typeof(MMChemistry_Input_Equilib_ViewModel), 
        new CxvMultiMapProperty()
        {
          Variables = 
          {
            new CxvMultiMapVariable() {
                Name = "cboKBasis_var1", 
                DataPath = "@main.Input.S_D_KBASIS.@equi_rxnno", 
            }, 
          }, 
          Options = 
          {
            new CxvMultiMapOption() {
                Display = "Mole gamma", 
                DisplayResourceKey = "MMChemistry_Input_Spec_ViewModel__CxvMultiMapOption_Display_Mole_Frac", 
                Value = "cboKBasis_MultiMapOption_1", 
                Values = 
                {
                  new CxvMultiMapValue() {
                      Variable = "cboKBasis_var1", 
                      Value = "MOLEFRAC", 
                  }, 
                }, 
            }, 
            new CxvMultiMapOption() {
                Display = "Molal gamma", 
                DisplayResourceKey = "MMChemistry_Input_Spec_ViewModel__CxvMultiMapOption_Display_Molal", 
                Value = "cboKBasis_MultiMapOption_2", 
                Values = 
                {
                  new CxvMultiMapValue() {
                      Variable = "cboKBasis_var1", 
                      Value = "MOLAL", 
                  }, 
                }, 
            }, 
            new CxvMultiMapOption() {
                Display = "Partial pressure", 
                DisplayResourceKey = "MMGENERAL_Input_Equili_ViewModel__CxvMultiMapOption_Display_Partial_pressure", 
                Value = "cboKBasis_MultiMapOption_3", 
                Values = 
                {
                  new CxvMultiMapValue() {
                      Variable = "cboKBasis_var1", 
                      Value = "PARTIALPRES", 
                  }, 
                }, 
            }, 
          }, 
        });
    
    /// <summary>
    /// ViewData property by the same name.
    /// This object contains
    /// Basis for K
    /// </summary>
    public object cboKBasis_MultiMap
    {
      get
      {
        return this.GetValue(MMChemistry_Input_Equilib_ViewModel.cboKBasis_MultiMap_Property);
      }
    }
    /// <summary>
    /// Property Declaration for MMLBUText4_kref
    /// </summary>
    public static readonly CxvPropertyDeclaration MMLBUText4_kref_Property = CxvPropertyDeclaration.Register(
        "MMLBUText4_kref", 
        typeof(MMChemistry_Input_Equilib_ViewModel), 
        new CxvVariableProperty()
        {
          DataPath = "@main.Input.KREF.@equi_rxnno", 
        });
    
    /// <summary>
    /// ViewData property by the same name.
    /// This object contains
    /// KREF
    /// </summary>
    public object MMLBUText4_kref
    {
      get
      {
        return this.GetValue(MMChemistry_Input_Equilib_ViewModel.MMLBUText4_kref_Property);
      }
    }
    /// <summary>
    /// Property Declaration for MMLBUText5_tref
    /// </summary>
    public static readonly CxvPropertyDeclaration MMLBUText5_tref_Property = CxvPropertyDeclaration.Register(
        "MMLBUText5_tref", 
        typeof(MMChemistry_Input_Equilib_ViewModel), 
        new CxvVariableProperty()
        {
          DataPath = "@main.Input.TREF.@equi_rxnno", 
        });
    
    /// <summary>
    /// ViewData property by the same name.
    /// This object contains
    /// TREF
    /// </summary>
    public object MMLBUText5_tref
    {
      get
      {
        return this.GetValue(MMChemistry_Input_Equilib_ViewModel.MMLBUText5_tref_Property);
      }
    }
    /// <summary>
    /// Property Declaration for MMLBUText2_hreaction
    /// </summary>
    public static readonly CxvPropertyDeclaration MMLBUText2_hreaction_Property = CxvPropertyDeclaration.Register(
        "MMLBUText2_hreaction", 
        typeof(MMChemistry_Input_Equilib_ViewModel), 
        new CxvVariableProperty()
        {
          DataPath = "@main.Input.HREACTION.@equi_rxnno", 
        });
    
    /// <summary>
    /// ViewData property by the same name.
    /// This object contains
    /// Enthalpy of reaction
    /// </summary>
    public object MMLBUText2_hreaction
    {
      get
      {
        return this.GetValue(MMChemistry_Input_Equilib_ViewModel.MMLBUText2_hreaction_Property);
      }
    }
    /// <summary>
    /// Property Declaration for MMLBUText6_e
    /// </summary>
    public static readonly CxvPropertyDeclaration MMLBUText6_e_Property = CxvPropertyDeclaration.Register(
        "MMLBUText6_e", 
        typeof(MMChemistry_Input_Equilib_ViewModel), 
        new CxvVariableProperty()
        {
          DataPath = "@main.Input.E.@equi_rxnno", 
        });
    
    /// <summary>
    /// ViewData property by the same name.
    /// This object contains
    /// E
    /// </summary>
    public object MMLBUText6_e
    {
      get
      {
        return this.GetValue(MMChemistry_Input_Equilib_ViewModel.MMLBUText6_e_Property);
      }
    }
    /// <summary>
    /// Property Declaration for StoicRollerEquilibrium_var2
    /// </summary>
    public static readonly CxvPropertyDeclaration StoicRollerEquilibrium_var2_Property = CxvPropertyDeclaration.Register(
        "StoicRollerEquilibrium_var2", 
        typeof(MMChemistry_Input_Equilib_ViewModel), 
        new CxvVariableProperty()
        {
          DataPath = "@main.Input.COEF1", 
          IsEnabledCondition = new CxvLogicalTest() {
              Parameter = "equi_rxnno", 
              Operator = CxvLogicalOperator.NotAvailable, 
          }, 
        });
    
    /// <summary>
    /// ViewData property by the same name.
    /// This object contains
    /// Components with amounts
    /// </summary>
    public object StoicRollerEquilibrium_var2
    {
      get
      {
        return this.GetValue(MMChemistry_Input_Equilib_ViewModel.StoicRollerEquilibrium_var2_Property);
      }
    }
    /// <summary>
    /// Property Declaration for StoicRollerEquilibrium_var3
    /// </summary>
    public static readonly CxvPropertyDeclaration StoicRollerEquilibrium_var3_Property = CxvPropertyDeclaration.Register(
        "StoicRollerEquilibrium_var3", 
        typeof(MMChemistry_Input_Equilib_ViewModel), 
        new CxvParameterProperty()
        {
          Parameter = "equi_rxnno", 
        });
    
    /// <summary>
    /// ViewData property by the same name.
    /// This object contains
    /// equi_rxnno
    /// </summary>
    public object StoicRollerEquilibrium_var3
    {
      get
      {
        return this.GetValue(MMChemistry_Input_Equilib_ViewModel.StoicRollerEquilibrium_var3_Property);
      }
    }
    /// <summary>
    /// Property Declaration for fraSalt_state
    /// </summary>
    public static readonly CxvPropertyDeclaration fraSalt_state_Property = CxvPropertyDeclaration.Register(
        "fraSalt_state", 
        typeof(MMChemistry_Input_Equilib_ViewModel), 
        new CxvGroupBoxProperty()
        {
          IsEnabledCondition = new CxvLogicalTest() {
              Parameter = "saltid", 
              Operator = CxvLogicalOperator.NotAvailable, 
          }, 
        });
    
    /// <summary>
    /// ViewData property by the same name.
    /// This object contains
    /// State of the group box
    /// </summary>
    public object fraSalt_state
    {
      get
      {
        return this.GetValue(MMChemistry_Input_Equilib_ViewModel.fraSalt_state_Property);
      }
    }
    /// <summary>
    /// Property Declaration for fraSalt_idx
    /// </summary>
    public static readonly CxvPropertyDeclaration fraSalt_idx_Property = CxvPropertyDeclaration.Register(
        "fraSalt_idx", 
        typeof(MMChemistry_Input_Equilib_ViewModel), 
        new CxvParameterProperty()
        {
          Parameter = "idx", 
        });
    
    /// <summary>
    /// ViewData property by the same name.
    /// This object contains
    /// idx
    /// </summary>
    public object fraSalt_idx
    {
      get
      {
        return this.GetValue(MMChemistry_Input_Equilib_ViewModel.fraSalt_idx_Property);
      }
    }
    /// <summary>
    /// Property Declaration for fraSalt_saltid
    /// </summary>
    public static readonly CxvPropertyDeclaration fraSalt_saltid_Property = CxvPropertyDeclaration.Register(
        "fraSalt_saltid", 
        typeof(MMChemistry_Input_Equilib_ViewModel), 
        new CxvParameterProperty()
        {
          Parameter = "saltid", 
        });
    
    /// <summary>
    /// ViewData property by the same name.
    /// This object contains
    /// saltid
    /// </summary>
    public object fraSalt_saltid
    {
      get
      {
        return this.GetValue(MMChemistry_Input_Equilib_ViewModel.fraSalt_saltid_Property);
      }
    }
    /// <summary>
    /// Property Declaration for MMOptionGroup2_MultiMap
    /// </summary>
    public static readonly CxvPropertyDeclaration MMOptionGroup2_MultiMap_Property = CxvPropertyDeclaration.Register(
        "MMOptionGroup2_MultiMap", 
        typeof(MMChemistry_Input_Equilib_ViewModel), 
        new CxvMultiMapProperty()
        {
          Variables = 
          {
            new CxvMultiMapVariable() {
                Name = "MMOptionGroup2_var1", 
                DataPath = "@main.Input.SALT_OPTION.@saltid", 
            }, 
          }, 
          Options = 
          {
            new CxvMultiMapOption() {
                Display = "ln(Keq) = A + B/T + C*ln(T) + D*T + E*((P - Pref) / Pref)", 
                DisplayResourceKey = "MMChemistry_Input_Equilib_ViewModel__CxvMultiMapOption_Display_ln_Keq____A___B_T___C_ln_T____D_T___E_1", 
                Value = "MMOptionGroup2_MultiMapOption_1", 
                Values = 
                {
                  new CxvMultiMapValue() {
                      Variable = "MMOptionGroup2_var1", 
                      Value = "YES", 
                  }, 
                }, 
            }, 
            new CxvMultiMapOption() {
                Display = "ln(Keq) = -HFusion/R*(1/T - 1/TMelt) + DeltaCP/R*(TMelt/T - 1) - DeltaCP/R*ln(TMelt/T) + E*((P - Pref) / Pref)", 
                DisplayResourceKey = "MMChemistry_Input_Equilib_ViewModel__CxvMultiMapOption_Display_ln_Keq_____HFusion_R__1_T___1_TMelt__", 
                Value = "MMOptionGroup2_MultiMapOption_2", 
                Values = 
                {
                  new CxvMultiMapValue() {
                      Variable = "MMOptionGroup2_var1", 
                      Value = "NO", 
                  }, 
                }, 
            }, 
          }, 
        });
    
    /// <summary>
    /// ViewData property by the same name.
    /// This object contains
    /// Select One of Two Forms For Keq
    /// </summary>
    public object MMOptionGroup2_MultiMap
    {
      get
      {
        return this.GetValue(MMChemistry_Input_Equilib_ViewModel.MMOptionGroup2_MultiMap_Property);
      }
    }
    /// <summary>
    /// Property Declaration for MMFrame2_state
    /// </summary>
    public static readonly CxvPropertyDeclaration MMFrame2_state_Property = CxvPropertyDeclaration.Register(
        "MMFrame2_state", 
        typeof(MMChemistry_Input_Equilib_ViewModel), 
        new CxvGroupBoxProperty()
        {
          IsVisibleCondition = new CxvLogicalTest() {
              DataPath = "@main.CC Nodes.SALTOPT1.@saltid", 
          }, 
        });
    
    /// <summary>
    /// ViewData property by the same name.
    /// This object contains
    /// State of the group box
    /// </summary>
    public object MMFrame2_state
    {
      get
      {
        return this.GetValue(MMChemistry_Input_Equilib_ViewModel.MMFrame2_state_Property);
      }
    }
    /// <summary>
    /// Property Declaration for MMLBUText1_var1
    /// </summary>
    public static readonly CxvPropertyDeclaration MMLBUText1_var1_Property = CxvPropertyDeclaration.Register(
        "MMLBUText1_var1", 
        typeof(MMChemistry_Input_Equilib_ViewModel), 
        new CxvVariableProperty()
        {
          DataPath = "@main.Input.K_DELT.@saltid", 
        });
    
    /// <summary>
    /// ViewData property by the same name.
    /// This object contains
    /// Delta Cp coefficient for temperature ratio term - (ln(T/Tref)
    /// </summary>
    public object MMLBUText1_var1
    {
      get
      {
        return this.GetValue(MMChemistry_Input_Equilib_ViewModel.MMLBUText1_var1_Property);
      }
    }
    /// <summary>
    /// Property Declaration for lbtuKB_kb
    /// </summary>
    public static readonly CxvPropertyDeclaration lbtuKB_kb_Property = CxvPropertyDeclaration.Register(
        "lbtuKB_kb", 
        typeof(MMChemistry_Input_Equilib_ViewModel), 
        new CxvVariableProperty()
        {
          DataPath = "@main.Input.K_B.@saltid", 
        });
    
    /// <summary>
    /// ViewData property by the same name.
    /// This object contains
    /// B
    /// </summary>
    public object lbtuKB_kb
    {
      get
      {
        return this.GetValue(MMChemistry_Input_Equilib_ViewModel.lbtuKB_kb_Property);
      }
    }
    /// <summary>
    /// Property Declaration for lbtuKC_kc
    /// </summary>
    public static readonly CxvPropertyDeclaration lbtuKC_kc_Property = CxvPropertyDeclaration.Register(
        "lbtuKC_kc", 
        typeof(MMChemistry_Input_Equilib_ViewModel), 
        new CxvVariableProperty()
        {
          DataPath = "@main.Input.K_C.@saltid", 
        });
    
    /// <summary>
    /// ViewData property by the same name.
    /// This object contains
    /// C
    /// </summary>
    public object lbtuKC_kc
    {
      get
      {
        return this.GetValue(MMChemistry_Input_Equilib_ViewModel.lbtuKC_kc_Property);
      }
    }
    /// <summary>
    /// Property Declaration for lbthKD_kd
    /// </summary>
    public static readonly CxvPropertyDeclaration lbthKD_kd_Property = CxvPropertyDeclaration.Register(
        "lbthKD_kd", 
        typeof(MMChemistry_Input_Equilib_ViewModel), 
        new CxvVariableProperty()
        {
          DataPath = "@main.Input.K_D.@saltid", 
        });
    
    /// <summary>
    /// ViewData property by the same name.
    /// This object contains
    /// D
    /// </summary>
    public object lbthKD_kd
    {
      get
      {
        return this.GetValue(MMChemistry_Input_Equilib_ViewModel.lbthKD_kd_Property);
      }
    }
    /// <summary>
    /// Property Declaration for SALTOPT1_ke
    /// </summary>
    public static readonly CxvPropertyDeclaration SALTOPT1_ke_Property = CxvPropertyDeclaration.Register(
        "SALTOPT1_ke", 
        typeof(MMChemistry_Input_Equilib_ViewModel), 
        new CxvVariableProperty()
        {
          DataPath = "@main.Input.K_E.@saltid", 
        });
    
    /// <summary>
    /// ViewData property by the same name.
    /// This object contains
    /// E
    /// </summary>
    public object SALTOPT1_ke
    {
      get
      {
        return this.GetValue(MMChemistry_Input_Equilib_ViewModel.SALTOPT1_ke_Property);
      }
    }
    /// <summary>
    /// Property Declaration for lbtuKA_ka
    /// </summary>
    public static readonly CxvPropertyDeclaration lbtuKA_ka_Property = CxvPropertyDeclaration.Register(
        "lbtuKA_ka", 
        typeof(MMChemistry_Input_Equilib_ViewModel), 
        new CxvVariableProperty()
        {
          DataPath = "@main.Input.K_A.@saltid", 
        });
    
    /// <summary>
    /// ViewData property by the same name.
    /// This object contains
    /// A
    /// </summary>
    public object lbtuKA_ka
    {
      get
      {
        return this.GetValue(MMChemistry_Input_Equilib_ViewModel.lbtuKA_ka_Property);
      }
    }
    /// <summary>
    /// Property Declaration for MMLBUText9_var1
    /// </summary>
    public static readonly CxvPropertyDeclaration MMLBUText9_var1_Property = CxvPropertyDeclaration.Register(
        "MMLBUText9_var1", 
        typeof(MMChemistry_Input_Equilib_ViewModel), 
        new CxvVariableProperty()
        {
          DataPath = "@main.Input.K_DELT.@saltid", 
        });
    
    /// <summary>
    /// ViewData property by the same name.
    /// This object contains
    /// Delta Cp coefficient for temperature ratio term - (ln(T/Tref)
    /// </summary>
    public object MMLBUText9_var1
    {
      get
      {
        return this.GetValue(MMChemistry_Input_Equilib_ViewModel.MMLBUText9_var1_Property);
      }
    }
    /// <summary>
    /// Property Declaration for _lbtuDeltacp_delta_cp
    /// </summary>
    public static readonly CxvPropertyDeclaration _lbtuDeltacp_delta_cp_Property = CxvPropertyDeclaration.Register(
        "_lbtuDeltacp_delta_cp", 
        typeof(MMChemistry_Input_Equilib_ViewModel), 
        new CxvVariableProperty()
        {
          DataPath = "@main.Input.DELTA_CP.@saltid", 
        });
    
    /// <summary>
    /// ViewData property by the same name.
    /// This object contains
    /// Delta Cp
    /// </summary>
    public object _lbtuDeltacp_delta_cp
    {
      get
      {
        return this.GetValue(MMChemistry_Input_Equilib_ViewModel._lbtuDeltacp_delta_cp_Property);
      }
    }
    /// <summary>
    /// Property Declaration for lbtuTmelt_tmelt
    /// </summary>
    public static readonly CxvPropertyDeclaration lbtuTmelt_tmelt_Property = CxvPropertyDeclaration.Register(
        "lbtuTmelt_tmelt", 
        typeof(MMChemistry_Input_Equilib_ViewModel), 
        new CxvVariableProperty()
        {
          DataPath = "@main.Input.TMELT.@saltid", 
        });
    
    /// <summary>
    /// ViewData property by the same name.
    /// This object contains
    /// Melting temperature
    /// </summary>
    public object lbtuTmelt_tmelt
    {
      get
      {
        return this.GetValue(MMChemistry_Input_Equilib_ViewModel.lbtuTmelt_tmelt_Property);
      }
    }
    /// <summary>
    /// Property Declaration for lbtuHfusion_hfusion
    /// </summary>
    public static readonly CxvPropertyDeclaration lbtuHfusion_hfusion_Property = CxvPropertyDeclaration.Register(
        "lbtuHfusion_hfusion", 
        typeof(MMChemistry_Input_Equilib_ViewModel), 
        new CxvVariableProperty()
        {
          DataPath = "@main.Input.HFUSION.@saltid", 
        });
    
    /// <summary>
    /// ViewData property by the same name.
    /// This object contains
    /// Heat of fusion/R
    /// </summary>
    public object lbtuHfusion_hfusion
    {
      get
      {
        return this.GetValue(MMChemistry_Input_Equilib_ViewModel.lbtuHfusion_hfusion_Property);
      }
    }
    /// <summary>
    /// Property Declaration for MMLBUText8_ke
    /// </summary>
    public static readonly CxvPropertyDeclaration MMLBUText8_ke_Property = CxvPropertyDeclaration.Register(
        "MMLBUText8_ke", 
        typeof(MMChemistry_Input_Equilib_ViewModel), 
        new CxvVariableProperty()
        {
          DataPath = "@main.Input.K_E.@saltid", 
        });
    
    /// <summary>
    /// ViewData property by the same name.
    /// This object contains
    /// E
    /// </summary>
    public object MMLBUText8_ke
    {
      get
      {
        return this.GetValue(MMChemistry_Input_Equilib_ViewModel.MMLBUText8_ke_Property);
      }
    }
    /// <summary>
    /// Property Declaration for txtSaltId_displaysalt
    /// </summary>
    public static readonly CxvPropertyDeclaration txtSaltId_displaysalt_Property = CxvPropertyDeclaration.Register(
        "txtSaltId_displaysalt", 
        typeof(MMChemistry_Input_Equilib_ViewModel), 
        new CxvAdvCollectionProperty()
        {
          AllowChange = false,
          DataPath = "@main.Input.K_A",
          SelectedItemBinding = "fraSalt_saltid.Value",
        });
    
    /// <summary>
    /// ViewData property by the same name.
    /// This object contains
    /// Select Salt
    /// </summary>
    public object txtSaltId_displaysalt
    {
      get
      {
        return this.GetValue(MMChemistry_Input_Equilib_ViewModel.txtSaltId_displaysalt_Property);
      }
    }
    /// <summary>
    /// Property Declaration for StoicRollerEquilibrium_var1
    /// </summary>
    public static readonly CxvPropertyDeclaration StoicRollerEquilibrium_var1_Property = CxvPropertyDeclaration.Register(
        "StoicRollerEquilibrium_var1", 
        typeof(MMChemistry_Input_Equilib_ViewModel), 
        new CxvReactionListProperty()
        {
          DataPath = "@main.Input.COEF",
          SelectedItemBinding = "strEquil_var3.Value",
          ReactionType = CxvReactionListProperty.eReactionType.Type3,
        });
    
    /// <summary>
    /// ViewData property by the same name.
    /// This object contains
    /// Equilibrium Constants
    /// </summary>
    public object StoicRollerEquilibrium_var1
    {
      get
      {
        return this.GetValue(MMChemistry_Input_Equilib_ViewModel.StoicRollerEquilibrium_var1_Property);
      }
    }
    /// <summary>
    /// Property Declaration for strEquil_var3
    /// </summary>
    public static readonly CxvPropertyDeclaration strEquil_var3_Property = CxvPropertyDeclaration.Register(
        "strEquil_var3", 
        typeof(MMChemistry_Input_Equilib_ViewModel), 
        new CxvParameterProperty()
        {
          Parameter = "equi_rxnno",
        });
    
    /// <summary>
    /// ViewData property by the same name.
    /// This object contains
    /// equi_rxnno
    /// </summary>
    public object strEquil_var3
    {
      get
      {
        return this.GetValue(MMChemistry_Input_Equilib_ViewModel.strEquil_var3_Property);
      }
    }
    /// <summary>
    /// Property Declaration for MMFrame1_MultiMap
    /// </summary>
    public static readonly CxvPropertyDeclaration MMFrame1_MultiMap_Property = CxvPropertyDeclaration.Register(
        "MMFrame1_MultiMap", 
        typeof(MMChemistry_Input_Equilib_ViewModel), 
        new CxvParameterProperty()
        {
          Parameter = "EquilibriumConstants",
        });
    
    /// <summary>
    /// ViewData property by the same name.
    /// This object contains
    /// Binding1
    /// </summary>
    public object MMFrame1_MultiMap
    {
      get
      {
        return this.GetValue(MMChemistry_Input_Equilib_ViewModel.MMFrame1_MultiMap_Property);
      }
    }
    /// <summary>
    /// Property Declaration for Equilibrium_Visible
    /// </summary>
    public static CxvPropertyDeclaration Equilibrium_Visible_Property = CxvPropertyDeclaration.Register(
        "Equilibrium_Visible", 
        typeof(MMChemistry_Input_Equilib_ViewModel), 
        new CxvLogicalProperty()
        {
          PropertyPath = "MMFrame1_MultiMap.Value",
          Operator = CxvLogicalOperator.Equal,
          Value = "MMFrame1_MultiMapOption_1",
        });
    
    /// <summary>
    /// ViewData property by the same name.
    /// This object contains
    /// Equilibrium_Visible
    /// </summary>
    public object Equilibrium_Visible
    {
      get
      {
        return this.GetValue(MMChemistry_Input_Equilib_ViewModel.Equilibrium_Visible_Property);
      }
    }
    /// <summary>
    /// Property Declaration for Salt_Visible
    /// </summary>
    public static CxvPropertyDeclaration Salt_Visible_Property = CxvPropertyDeclaration.Register(
        "Salt_Visible", 
        typeof(MMChemistry_Input_Equilib_ViewModel), 
        new CxvLogicalProperty()
        {
          PropertyPath = "MMFrame1_MultiMap.Value",
          Operator = CxvLogicalOperator.Equal,
          Value = "MMFrame1_MultiMapOption_2",
        });
    
    /// <summary>
    /// ViewData property by the same name.
    /// This object contains
    /// Salt_Visible
    /// </summary>
    public object Salt_Visible
    {
      get
      {
        return this.GetValue(MMChemistry_Input_Equilib_ViewModel.Salt_Visible_Property);
      }
    }
    /// <summary>
    /// Property Declaration for SaltGroupBox_IsMMEnabled
    /// </summary>
    public static CxvPropertyDeclaration SaltGroupBox_IsMMEnabled_Property = CxvPropertyDeclaration.Register(
        "SaltGroupBox_IsMMEnabled", 
        typeof(MMChemistry_Input_Equilib_ViewModel), 
        new CxvParameterProperty()
        {
          Parameter = "SaltGroupBox_IsMMEnabled",
        });
    
    /// <summary>
    /// ViewData property by the same name.
    /// This object contains
    /// SaltGroupBox_IsMMEnabled
    /// </summary>
    public object SaltGroupBox_IsMMEnabled
    {
      get
      {
        return this.GetValue(MMChemistry_Input_Equilib_ViewModel.SaltGroupBox_IsMMEnabled_Property);
      }
    }
    /// <summary>
    /// Property Declaration for txtnosalt_Enable
    /// </summary>
    public static CxvPropertyDeclaration txtnosalt_Enable_Property = CxvPropertyDeclaration.Register(
        "txtnosalt_Enable", 
        typeof(MMChemistry_Input_Equilib_ViewModel), 
        new CxvParameterProperty()
        {
          Parameter = "txtnosalt_Enable",
        });
    
    /// <summary>
    /// ViewData property by the same name.
    /// This object contains
    /// txtnosalt_Enable
    /// </summary>
    public object txtnosalt_Enable
    {
      get
      {
        return this.GetValue(MMChemistry_Input_Equilib_ViewModel.txtnosalt_Enable_Property);
      }
    }
    /// <summary>
    /// Property Declaration for txtnosalt_Visible
    /// </summary>
    public static CxvPropertyDeclaration txtnosalt_Visible_Property = CxvPropertyDeclaration.Register(
        "txtnosalt_Visible", 
        typeof(MMChemistry_Input_Equilib_ViewModel), 
        new CxvParameterProperty()
        {
          Parameter = "txtnosalt_Visible",
        });
    
    /// <summary>
    /// ViewData property by the same name.
    /// This object contains
    /// txtnosalt_Visible
    /// </summary>
    public object txtnosalt_Visible
    {
      get
      {
        return this.GetValue(MMChemistry_Input_Equilib_ViewModel.txtnosalt_Visible_Property);
      }
    }
    /// <summary>
    /// Property Declaration for MMLabelbasis_Var
    /// </summary>
    public static CxvPropertyDeclaration MMLabelbasis_Var_Property = CxvPropertyDeclaration.Register(
        "MMLabelbasis_Var", 
        typeof(MMChemistry_Input_Equilib_ViewModel), 
        new CxvParameterProperty()
        {
          Parameter = "MMLabelbasis_Var",
        });
    
    /// <summary>
    /// ViewData property by the same name.
    /// This object contains
    /// MMLabelbasis_Var
    /// </summary>
    public object MMLabelbasis_Var
    {
      get
      {
        return this.GetValue(MMChemistry_Input_Equilib_ViewModel.MMLabelbasis_Var_Property);
      }
    }
    int GrInqReference;
    
    CxvPropertyWatch varHSDependencies;
    
    /// <summary>
    /// Default constructor
    /// </summary>
    public MMChemistry_Input_Equilib_ViewModel()
      : base()
    {
      this.GrInqReference = MmgExtensions.GrInqReference(this);
    }

    protected override void OnUpdateData()
    {
      base.OnUpdateData();
      if (this.IsInitialUpdate)
      {
        if ((this.GrInqReference == 0))
        {
          this.ResolveUpdateParameter("MMLabelbasis_Var", global::BelneLia.LanroVex.Localization.Properties.Resources.MMChemistry_Input_Equilib_ViewModel__MMLabelbasis_Var_Aqueous_Phase_Infinite_Dilution);
        }
        else
        {
          this.ResolveUpdateParameter("MMLabelbasis_Var", global::BelneLia.LanroVex.Localization.Properties.Resources.MMChemistry_Input_Equilib_ViewModel__MMLabelbasis_Var_Pure_Fused_Salt);
        }
        this.RefreshData();
      }
    }

    void RefreshData()
    {
      this.ResolveUpdateParameter("txtnosalt_Visible", false);
      this.ResolveUpdateParameter("txtnosalt_Enable", false);
      this.ResolveUpdateParameter("SaltGroupBox_IsMMEnabled", true);
      if((this.varHSDependencies != null))
      {
        this.varHSDependencies.PropertyDependencyChanged -= this.varHSDependencies_PropertyDependencyChangedHandler;
      }
      if((this.varHSDependencies != null))
      {
        this.varHSDependencies.Clear();
      }
      else
      {
        this.varHSDependencies = new BelneLia.CydaRa.CxsViewModel.CxvPropertyWatch();
      }
      string[] StoicArray = BelneLia.CydaRa.CxsConverter.ValueToStringArray(this.ExpandDataPathAndGet("@main.Input.COEF", "child_ids", null, this.varHSDependencies));
      string[] SalInpArry = BelneLia.CydaRa.CxsConverter.ValueToStringArray(this.ExpandDataPathAndGet("@main.Input.COEF1", "child_ids", null, this.varHSDependencies));
      if (((StoicArray != null) 
                  && (StoicArray.Length > 0)))
      {
        this.ResolveUpdateParameter("EquilibriumConstants", "MMFrame1_MultiMapOption_1");
        foreach (string Equi_rxnno in StoicArray)
        {
          string[] COEF_Node = BelneLia.CydaRa.CxsConverter.ValueToStringArray(this.ExpandDataPathAndGet(("@main.Input.COEF." + Equi_rxnno), "child_ids", null, this.varHSDependencies));
          if((COEF_Node != null))
          {
            foreach (string Spid in COEF_Node)
            {
              this.ExpandDataPathAndGet((((("@main.Input.COEF." + Equi_rxnno) 
                          + ".") 
                          + Spid) 
                          + ""), "value", null, this.varHSDependencies);
            }
          }
        }
        if((SalInpArry != null))
        {
          foreach (string Equi_rxnno in SalInpArry)
          {
            string[] COEF1_Node = BelneLia.CydaRa.CxsConverter.ValueToStringArray(this.ExpandDataPathAndGet(("@main.Input.COEF1." + Equi_rxnno), "child_ids", null, this.varHSDependencies));
            if((COEF1_Node != null))
            {
              foreach (string Spid in COEF1_Node)
              {
                this.ExpandDataPathAndGet((((("@main.Input.COEF1." + Equi_rxnno) 
                            + ".") 
                            + Spid) 
                            + ""), "value", null, this.varHSDependencies);
              }
            }
          }
        }
      }
      else
      {
        string[] SaltArray = BelneLia.CydaRa.CxsConverter.ValueToStringArray(this.ExpandDataPathAndGet("@main.Input.SALT_COEF", "child_ids", null, this.varHSDependencies));
        if (((SaltArray != null) 
                    && (SaltArray.Length > 0)))
        {
          this.ResolveUpdateParameter("EquilibriumConstants", "MMFrame1_MultiMapOption_2");
          foreach (string Equi_rxnno in SaltArray)
          {
            this.ExpandDataPathAndGet(("@main.Input.SALT_COEF." 
                        + Equi_rxnno), "child_ids", null, this.varHSDependencies);
          }
        }
        else
        {
          this.ResolveUpdateParameter("EquilibriumConstants", "MMFrame1_MultiMapOption_1");
        }
      }
      if((this.varHSDependencies.IsEmpty == false))
      {
        this.varHSDependencies.PropertyDependencyChanged += this.varHSDependencies_PropertyDependencyChangedHandler;
      }
      else
      {
        this.varHSDependencies = null;
      }
    }
    
    EventHandler _varHSDependencies_PropertyDependencyChangedHandler;
    
    EventHandler varHSDependencies_PropertyDependencyChangedHandler
    {
      get
      {
        if((this._varHSDependencies_PropertyDependencyChangedHandler == null))
        {
          this._varHSDependencies_PropertyDependencyChangedHandler = new EventHandler(this.varHSDependencies_PropertyDependencyChanged);
        }
        return this._varHSDependencies_PropertyDependencyChangedHandler;
      }
    }

    void varHSDependencies_PropertyDependencyChanged(object sender, EventArgs e)
    {
      this.RefreshData();
      this.OnPropertyChanged("MMFrame1_MultiMap");
      this.OnPropertyChanged("StoicRollerEquilibrium_var1");
      (this.StoicRollerEquilibrium_var1 as CxvReactionListPropertyData).RefreshData();
    }
    /// <summary>
    /// Property Declaration for MMFrame5_state
    /// </summary>
    public static readonly CxvPropertyDeclaration MMFrame5_state_Property = CxvPropertyDeclaration.Register(
        "MMFrame5_state", 
        typeof(MMChemistry_Input_Equilib_ViewModel), 
        new CxvGroupBoxProperty()
        {
          IsVisibleCondition = new CxvLogicalTest() {
              PropertyPath = "MMOptionGroup1_MultiMap.Value", 
              Operator = CxvLogicalOperator.Equal, 
              Value = "MMOptionGroup1_MultiMapOption_2", 
          }, 
        });
    
    /// <summary>
    /// ViewData property by the same name.
    /// This object contains
    /// State of the group box
    /// </summary>
    public object MMFrame5_state
    {
      get
      {
        return this.GetValue(MMChemistry_Input_Equilib_ViewModel.MMFrame5_state_Property);
      }
    }
    /// <summary>
    /// Property Declaration for MMFrame3_state
    /// </summary>
    public static readonly CxvPropertyDeclaration MMFrame3_state_Property = CxvPropertyDeclaration.Register(
        "MMFrame3_state", 
        typeof(MMChemistry_Input_Equilib_ViewModel), 
        new CxvGroupBoxProperty()
        {
          IsVisibleCondition = new CxvLogicalTest() {
              PropertyPath = "MMOptionGroup2_MultiMap.Value", 
              Operator = CxvLogicalOperator.Equal, 
              Value = "MMOptionGroup2_MultiMapOption_2", 
          }, 
        });
    
    /// <summary>
    /// ViewData property by the same name.
    /// This object contains
    /// State of the group box
    /// </summary>
    public object MMFrame3_state
    {
      get
      {
        return this.GetValue(MMChemistry_Input_Equilib_ViewModel.MMFrame3_state_Property);
      }
    }
  }
}
