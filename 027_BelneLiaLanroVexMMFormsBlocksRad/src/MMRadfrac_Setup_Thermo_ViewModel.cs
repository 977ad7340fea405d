/*
 * Backs the Radfrac reboiler thermo setup tab. Static CxvPropertyDeclaration registrations bind
 * each control's property to a data path under @main, and each public getter just returns GetValue
 * for its declaration. Multi-map options translate displayed choices into stored strings, and
 * logical tests on @main.CC Nodes entries gate whether controls are enabled. GetCustomUserInput
 * publishes a GetCustomUserInputEvent through the Unity-resolved event aggregator and keeps any
 * List<CxsBatchRequest> returned in OtherInput. A watch on the option_list of
 * @main.Input.REB_UTIL, created in that call, later applies those requests in one BatchSet and
 * then discards them, while Unload releases the watch so the next GetCustomUserInput builds a
 * fresh one.
 */
using BelneLia.CydaRa;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;
using BelneLia.LanroVex.MMControls.ViewModelExtensions;
using System;
using System.Collections.Generic;
using System.Windows.Input;
using BelneLia.CydaRa.CxsViewModel.CompositeEvents;
using Microsoft.Practices.Unity;
using Microsoft.Practices.Composite.Events;

namespace BelneLia.LanroVex.MMForms.Blocks.Radfrac
{
  public class MMRadfrac_Setup_Thermo_ViewModel : MMTabPageViewModel
  {
    #region Internal Declarations
    /// <summary>
    /// Created lazily by the cmdRebWizard_Command getter and stays null until the first read.
    /// </summary>
    private ICommand 	_cmdRebWizard_Command = null;

    public ICommand cmdRebWizard_Command
    {
      get
      {
        // Built only on the first access, so every later read returns the same command instance
        // bound to cmdRebWizard_CommandExecute.
        if (_cmdRebWizard_Command == null)
        {
          _cmdRebWizard_Command = new CxvDelegateCommand<object>(this.cmdRebWizard_CommandExecute);
        }
        return _cmdRebWizard_Command;
      }
    }

    public static readonly CxvPropertyDeclaration ogrOPT_TH_REB_MultiMap_Property = CxvPropertyDeclaration.Register(
      "ogrOPT_TH_REB_MultiMap",
      typeof(MMRadfrac_Setup_Thermo_ViewModel),
      new CxvMultiMapProperty
      {
        Variables =
              {
                  new CxvMultiMapVariable
                  {
                      // Each option's CxvMultiMapValue.Variable refers to this Name, so renaming
                      // it means changing all three Variable entries to match.
                      Name = "ogrOPT_TH_REB_display",
                      DataPath = "@main.Input.OPT_TH_REB"
                  },
              },
        Options =
              {
                  new CxvMultiMapOption
                  {
                      Display = "Specify reboiler flow rate",
                      DisplayResourceKey = "MMRadfrac_Setup_Thermo_ViewModel__CxvMultiMapOption_Display_Specify_reboiler_flow_rate",
                      Value = "ogrOPT_TH_REB_MultiMapOption_1",
                      Values =
                      {
                          new CxvMultiMapValue
                          {
                              Variable = "ogrOPT_TH_REB_display",
                              Value = "FLOW"
                          },
                      }
                  },
                  new CxvMultiMapOption
                  {
                      Display = "Specify reboiler outlet condition",
                      DisplayResourceKey = "MMRadfrac_Setup_Thermo_ViewModel__CxvMultiMapOption_Display_Specify_reboiler_outlet_condition",
                      Value = "ogrOPT_TH_REB_MultiMapOption_2",
                      Values =
                      {
                          new CxvMultiMapValue
                          {
                              Variable = "ogrOPT_TH_REB_display",
                              Value = "OUTLET"
                          },
                      }
                  },
                  new CxvMultiMapOption
                  {
                      Display = "Specify both flow and outlet condition",
                      DisplayResourceKey = "MMRadfrac_Setup_Thermo_ViewModel__CxvMultiMapOption_Display_Specify_both_flow_and_outlet_condition",
                      Value = "ogrOPT_TH_REB_MultiMapOption_3",
                      Values =
                      {
                          new CxvMultiMapValue
                          {
                              // FLOW+OUTLET is stored as one single string, not as two separate
                              // values.
                              Variable = "ogrOPT_TH_REB_display",
                              Value = "FLOW+OUTLET"
                          },
                      }
                  },
              },
        IsEnabledCondition = new CxvLogicalTest
        {
          DataPath = "@main.CC Nodes.THRB3"
        }
      });

    public object ogrOPT_TH_REB_MultiMap
    {
      get { return GetValue(ogrOPT_TH_REB_MultiMap_Property); }
    }

