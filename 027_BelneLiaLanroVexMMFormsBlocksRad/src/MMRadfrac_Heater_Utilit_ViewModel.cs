/*
 * Declares, as registered property declarations, a tab page that edits the COOL_* and OPT_HEAT_CAP
 * inputs stored under @main.Input. There are two ways to edit them. One is a single-entry editor
 * whose fields all point at @htc_id; the menu-button collection over COOL_TEMP feeds its selection
 * into that parameter. The other is a summary grid with one row per COOL_TEMP child, where each
 * row reads the same inputs through its own x index. The update parameters SpeEnable and SumEnable
 * decide which of the two is enabled. OnUpdateData picks the specification side on the first
 * update, and the two commands switch between the sides.
 */
using BelneLia.LanroVex.MMControls;
using BelneLia.CydaRa.CxsViewModel;

namespace BelneLia.LanroVex.MMForms.Blocks.Radfrac
{
  /// <summary>
  /// The static declarations below describe how each binding reaches the data tree. The instance
  /// properties further down only read those declarations back through GetValue, so adding a field
  /// means registering a declaration and then exposing a getter for it.
  /// </summary>
  public class MMRadfrac_Heater_Utilit_ViewModel : MMTabPageViewModel
  {
    public static readonly CxvPropertyDeclaration fraExchanger_htc_id_Property = CxvPropertyDeclaration.Register("fraExchanger_htc_id", typeof(MMRadfrac_Heater_Utilit_ViewModel), new CxvParameterProperty
    {
      Parameter = "htc_id"
    });
    /// <summary>
    /// Also reads the htc_id parameter. Its Value is the target of the collection's
    /// SelectedItemBinding below, so choosing an item in the menu button and the htc_id used by the
    /// single-entry fields meet here.
    /// </summary>
    public static readonly CxvPropertyDeclaration MMMenuButton1_var2_Property = CxvPropertyDeclaration.Register("MMMenuButton1_var2", typeof(MMRadfrac_Heater_Utilit_ViewModel), new CxvParameterProperty
    {
      Parameter = "htc_id"
    });
    public static readonly CxvPropertyDeclaration MMMenuButton1_var1_Property = CxvPropertyDeclaration.Register("MMMenuButton1_var1", typeof(MMRadfrac_Heater_Utilit_ViewModel), new CxvAdvCollectionProperty
    {
      DataPath = "@main.Input.COOL_TEMP",
      SelectedItemBinding = "MMMenuButton1_var2.Value",
      CreateNewPrompt = "Stage:",
      CreateNewPromptResourceKey = "MMRadfrac_Heater_Utilit_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_Stage_",
      CompletePaths = {
       "COOL1"
      }
    });
    /// <summary>
    /// Maps a two-choice option group onto the single variable OPT_HEAT_CAP.@htc_id. For example,
    /// choosing the second option writes "CALC" into that entry, and a stored "SPEC" shows as the
    /// first option. The group is disabled while htc_id is null, so no write can land on an
    /// unresolved path.
    /// </summary>
    public static readonly CxvPropertyDeclaration ogrOPT_HEAT_CAP_MultiMap_Property = CxvPropertyDeclaration.Register("ogrOPT_HEAT_CAP_MultiMap", typeof(MMRadfrac_Heater_Utilit_ViewModel), new CxvMultiMapProperty
    {
      Variables = {
       new CxvMultiMapVariable { Name = "ogrOPT_HEAT_CAP_var1", DataPath = "@main.Input.OPT_HEAT_CAP.@htc_id" }
      },
      Options = {
       new CxvMultiMapOption
       {
        // The Display text is the fallback. DisplayResourceKey looks up the localized label for
        // the same option.
        Display = "Specify heat capacity",
        DisplayResourceKey = "MMRadfrac_Heater_Utilit_ViewModel__CxvMultiMapOption_Display_Specify_heat_capacity",
        Value = "ogrOPT_HEAT_CAP_MultiMapOption_1",
        Values = {
         new CxvMultiMapValue { Variable = "ogrOPT_HEAT_CAP_var1", Value = "SPEC" }
        }
       },
       new CxvMultiMapOption
       {
        Display = "Calculate heat capacity",
        DisplayResourceKey = "MMRadfrac_Heater_Utilit_ViewModel__CxvMultiMapOption_Display_Calculate_heat_capacity",
        Value = "ogrOPT_HEAT_CAP_MultiMapOption_2",
        Values = {
         new CxvMultiMapValue { Variable = "ogrOPT_HEAT_CAP_var1", Value = "CALC" }
        }
       }
      },
      IsEnabledCondition = new CxvLogicalTest
      {
        Parameter = "htc_id",
        Operator = CxvLogicalOperator.IsNotNull
      }
    });
    public static readonly CxvPropertyDeclaration lbtuCOOL_UA_0_var1_Property = CxvPropertyDeclaration.Register("lbtuCOOL_UA_0_var1", typeof(MMRadfrac_Heater_Utilit_ViewModel), new CxvVariableProperty
    {
      DataPath = "@main.Input.COOL_UA.@htc_id",
      IsEnabledCondition = new CxvLogicalTest
      {
        Parameter = "htc_id",
        Operator = CxvLogicalOperator.IsNotNull
      }
    });
    public static readonly CxvPropertyDeclaration lbtuCOOL_TEMP_0_var1_Property = CxvPropertyDeclaration.Register("lbtuCOOL_TEMP_0_var1", typeof(MMRadfrac_Heater_Utilit_ViewModel), new CxvVariableProperty
    {
      DataPath = "@main.Input.COOL_TEMP.@htc_id",
      IsEnabledCondition = new CxvLogicalTest
      {
        Parameter = "htc_id",
        Operator = CxvLogicalOperator.IsNotNull
      }
    });
    public static readonly CxvPropertyDeclaration lbtuCOOL_FLOW_0_var1_Property = CxvPropertyDeclaration.Register("lbtuCOOL_FLOW_0_var1", typeof(MMRadfrac_Heater_Utilit_ViewModel), new CxvVariableProperty
    {
      DataPath = "@main.Input.COOL_FLOW.@htc_id",
      IsEnabledCondition = new CxvLogicalTest
      {
        Parameter = "htc_id",
        Operator = CxvLogicalOperator.IsNotNull
      }
    });
    /// <summary>
    /// This group box's visibility comes from a test on the node at CC Nodes.COOLB for the current
    /// htc_id. It follows the data tree, not the htc_id parameter. The row fields gated by COOLB in
    /// the grid use the same node per row.
    /// </summary>
    public static readonly CxvPropertyDeclaration fraCalHeat_state_Property = CxvPropertyDeclaration.Register("fraCalHeat_state", typeof(MMRadfrac_Heater_Utilit_ViewModel), new CxvGroupBoxProperty
    {
      IsVisibleCondition = new CxvLogicalTest
      {
        DataPath = "@main.CC Nodes.COOLB.@htc_id"
      }
    });
    /// <summary>
    /// The operating-set name for the selected entry, exposed as a report string rather than a raw
    /// variable. Like the other single-entry fields, it is disabled until htc_id is set.
    /// </summary>
    public static readonly CxvPropertyDeclaration cboCool_Opsetna_0_var1_Property = CxvPropertyDeclaration.Register("cboCool_Opsetna_0_var1", typeof(MMRadfrac_Heater_Utilit_ViewModel), new CxvVariableProperty
    {
      ExposeAs = CxvVariableTypeCode.ReportString,
      DataPath = "@main.Input.COOL_OPSETNA.@htc_id",
      IsEnabledCondition = new CxvLogicalTest
      {
        Parameter = "htc_id",
        Operator = CxvLogicalOperator.IsNotNull
      }
    });
    public static readonly CxvPropertyDeclaration cboCool_Cid_0_var1_Property = CxvPropertyDeclaration.Register("cboCool_Cid_0_var1", typeof(MMRadfrac_Heater_Utilit_ViewModel), new CxvVariableProperty
    {
      ExposeAs = CxvVariableTypeCode.ReportString,
      DataPath = "@main.Input.COOL_CID.@htc_id",
      IsEnabledCondition = new CxvLogicalTest
      {
        Parameter = "htc_id",
        Operator = CxvLogicalOperator.IsNotNull
      }
    });
    /// <summary>
    /// The phase choice for the selected entry. "Vapor" stores "V" and "Liquid" stores "L" into
    /// COOL_PHASE.@htc_id. The grid row has its own copy of this mapping, keyed by x.
    /// </summary>
    public static readonly CxvPropertyDeclaration cboCOOL_PHASE_MultiMap_Property = CxvPropertyDeclaration.Register("cboCOOL_PHASE_MultiMap", typeof(MMRadfrac_Heater_Utilit_ViewModel), new CxvMultiMapProperty
    {
      Variables = {
       new CxvMultiMapVariable { Name = "cboCOOL_PHASE_var1", DataPath = "@main.Input.COOL_PHASE.@htc_id" }
      },
      Options = {
       new CxvMultiMapOption
       {
        Display = "Vapor",
        DisplayResourceKey = "MMRadfrac_Heater_Utilit_ViewModel__CxvMultiMapOption_Display_Vapor",
        Value = "cboCOOL_PHASE_MultiMapOption_1",
        Values = {
         new CxvMultiMapValue { Variable = "cboCOOL_PHASE_var1", Value = "V" }
        }
       },
       new CxvMultiMapOption
       {
        Display = "Liquid",
        DisplayResourceKey = "MMRadfrac_Heater_Utilit_ViewModel__CxvMultiMapOption_Display_Liquid",
        Value = "cboCOOL_PHASE_MultiMapOption_2",
        Values = {
         new CxvMultiMapValue { Variable = "cboCOOL_PHASE_var1", Value = "L" }
        }
       }
      },
      IsEnabledCondition = new CxvLogicalTest
      {
        Parameter = "htc_id",
        Operator = CxvLogicalOperator.IsNotNull
      }
    });
    public static readonly CxvPropertyDeclaration lbtuCOOL_PRES_0_var1_Property = CxvPropertyDeclaration.Register("lbtuCOOL_PRES_0_var1", typeof(MMRadfrac_Heater_Utilit_ViewModel), new CxvVariableProperty
    {
      DataPath = "@main.Input.COOL_PRES.@htc_id",
      IsEnabledCondition = new CxvLogicalTest
      {
        Parameter = "htc_id",
        Operator = CxvLogicalOperator.IsNotNull
      }
    });
    /// <summary>
    /// Counterpart of fraCalHeat_state. Its visibility follows the node at CC Nodes.COOLA for the
    /// current htc_id, which is the same node that enables the heat-capacity cell in each grid row.
    /// </summary>
    public static readonly CxvPropertyDeclaration fraHeat_Capacity_state_Property = CxvPropertyDeclaration.Register("fraHeat_Capacity_state", typeof(MMRadfrac_Heater_Utilit_ViewModel), new CxvGroupBoxProperty
    {
      IsVisibleCondition = new CxvLogicalTest
      {
        DataPath = "@main.CC Nodes.COOLA.@htc_id"
      }
    });
    public static readonly CxvPropertyDeclaration lbtuCOOL_CP_0_var1_Property = CxvPropertyDeclaration.Register("lbtuCOOL_CP_0_var1", typeof(MMRadfrac_Heater_Utilit_ViewModel), new CxvVariableProperty
    {
      DataPath = "@main.Input.COOL_CP.@htc_id",
      IsEnabledCondition = new CxvLogicalTest
      {
        Parameter = "htc_id",
        Operator = CxvLogicalOperator.IsNotNull
      }
    });
    public static readonly CxvPropertyDeclaration grdSummary_GridData_Property = CxvPropertyDeclaration.Register("grdSummary_GridData", typeof(MMRadfrac_Heater_Utilit_ViewModel), new CxvVectorProperty
    {
      ItemType = typeof(grdSummary_GridData_ItemTemplate),
      IndexBasis = new CxvChildCountIndexBasis { Name = "x", DataPath = "@main.Input.COOL_TEMP", UseChildId = true }
    });
    /// <summary>
    /// Evaluates to true when the SpeEnable parameter equals "1". OnUpdateData and the two commands
    /// set that parameter, so this value tracks which side was last chosen.
    /// </summary>
    public static CxvPropertyDeclaration Specification_Enabled_Property = CxvPropertyDeclaration.Register("Specification_Enabled", typeof(MMRadfrac_Heater_Utilit_ViewModel), new CxvLogicalProperty
    {
      Value = true,
      Tests = {
        new CxvLogicalTest { Parameter = "SpeEnable", Value = "1" }
      }
    });
    /// <summary>
    /// Mirror of Specification_Enabled for SumEnable. The commands always write the two parameters
    /// as opposites, so at most one of these two properties is true after any command.
    /// </summary>
    public static CxvPropertyDeclaration Summary_Enabled_Property = CxvPropertyDeclaration.Register("Summary_Enabled", typeof(MMRadfrac_Heater_Utilit_ViewModel), new CxvLogicalProperty
    {
      Value = true,
      Tests = {
        new CxvLogicalTest { Parameter = "SumEnable", Value = "1" }
      }
    });

