/*
 * Declares how each control on the profile-report tab reads and writes the block's input data,
 * using static property declarations keyed by data paths such as "@main.Input.NPOINT". Each public
 * property only returns GetValue of its declaration, so the mapping itself lives in the
 * declarations' configuration. Option groups and combos map a chosen option to a string stored in
 * one variable. Checkboxes map true or false to keyword strings. Two declarations add enable
 * conditions read from "@main.CC Nodes" paths.
 */
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;
using BelneLia.LanroVex.Localization;

namespace BelneLia.LanroVex.MMForms.Blocks.Reactor.Rplug
{
  /// <summary>
  /// MMRPlug_Report_ProfR names this type as its ViewModelType in its constructor, which is how the
  /// tab page and these declarations are paired.
  /// </summary>
  public class MMRPlug_Report_ProfR_ViewModel : MMTabPageViewModel
  {
    public object optProfSpac_MultiMap
    {
      // The declaration is registered under nameof(optProfSpac_MultiMap), so the property name and
      // the registered name stay in step if one is renamed.
      get { return GetValue(optProfSpac_MultiMap_Property); }
    }

    /// <summary>
    /// The option group's choice is stored in USE_SECTIONS as a string: option 1 writes "NO" and
    /// option 2 writes "YES".
    /// </summary>
    public static readonly CxvPropertyDeclaration optProfSpac_MultiMap_Property = CxvPropertyDeclaration.Register(nameof (optProfSpac_MultiMap), typeof (MMRPlug_Report_ProfR_ViewModel), (CxvPropertyBase) new CxvMultiMapProperty()
    {
      // A single variable is declared, and every option below sets it through its Values list.
      Variables = {
        new CxvMultiMapVariable()
        {
          // This Name is the key that each option's CxvMultiMapValue.Variable refers to. Renaming
          // it means changing those references as well, or the options no longer point to a
          // declared variable.
          Name = "optProfSpac_USE_SECT",
          DataPath = "@main.Input.USE_SECTIONS"
        }
      },
      Options = {
        new CxvMultiMapOption()
        {
          // DisplayResourceKey sits beside the literal Display text for localization. For example,
          // picking "Uniformly spaced profile points" selects option value
          // "optProfSpac_MultiMapOption_1", which stores "NO" in USE_SECTIONS.
          Display = "Uniformly spaced profile points",
          DisplayResourceKey = "MMRPlug_Report_ProfR_ViewModel__CxvMultiMapOption_Display_Uniformly_spaced_profile_points",
          Value = (object) "optProfSpac_MultiMapOption_1",
          Values = 
          {
            new CxvMultiMapValue()
            {
              Variable = "optProfSpac_USE_SECT",
              Value = (object) "NO"
            }
          }
        },
        new CxvMultiMapOption()
        {
          Display = "Multiple sections with uniformly spaced profile points within each section",
          DisplayResourceKey = "MMRPlug_Report_ProfR_ViewModel__CxvMultiMapOption_Display_Multiple_sections_with_uniformly_spaced_pr",
          Value = (object) "optProfSpac_MultiMapOption_2",
          Values = 
          {
            new CxvMultiMapValue()
            {
              // Picking the multiple-sections option stores "YES", the only other value this group
              // writes.
              Variable = "optProfSpac_USE_SECT",
              Value = (object) "YES"
            }
          }
        }
      }
    });
    public object spnNpoint_npoint
    {
      get { return GetValue(spnNpoint_npoint_Property); }
    }

    /// <summary>
    /// The point count is bound straight to NPOINT. The spin box is enabled only when the logical
    /// test on the CCNOUSESECT path holds.
    /// </summary>
    public static readonly CxvPropertyDeclaration spnNpoint_npoint_Property = CxvPropertyDeclaration.Register(nameof (spnNpoint_npoint), typeof (MMRPlug_Report_ProfR_ViewModel), (CxvPropertyBase) new CxvVariableProperty()
    {
      DataPath = "@main.Input.NPOINT",
      IsEnabledCondition = new CxvLogicalTest()
      {
        DataPath = "@main.CC Nodes.CCNOUSESECT"
      }
    });
    public object frmAdvProf_state
    {
      get { return GetValue(frmAdvProf_state_Property); }
    }

    /// <summary>
    /// This declaration has no DataPath, so it stores nothing. It only supplies an enable state,
    /// driven by the logical test on the CCINITEO path.
    /// </summary>
    public static readonly CxvPropertyDeclaration frmAdvProf_state_Property = CxvPropertyDeclaration.Register(nameof (frmAdvProf_state), typeof (MMRPlug_Report_ProfR_ViewModel), (CxvPropertyBase) new CxvGroupBoxProperty()
    {
      IsEnabledCondition = new CxvLogicalTest()
      {
        DataPath = "@main.CC Nodes.CCINITEO"
      }
    });
    public object cboDiscrMeth_MultiMap
    {
      get { return GetValue(cboDiscrMeth_MultiMap_Property); }
    }