    public static readonly CxvPropertyDeclaration fraFlow_Rate_state_Property = CxvPropertyDeclaration.Register(
      "fraFlow_Rate_state",
      typeof(MMRadfrac_Setup_Thermo_ViewModel),
      new CxvGroupBoxProperty
      {
        IsEnabledCondition = new CxvLogicalTest
        {
          DataPath = "@main.CC Nodes.THRBA"
        }
      });

    public object fraFlow_Rate_state
    {
      get { return GetValue(fraFlow_Rate_state_Property); }
    }

    public static readonly CxvPropertyDeclaration lbtuTH_FLOW_var1_Property = CxvPropertyDeclaration.Register(
      "lbtuTH_FLOW_var1",
      typeof(MMRadfrac_Setup_Thermo_ViewModel),
      new CxvVariableProperty { DataPath = "@main.Input.TH_FLOW", BasisPath = "@main.Input.TH_BASIS" });
    public object lbtuTH_FLOW_var1
    {
      get { return GetValue(lbtuTH_FLOW_var1_Property); }
    }

    public static readonly CxvPropertyDeclaration fraOut_Condition_state_Property = CxvPropertyDeclaration.Register(
      "fraOut_Condition_state",
      typeof(MMRadfrac_Setup_Thermo_ViewModel),
      new CxvGroupBoxProperty
      {
        IsEnabledCondition = new CxvLogicalTest
        {
          DataPath = "@main.CC Nodes.THRBB"
        }
      });

    public object fraOut_Condition_state
    {
      get { return GetValue(fraOut_Condition_state_Property); }
    }

    /// <summary>
    /// Offers three alternative outlet specifications, each pointing at its own input path; the
    /// three spcOutlet_* properties below bind those same paths one by one.
    /// </summary>
    public static readonly CxvPropertyDeclaration spcOutlet_Property = CxvPropertyDeclaration.Register(
      "spcOutlet",
      typeof(MMRadfrac_Setup_Thermo_ViewModel),
      new CxvSpecProperty
      {
        Options =
              {
                  new CxvSpecOption { Display = "Temperature", DisplayResourceKey = "MMRadfrac_Setup_Thermo_ViewModel__CxvSpecOption_Display_Temperature", DataPath = "@main.Input.TH_TEMP" },
                  new CxvSpecOption { Display = "Temperature change", DisplayResourceKey = "MMRadfrac_Setup_Thermo_ViewModel__CxvSpecOption_Display_Temperature_change", DataPath = "@main.Input.TH_DELT" },
                  new CxvSpecOption { Display = "Molar vapor fraction", DisplayResourceKey = "MMRadfrac_Setup_Thermo_ViewModel__CxvSpecOption_Display_Vapor_fraction", DataPath = "@main.Input.TH_VFRAC" },
              },

      });

    public object spcOutlet
    {
      get { return GetValue(spcOutlet_Property); }
    }

    /// <summary>
    /// Binds the temperature path alone, the same path the first spcOutlet option uses.
    /// </summary>
    public static readonly CxvPropertyDeclaration spcOutlet_TH_TEMP_Property = CxvPropertyDeclaration.Register(
      "spcOutlet_TH_TEMP",
      typeof(MMRadfrac_Setup_Thermo_ViewModel),
      new CxvVariableProperty { DataPath = "@main.Input.TH_TEMP" });
    public object spcOutlet_TH_TEMP
    {
      get { return GetValue(spcOutlet_TH_TEMP_Property); }
    }

    public static readonly CxvPropertyDeclaration spcOutlet_TH_DELT_Property = CxvPropertyDeclaration.Register(
      "spcOutlet_TH_DELT",
      typeof(MMRadfrac_Setup_Thermo_ViewModel),
      new CxvVariableProperty { DataPath = "@main.Input.TH_DELT" });
    public object spcOutlet_TH_DELT
    {
      get { return GetValue(spcOutlet_TH_DELT_Property); }
    }

    public static readonly CxvPropertyDeclaration spcOutlet_TH_VFRAC_Property = CxvPropertyDeclaration.Register(
      "spcOutlet_TH_VFRAC",
      typeof(MMRadfrac_Setup_Thermo_ViewModel),
      new CxvVariableProperty { DataPath = "@main.Input.TH_VFRAC" });
    public object spcOutlet_TH_VFRAC
    {
      get { return GetValue(spcOutlet_TH_VFRAC_Property); }
    }