    public class grdSummary_GridData_ItemTemplate : MMViewModel
    {

      /// <summary>
      /// The only row field declared ClientPropertyWriteable. It points at the same COOL_TEMP.@x
      /// value as lbtuCOOL_TEMP_2_var1.
      /// </summary>
      public static readonly CxvPropertyDeclaration MMSpinBox1_var1_Property = CxvPropertyDeclaration.Register("MMSpinBox1_var1", typeof(MMRadfrac_Heater_Utilit_ViewModel.grdSummary_GridData_ItemTemplate), new CxvVariableProperty
      {
        ExposeAs = CxvVariableTypeCode.ClientPropertyWriteable,
        DataPath = "@main.Input.COOL_TEMP.@x"
      });
      public static readonly CxvPropertyDeclaration lbtuCOOL_UA_2_var1_Property = CxvPropertyDeclaration.Register("lbtuCOOL_UA_2_var1", typeof(MMRadfrac_Heater_Utilit_ViewModel.grdSummary_GridData_ItemTemplate), new CxvVariableProperty
      {
        DataPath = "@main.Input.COOL_UA.@x"
      });
      public static readonly CxvPropertyDeclaration lbtuCOOL_FLOW_1_var1_Property = CxvPropertyDeclaration.Register("lbtuCOOL_FLOW_1_var1", typeof(MMRadfrac_Heater_Utilit_ViewModel.grdSummary_GridData_ItemTemplate), new CxvVariableProperty
      {
        DataPath = "@main.Input.COOL_FLOW.@x"
      });
      /// <summary>
      /// Row-level phase mapping: "V" and "L" are stored in COOL_PHASE.@x. The cell is enabled by
      /// the test on CC Nodes.COOLB.@x, so each row decides for itself.
      /// </summary>
      public static readonly CxvPropertyDeclaration cboPhase_MultiMap_Property = CxvPropertyDeclaration.Register("cboPhase_MultiMap", typeof(MMRadfrac_Heater_Utilit_ViewModel.grdSummary_GridData_ItemTemplate), new CxvMultiMapProperty
      {
        Variables = {
        new CxvMultiMapVariable { Name = "cboPhase_display", DataPath = "@main.Input.COOL_PHASE.@x" }
      },
        Options = {
        new CxvMultiMapOption
        {
          Display = "Vapor",
          DisplayResourceKey = "MMRadfrac_Heater_Utilit_ViewModel__CxvMultiMapOption_Display_Vapor_1",
          Value = "cboPhase_MultiMapOption_1",
          Values = {
            new CxvMultiMapValue { Variable = "cboPhase_display", Value = "V" }
          }
        },
        new CxvMultiMapOption
        {
          Display = "Liquid",
          DisplayResourceKey = "MMRadfrac_Heater_Utilit_ViewModel__CxvMultiMapOption_Display_Liquid_1",
          Value = "cboPhase_MultiMapOption_2",
          Values = {
            new CxvMultiMapValue { Variable = "cboPhase_display", Value = "L" }
          }
        }
      },
        IsEnabledCondition = new CxvLogicalTest
        {
          DataPath = "@main.CC Nodes.COOLB.@x"
        }
      });
      /// <summary>
      /// Shown as a report string. It is gated by the same COOLB test as the phase, pressure and
      /// component cells of the row.
      /// </summary>
      public static readonly CxvPropertyDeclaration cboCool_Opsetna_1_display_Property = CxvPropertyDeclaration.Register("cboCool_Opsetna_1_display", typeof(MMRadfrac_Heater_Utilit_ViewModel.grdSummary_GridData_ItemTemplate), new CxvVariableProperty
      {
        ExposeAs = CxvVariableTypeCode.ReportString,
        DataPath = "@main.Input.COOL_OPSETNA.@x",
        IsEnabledCondition = new CxvLogicalTest
        {
          DataPath = "@main.CC Nodes.COOLB.@x"
        }
      });
      public static readonly CxvPropertyDeclaration lbtuCOOL_PRES_1_var1_Property = CxvPropertyDeclaration.Register("lbtuCOOL_PRES_1_var1", typeof(MMRadfrac_Heater_Utilit_ViewModel.grdSummary_GridData_ItemTemplate), new CxvVariableProperty
      {
        DataPath = "@main.Input.COOL_PRES.@x",
        IsEnabledCondition = new CxvLogicalTest
        {
          DataPath = "@main.CC Nodes.COOLB.@x"
        }
      });
      /// <summary>
      /// The heat-capacity cell is the only row field gated by CC Nodes.COOLA.@x, not COOLB.
      /// </summary>
      public static readonly CxvPropertyDeclaration lbtuCOOL_CP_2_var1_Property = CxvPropertyDeclaration.Register("lbtuCOOL_CP_2_var1", typeof(MMRadfrac_Heater_Utilit_ViewModel.grdSummary_GridData_ItemTemplate), new CxvVariableProperty
      {
        DataPath = "@main.Input.COOL_CP.@x",
        IsEnabledCondition = new CxvLogicalTest
        {
          DataPath = "@main.CC Nodes.COOLA.@x"
        }
      });
      /// <summary>
      /// Has no enable condition, so the temperature cell stays editable whatever the CC Nodes
      /// tests give.
      /// </summary>
      public static readonly CxvPropertyDeclaration lbtuCOOL_TEMP_2_var1_Property = CxvPropertyDeclaration.Register("lbtuCOOL_TEMP_2_var1", typeof(MMRadfrac_Heater_Utilit_ViewModel.grdSummary_GridData_ItemTemplate), new CxvVariableProperty
      {
        DataPath = "@main.Input.COOL_TEMP.@x"
      });
      /// <summary>
      /// Per-row SPEC/CALC choice for OPT_HEAT_CAP.@x. Unlike the single-entry group, this cell
      /// carries no IsEnabledCondition.
      /// </summary>
      public static readonly CxvPropertyDeclaration MMComboBox1_MultiMap_Property = CxvPropertyDeclaration.Register("MMComboBox1_MultiMap", typeof(MMRadfrac_Heater_Utilit_ViewModel.grdSummary_GridData_ItemTemplate), new CxvMultiMapProperty
      {
        Variables = {
        new CxvMultiMapVariable { Name = "MMComboBox1_var1", DataPath = "@main.Input.OPT_HEAT_CAP.@x" }
      },
        Options = {
        new CxvMultiMapOption
        {
          Display = "Specify",
          DisplayResourceKey = "MMRadfrac_Heater_Utilit_ViewModel__CxvMultiMapOption_Display_Specify",
          Value = "MMComboBox1_MultiMapOption_1",
          Values = {
            new CxvMultiMapValue { Variable = "MMComboBox1_var1", Value = "SPEC" }
          }
        },
        new CxvMultiMapOption
        {
          Display = "Calculate",
          DisplayResourceKey = "MMRadfrac_Heater_Utilit_ViewModel__CxvMultiMapOption_Display_Calculate",
          Value = "MMComboBox1_MultiMapOption_2",
          Values = {
            new CxvMultiMapValue { Variable = "MMComboBox1_var1", Value = "CALC" }
          }
        }
      }
      });
      public static readonly CxvPropertyDeclaration cboCool_Cid_1_display_Property = CxvPropertyDeclaration.Register("cboCool_Cid_1_display", typeof(MMRadfrac_Heater_Utilit_ViewModel.grdSummary_GridData_ItemTemplate), new CxvVariableProperty
      {
        ExposeAs = CxvVariableTypeCode.ReportString,
        DataPath = "@main.Input.COOL_CID.@x",
        IsEnabledCondition = new CxvLogicalTest
        {
          DataPath = "@main.CC Nodes.COOLB.@x"
        }
      });