    /// <summary>
    /// Maps the combo's selection to the string stored in DISCR_METH.
    /// </summary>
    public static readonly CxvPropertyDeclaration cboDiscrMeth_MultiMap_Property = CxvPropertyDeclaration.Register(nameof (cboDiscrMeth_MultiMap), typeof (MMRPlug_Report_ProfR_ViewModel), (CxvPropertyBase) new CxvMultiMapProperty()
    {
      Variables = {
        new CxvMultiMapVariable()
        {
          // The key shared by all eight options' Values entries.
          Name = "cboDiscrMeth_DISCR_METH",
          DataPath = "@main.Input.DISCR_METH"
        }
      },
      Options = {
        new CxvMultiMapOption()
        {
          // In each option, Display is the same string that the option writes to DISCR_METH, while
          // Prompt gives the longer description. For example, choosing "CFD2" stores "CFD2". The
          // option Value strings are numbered 1 to 8 in list order.
          Display = "BFD1",
          DisplayResourceKey = "MMRPlug_Report_ProfR_ViewModel__CxvMultiMapOption_Display_BFD1",
          Value = (object) "cboDiscrMeth_MultiMapOption_1",
          Prompt = "First order backward finite differencing",
          PromptResourceKey = "MMRPlug_Report_ProfR_ViewModel__CxvMultiMapOption_Prompt_First_order_backward_finite_differencing",
          Values = 
          {
            new CxvMultiMapValue()
            {
              Variable = "cboDiscrMeth_DISCR_METH",
              Value = (object) "BFD1"
            }
          }
        },
        new CxvMultiMapOption()
        {
          Display = "BFD2",
          DisplayResourceKey = "MMRPlug_Report_ProfR_ViewModel__CxvMultiMapOption_Display_BFD2",
          Value = (object) "cboDiscrMeth_MultiMapOption_2",
          Prompt = "Second order backward finite differencing",
          PromptResourceKey = "MMRPlug_Report_ProfR_ViewModel__CxvMultiMapOption_Prompt_Second_order_backward_finite_differencing",
          Values = 
          {
            new CxvMultiMapValue()
            {
              Variable = "cboDiscrMeth_DISCR_METH",
              Value = (object) "BFD2"
            }
          }
        },
        new CxvMultiMapOption()
        {
          Display = "CFD2",
          DisplayResourceKey = "MMRPlug_Report_ProfR_ViewModel__CxvMultiMapOption_Display_CFD2",
          Value = (object) "cboDiscrMeth_MultiMapOption_3",
          Prompt = "Second order central finite differencing",
          PromptResourceKey = "MMRPlug_Report_ProfR_ViewModel__CxvMultiMapOption_Prompt_Second_order_central_finite_differencing",
          Values = 
          {
            new CxvMultiMapValue()
            {
              Variable = "cboDiscrMeth_DISCR_METH",
              Value = (object) "CFD2"
            }
          }
        },
        new CxvMultiMapOption()
        {
          Display = "CFD4",
          DisplayResourceKey = "MMRPlug_Report_ProfR_ViewModel__CxvMultiMapOption_Display_CFD4",
          Value = (object) "cboDiscrMeth_MultiMapOption_4",
          Prompt = "Fourth order central finite differencing",
          PromptResourceKey = "MMRPlug_Report_ProfR_ViewModel__CxvMultiMapOption_Prompt_Fourth_order_central_finite_differencing",
          Values = 
          {
            new CxvMultiMapValue()
            {
              Variable = "cboDiscrMeth_DISCR_METH",
              Value = (object) "CFD4"
            }
          }
        },
        new CxvMultiMapOption()
        {
          Display = "OCFE2",
          DisplayResourceKey = "MMRPlug_Report_ProfR_ViewModel__CxvMultiMapOption_Display_OCFE2",
          Value = (object) "cboDiscrMeth_MultiMapOption_5",
          Prompt = "Second order orthogonal collocation",
          PromptResourceKey = "MMRPlug_Report_ProfR_ViewModel__CxvMultiMapOption_Prompt_Second_order_orthogonal_collocation",
          Values = 
          {
            new CxvMultiMapValue()
            {
              Variable = "cboDiscrMeth_DISCR_METH",
              Value = (object) "OCFE2"
            }
          }
        },
        new CxvMultiMapOption()
        {
          Display = "OCFE3",
          DisplayResourceKey = "MMRPlug_Report_ProfR_ViewModel__CxvMultiMapOption_Display_OCFE3",
          Value = (object) "cboDiscrMeth_MultiMapOption_6",
          Prompt = "Third order orthogonal collocation",
          PromptResourceKey = "MMRPlug_Report_ProfR_ViewModel__CxvMultiMapOption_Prompt_Third_order_orthogonal_collocation",
          Values = 
          {
            new CxvMultiMapValue()
            {
              Variable = "cboDiscrMeth_DISCR_METH",
              Value = (object) "OCFE3"
            }
          }
        },
        new CxvMultiMapOption()
        {
          Display = "OCFE4",
          DisplayResourceKey = "MMRPlug_Report_ProfR_ViewModel__CxvMultiMapOption_Display_OCFE4",
          Value = (object) "cboDiscrMeth_MultiMapOption_7",
          Prompt = "Fourth order orthogonal collocation",
          PromptResourceKey = "MMRPlug_Report_ProfR_ViewModel__CxvMultiMapOption_Prompt_Fourth_order_orthogonal_collocation",
          Values = 
          {
            new CxvMultiMapValue()
            {
              Variable = "cboDiscrMeth_DISCR_METH",
              Value = (object) "OCFE4"
            }
          }
        },
        new CxvMultiMapOption()
        {
          Display = "UBFD4",
          DisplayResourceKey = "MMRPlug_Report_ProfR_ViewModel__CxvMultiMapOption_Display_UBFD4",
          Value = (object) "cboDiscrMeth_MultiMapOption_8",
          Prompt = "Fourth order upwind finite differencing",
          PromptResourceKey = "MMRPlug_Report_ProfR_ViewModel__CxvMultiMapOption_Prompt_Fourth_order_upwind_finite_differencing",
          Values = 
          {
            new CxvMultiMapValue()
            {
              Variable = "cboDiscrMeth_DISCR_METH",
              Value = (object) "UBFD4"
            }
          }
        }
      }
    });
    /// <summary>
    /// Registered with a string literal rather than nameof, so renaming the property at 350 also
    /// needs this literal changed. INITEO stores "YES" or "NO". Unlike the three checkbox
    /// declarations below, it sets no DefaultValue.
    /// </summary>
    public static readonly CxvPropertyDeclaration MMCheckBox1_INITEO_Property = CxvPropertyDeclaration.Register("MMCheckBox1_INITEO", typeof (MMRPlug_Report_ProfR_ViewModel), (CxvPropertyBase) new CxvBooleanProperty()
    {
      DataPath = "@main.Input.INITEO",
      TrueValue = (object) "YES",
      FalseValue = (object) "NO"
    });
    /// <summary>
    /// A checked box stores "USERVECS" and an unchecked box stores "NOUSERVECS". DefaultValue is
    /// false.
    /// </summary>
    public static readonly CxvPropertyDeclaration chkUservecs_user_Property = CxvPropertyDeclaration.Register("chkUservecs_user", typeof (MMRPlug_Report_ProfR_ViewModel), (CxvPropertyBase) new CxvBooleanProperty()
    {
      DataPath = "@main.Input.USERVECS",
      TrueValue = (object) "USERVECS",
      FalseValue = (object) "NOUSERVECS",
      DefaultValue = new bool?(false)
    });
    /// <summary>
    /// Bound to COMPS, despite the control name chkStreams. It stores "COMPS" or "NOCOMPS", with
    /// DefaultValue true.
    /// </summary>
    public static readonly CxvPropertyDeclaration chkStreams_comps_Property = CxvPropertyDeclaration.Register("chkStreams_comps", typeof (MMRPlug_Report_ProfR_ViewModel), (CxvPropertyBase) new CxvBooleanProperty()
    {
      DataPath = "@main.Input.COMPS",
      TrueValue = (object) "COMPS",
      FalseValue = (object) "NOCOMPS",
      DefaultValue = new bool?(true)
    });
    /// <summary>
    /// Stores "PROFILE" or "NOPROFILE", with DefaultValue true.
    /// </summary>
    public static readonly CxvPropertyDeclaration chkProfile_prof_Property = CxvPropertyDeclaration.Register("chkProfile_prof", typeof (MMRPlug_Report_ProfR_ViewModel), (CxvPropertyBase) new CxvBooleanProperty()
    {
      DataPath = "@main.Input.PROFILE",
      TrueValue = (object) "PROFILE",
      FalseValue = (object) "NOPROFILE",
      DefaultValue = new bool?(true)
    });
    /// <summary>
    /// These four getters return the values of the declarations registered above by literal name,
    /// and each getter's name must match its registered string.
    /// </summary>
    public object MMCheckBox1_INITEO
    {
      get { return GetValue(MMCheckBox1_INITEO_Property); }
    }

    public object chkUservecs_user
    {
      get { return GetValue(chkUservecs_user_Property); }
    }

    public object chkStreams_comps
    {
      get { return GetValue(chkStreams_comps_Property); }
    }

    public object chkProfile_prof
    {
      get { return GetValue(chkProfile_prof_Property); }
    }
  }
}