    public static readonly CxvPropertyDeclaration MMComboBox1_display_Property = CxvPropertyDeclaration.Register(
      "MMComboBox1_display",
      typeof(MMRadfrac_Setup_Thermo_ViewModel),
      new CxvMultiMapProperty
      {
        Variables =
              {
                  new CxvMultiMapVariable
                  {
                      Name = "MMRadfrac_Setup_Thermo_ConvOpt",
                      DataPath = "@main.Input.RETURN_CONV"
                  },
              },
        Options =
              {
                  new CxvMultiMapOption
                  {
                      Display = "Above-Stage",
                      DisplayResourceKey = "MMRadfrac_Setup_Thermo_ConvOpt_AboveStage",
                      Value = "ConvOpt_AboveStage",
                      Values =
                      {
                          new CxvMultiMapValue
                          {
                              Variable = "MMRadfrac_Setup_Thermo_ConvOpt",
                              Value = "ABOVE-STAGE"
                          },
                      }
                  },
                  new CxvMultiMapOption
                  {
                      Display = "On-Stage",
                      DisplayResourceKey = "MMRadfrac_Setup_Thermo_ConvOpt_OnStage",
                      Value = "ConvOpt_OnStage",
                      Values =
                      {
                          new CxvMultiMapValue
                          {
                              Variable = "MMRadfrac_Setup_Thermo_ConvOpt",
                              Value = "ON-STAGE"
                          },
                      }
                  },
              },
        IsEnabledCondition = new CxvLogicalTest
        {
          DataPath = "@main.CC Nodes.THRB3"
        }
      });

    public object MMComboBox1_display
    {
      get { return GetValue(MMComboBox1_display_Property); }
    }

    public static readonly CxvPropertyDeclaration lbtuTH_PRES_var1_Property = CxvPropertyDeclaration.Register(
      "lbtuTH_PRES_var1",
      typeof(MMRadfrac_Setup_Thermo_ViewModel),
      new CxvVariableProperty
      {
        DataPath = "@main.Input.TH_PRES",
        IsEnabledCondition = new CxvLogicalTest
        {
          DataPath = "@main.CC Nodes.THRB3"
        }
      });
    public object lbtuTH_PRES_var1
    {
      get { return GetValue(lbtuTH_PRES_var1_Property); }
    }


    public static readonly CxvPropertyDeclaration cboReturn_Conv_var1_Property = CxvPropertyDeclaration.Register(
      "cboReturn_Conv_var1",
      typeof(MMRadfrac_Setup_Thermo_ViewModel),
      new CxvVariableProperty
      {
        ExposeAs = CxvVariableTypeCode.String,
        DataPath = "@main.Input.REB_UTIL",
        ShowDefaultNewItemDialog = false,
        IsEnabledCondition = new CxvLogicalTest
        {
          DataPath = "@main.CC Nodes.THRB2"
        }
      });
    public object cboReturn_Conv_var1
    {
      get { return GetValue(cboReturn_Conv_var1_Property); }
    }

    public static readonly CxvPropertyDeclaration MMOptionGroup1_MultiMap_Property = CxvPropertyDeclaration.Register(
      "MMOptionGroup1_MultiMap",
      typeof(MMRadfrac_Setup_Thermo_ViewModel),
      new CxvMultiMapProperty
      {
        Variables =
              {
                  new CxvMultiMapVariable
                  {
                      Name = "MMOptionGroup1_var1",
                      DataPath = "@main.Input.TSR_CONFIG"
                  },
              },
        Options =
              {
                  new CxvMultiMapOption
                  {
                      Display = "Circulation without baffle",
                      DisplayResourceKey = "MMRadfrac_Setup_RebType_ViewModel__CxvMultiMapOption_Display_Circulation_without_baffle",
                      Value = "MMOptionGroup1_MultiMapOption_1",
                      Values =
                      {
                          new CxvMultiMapValue
                          {
                              Variable = "MMOptionGroup1_var1",
                              Value = "1"
                          },
                      }
                  },
                  new CxvMultiMapOption
                  {
                      Display = "Circulation with baffle",
                      DisplayResourceKey = "MMRadfrac_Setup_RebType_ViewModel__CxvMultiMapOption_Display_Circulation_with_baffle",
                      Value = "MMOptionGroup1_MultiMapOption_2",
                      Values =
                      {
                          new CxvMultiMapValue
                          {
                              Variable = "MMOptionGroup1_var1",
                              Value = "2"
                          },
                      }
                  },
                  new CxvMultiMapOption
                  {
                      Display = "Circulation with auxiliary baffle",
                      DisplayResourceKey = "MMRadfrac_Setup_RebType_ViewModel__CxvMultiMapOption_Display_Circulation_with_auxiliary_baffle",
                      Value = "MMOptionGroup1_MultiMapOption_3",
                      Values =
                      {
                          new CxvMultiMapValue
                          {
                              Variable = "MMOptionGroup1_var1",
                              Value = "3"
                          },
                      }
                  },
              },
        IsEnabledCondition = new CxvLogicalTest
        {
          DataPath = "@main.CC Nodes.THRB3"
        }
      });