      /// <summary>
      /// Each row getter returns whatever the framework resolved for its declaration in this row's
      /// x context. Nothing is cached on the instance.
      /// </summary>
      public object MMSpinBox1_var1
      {
        get { return GetValue(MMSpinBox1_var1_Property); }
      }

      public object lbtuCOOL_UA_2_var1
      {
        get { return GetValue(lbtuCOOL_UA_2_var1_Property); }
      }

      public object lbtuCOOL_FLOW_1_var1
      {
        get { return GetValue(lbtuCOOL_FLOW_1_var1_Property); }
      }

      public object cboPhase_MultiMap
      {
        get { return GetValue(cboPhase_MultiMap_Property); }
      }

      public object cboCool_Opsetna_1_display
      {
        get { return GetValue(cboCool_Opsetna_1_display_Property); }
      }

      public object lbtuCOOL_PRES_1_var1
      {
        get { return GetValue(lbtuCOOL_PRES_1_var1_Property); }
      }

      public object lbtuCOOL_CP_2_var1
      {
        get { return GetValue(lbtuCOOL_CP_2_var1_Property); }
      }

      public object lbtuCOOL_TEMP_2_var1
      {
        get { return GetValue(lbtuCOOL_TEMP_2_var1_Property); }
      }

      public object MMComboBox1_MultiMap
      {
        get { return GetValue(MMComboBox1_MultiMap_Property); }
      }

      public object cboCool_Cid_1_display
      {
        get { return GetValue(cboCool_Cid_1_display_Property); }
      }
    }

    /// <summary>
    /// Backing field for the lazily built exchanger command. It stays null until the getter is
    /// first read.
    /// </summary>
    private System.Windows.Input.ICommand _cmdExchanger_Command;
    /// <summary>
    /// Builds the command on first access and hands back the same instance after that, so bindings
    /// that read it more than once share one command object.
    /// </summary>
    public System.Windows.Input.ICommand cmdExchanger_Command
    {
      get
      {
        if (_cmdExchanger_Command == null)
          _cmdExchanger_Command = new CxvDelegateCommand<object>(cmdExchanger_CommandExecute);
        return _cmdExchanger_Command;
      }
    }

    private System.Windows.Input.ICommand _cmdSummary_Command;
    public System.Windows.Input.ICommand cmdSummary_Command
    {
      get
      {
        if (_cmdSummary_Command == null)
          _cmdSummary_Command = new CxvDelegateCommand<object>(cmdSummary_CommandExecute);
        return _cmdSummary_Command;
      }
    }

    /// <summary>
    /// Like all value properties in this class, it is read-only at the CLR level. Writes go through
    /// the framework's declaration machinery, not a setter.
    /// </summary>
    public object fraExchanger_htc_id
    {
      get { return GetValue(fraExchanger_htc_id_Property); }
    }