    public object MMOptionGroup1_MultiMap
    {
      get { return GetValue(MMOptionGroup1_MultiMap_Property); }
    }
    #endregion

    #region UI Event Handlers
    /// <summary>
    /// Handles the CommandExecute event of the cmdRebWizard_CommandExecute control.
    /// </summary>
    /// <param name="parameter">The parameter.</param>
    private void cmdRebWizard_CommandExecute(object parameter)
    {
      // Reads the display_name attribute of @main; because ToString is called directly, this
      // lookup and the resolved main parameter on the next line must both be non-null.
      var rblock_type = this.ExpandDataPathAndGet("@main", "display_name").ToString();
      var nodeName = this.ResolveParameter("main").ToString();

      // Passes the resolved node name, the fixed block type RADFRAC and the display name to the
      // GxColumnHXIntegration extension.
      this.GxColumnHXIntegration(nodeName, "RADFRAC", rblock_type);
    }

    /// <summary>
    /// Handles the GetCustomUserInput event of the MMRadfrac form.
    /// </summary>
    /// <param name="args">The event arguments.</param>
    public override void GetCustomUserInput(GetCustomUserInputEventArgs args)
    {
      // Base handling runs first, before any early return below.
      base.GetCustomUserInput(args);

      // Without a Unity container neither the watch nor the event publication can happen, so args
      // keeps whatever the base call set.
      if (UnityContainer == null)
      {
        return;
      }
      // The watch is created at most once while loaded and stays set across repeated calls until
      // Unload clears it.
      if (_watch == null)
      {
        string reboilerDatapath = ExpandDataPath("@main.Input.REB_UTIL");

        // If the REB_UTIL path cannot be expanded, no watch is made, and the next call tries
        // again.
        if (reboilerDatapath != null)
        {
          _watch = CreateCxsWatch();
          // Watching the option_list attribute of the reboiler utility path ties
          // _watch_ValuesChanged to changes in that list.
          _watch.AddWatch(reboilerDatapath, "option_list");
          _watch.ValuesChanged += _watch_ValuesChanged;
        }
      }

      // Sets the action to Continue before the event is published.
      args.CustomUserAction = GetCustomUserInputEventArgs.CustomAction.Continue;
      // Parameters may arrive null; an existing dictionary is kept, and only its NodeType entry is
      // overwritten.
      if (args.Parameters == null)
      {
        args.Parameters = new Dictionary<string, object>();
      }

      // NodeType becomes null when @main's type attribute is missing or is not a string, because
      // of the as cast.
      args.Parameters["NodeType"] = this.ExpandDataPathAndGet("@main", "type") as string;

      // The aggregator and event are resolved from the container on every call rather than cached.
      UnityContainer.Resolve<IEventAggregator>().GetEvent<GetCustomUserInputEvent>().Publish(args);

      // Replaces any pending requests: an OtherInput that is null or is not a
      // List<CxsBatchRequest> leaves nothing pending and discards what an earlier call stored.
      _templatedValues = args.OtherInput as List<CxsBatchRequest>;
    }

    private void _watch_ValuesChanged(object sender, EventArgs e)
    {
      // Needs both a pending list and a resolved provider; if the provider is missing, the list
      // stays pending for a later change.
      if ((_templatedValues != null) && ResolvedCxsProvider != null)
      {
        // Example: two stored requests go out together in one BatchSet on the first change, and
        // clearing the field afterward makes a second change do nothing until GetCustomUserInput
        // stores a new list.
        ResolvedCxsProvider.BatchSet(new CxsBatchRequestData(_templatedValues.ToArray()));
        _templatedValues = null;
      }
    }

    /// <summary>
    /// Unload data from control.
    /// </summary>
    public override void Unload()
    {
      base.Unload();
      // Unload can run when no watch was ever created, for example when the container was null or
      // the path did not expand.
      if (_watch != null)
      {
        // Unsubscribing before unloading stops the handler from running on a released watch, and
        // nulling the field lets the next GetCustomUserInput create a new one; pending
        // _templatedValues are not cleared here.
        _watch.ValuesChanged -= _watch_ValuesChanged;
        _watch.Unload();
        _watch = null;
      }
    }
    #endregion

    /// <summary>
    /// Watch on REB_UTIL's option_list, held by this view model from GetCustomUserInput until
    /// Unload.
    /// </summary>
    private ICxsDataWatch _watch = null;
    /// <summary>
    /// Batch requests taken from the last published event's OtherInput, applied at most once by
    /// _watch_ValuesChanged.
    /// </summary>
    private List<CxsBatchRequest> _templatedValues = null;
  }
}