    public object MMMenuButton1_var2
    {
      get { return GetValue(MMMenuButton1_var2_Property); }
    }

    public object MMMenuButton1_var1
    {
      get { return GetValue(MMMenuButton1_var1_Property); }
    }

    public object ogrOPT_HEAT_CAP_MultiMap
    {
      get { return GetValue(ogrOPT_HEAT_CAP_MultiMap_Property); }
    }

    public object lbtuCOOL_UA_0_var1
    {
      get { return GetValue(lbtuCOOL_UA_0_var1_Property); }
    }

    public object lbtuCOOL_TEMP_0_var1
    {
      get { return GetValue(lbtuCOOL_TEMP_0_var1_Property); }
    }

    public object lbtuCOOL_FLOW_0_var1
    {
      get { return GetValue(lbtuCOOL_FLOW_0_var1_Property); }
    }

    public object fraCalHeat_state
    {
      get { return GetValue(fraCalHeat_state_Property); }
    }

    public object cboCool_Opsetna_0_var1
    {
      get { return GetValue(cboCool_Opsetna_0_var1_Property); }
    }

    public object cboCool_Cid_0_var1
    {
      get { return GetValue(cboCool_Cid_0_var1_Property); }
    }

    public object cboCOOL_PHASE_MultiMap
    {
      get { return GetValue(cboCOOL_PHASE_MultiMap_Property); }
    }

    public object lbtuCOOL_PRES_0_var1
    {
      get { return GetValue(lbtuCOOL_PRES_0_var1_Property); }
    }

    public object fraHeat_Capacity_state
    {
      get { return GetValue(fraHeat_Capacity_state_Property); }
    }

    public object lbtuCOOL_CP_0_var1
    {
      get { return GetValue(lbtuCOOL_CP_0_var1_Property); }
    }

    /// <summary>
    /// Returns the vector of row template items built by the grdSummary_GridData declaration.
    /// </summary>
    public object grdSummary_GridData
    {
      get { return GetValue(grdSummary_GridData_Property); }
    }

    /// <summary>
    /// Runs on every data update. Only the first one forces the parameters, so a later update does
    /// not undo a switch made through the commands.
    /// </summary>
    protected override void OnUpdateData()
    {
      // The first update starts on the specification side: SpeEnable "1" and SumEnable "0" make
      // Specification_Enabled true and Summary_Enabled false.
      if (IsInitialUpdate)
      {
        ResolveUpdateParameter("SpeEnable", "1");
        ResolveUpdateParameter("SumEnable", "0");
      }
        
      // The parameters are resolved before delegating, so the base update already runs with both
      // of them set.
      base.OnUpdateData();
    }

    /// <summary>
    /// Switches back to the specification side. The values match the initial update, so this
    /// restores the starting state.
    /// </summary>
    void cmdExchanger_CommandExecute(object parameter)
    {
      ResolveUpdateParameter("SpeEnable", "1");
      ResolveUpdateParameter("SumEnable", "0");
    }
    /// <summary>
    /// Switches to the summary side by setting SumEnable to "1" and clearing SpeEnable.
    /// Summary_Enabled then becomes true and Specification_Enabled false.
    /// </summary>
    void cmdSummary_CommandExecute(object parameter)
    {
      ResolveUpdateParameter("SumEnable", "1");
      ResolveUpdateParameter("SpeEnable", "0");
    }
    /// <summary>
    /// Reads the logical value computed from the SpeEnable test declared in
    /// Specification_Enabled_Property.
    /// </summary>
    public object Specification_Enabled
    {
      get { return GetValue(Specification_Enabled_Property); }
    }

    public object Summary_Enabled
    {
      get { return GetValue(Summary_Enabled_Property); }
    }
  }
}
