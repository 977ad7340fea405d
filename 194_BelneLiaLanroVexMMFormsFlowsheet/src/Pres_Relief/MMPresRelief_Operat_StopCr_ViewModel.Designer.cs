using System.CodeDom.Compiler;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;
namespace BelneLia.LanroVex.MMForms.FlowsheetingOptions.Pres_Relief
{
  public class MMPresRelief_Operat_StopCr_ViewModel : MMTabPageViewModel
  {
    public static readonly CxvPropertyDeclaration grdStopCrit_GridData_Property = CxvPropertyDeclaration.Register("grdStopCrit_GridData", typeof(MMPresRelief_Operat_StopCr_ViewModel), new CxvVectorProperty { ItemType = typeof(grdStopCrit_GridData_ItemTemplate), IndexBasis = new CxvChildCountIndexBasis { Name = "y", UseChildId = true, DataPath = "@main.Input.LOCATION" } });

    public object grdStopCrit_GridData
    {
      get
      {
        return GetValue(grdStopCrit_GridData_Property);
      }
    }

    public MMPresRelief_Operat_StopCr_ViewModel()
    {
    }

    public class grdStopCrit_GridData_ItemTemplate : MMViewModel
    {
      public static readonly CxvPropertyDeclaration MMTextBox1_critno_Property = CxvPropertyDeclaration.Register("MMTextBox1_critno", typeof(grdStopCrit_GridData_ItemTemplate), new CxvVariableProperty {  ExposeAs = CxvVariableTypeCode.CxvReal, DataPath = "@main.Input.LOCATION.@y" });
      public static readonly CxvPropertyDeclaration cboSpecVes_MultiMap_Property = CxvPropertyDeclaration.Register("cboSpecVes_MultiMap", typeof(grdStopCrit_GridData_ItemTemplate), new CxvMultiMapProperty { Variables = { new CxvMultiMapVariable { Name = "cboSpecVes_var1", DataPath = "@main.Input.VARIABLE.@y" } }, Options = { new CxvMultiMapOption { Display = "Simulation time", DisplayResourceKey = "MMPresRelief_Operat_StopCr_ViewModel__CxvMultiMapOption_Display_Simulation_time", Value = "cboSpecVes_MultiMapOption_1", Values = { new CxvMultiMapValue { Variable = "cboSpecVes_var1", Value = "TIME" } } }, new CxvMultiMapOption { Display = "Vapor fraction", DisplayResourceKey = "MMPresRelief_Operat_StopCr_ViewModel__CxvMultiMapOption_Display_Vapor_fraction", Value = "cboSpecVes_MultiMapOption_2", Values = { new CxvMultiMapValue { Variable = "cboSpecVes_var1", Value = "VFRAC" } } }, new CxvMultiMapOption { Display = "Mole fraction", DisplayResourceKey = "MMPresRelief_Operat_StopCr_ViewModel__CxvMultiMapOption_Display_Mole_fraction", Value = "cboSpecVes_MultiMapOption_3", Values = { new CxvMultiMapValue { Variable = "cboSpecVes_var1", Value = "MOLE-FRAC" } } }, new CxvMultiMapOption { Display = "Mass fraction", DisplayResourceKey = "MMPresRelief_Operat_StopCr_ViewModel__CxvMultiMapOption_Display_Mass_fraction", Value = "cboSpecVes_MultiMapOption_4", Values = { new CxvMultiMapValue { Variable = "cboSpecVes_var1", Value = "MASS-FRAC" } } }, new CxvMultiMapOption { Display = "Conversion", DisplayResourceKey = "MMPresRelief_Operat_StopCr_ViewModel__CxvMultiMapOption_Display_Conversion", Value = "cboSpecVes_MultiMapOption_5", Values = { new CxvMultiMapValue { Variable = "cboSpecVes_var1", Value = "CONVERSION" } } }, new CxvMultiMapOption { Display = "Moles", DisplayResourceKey = "MMPresRelief_Operat_StopCr_ViewModel__CxvMultiMapOption_Display_Moles", Value = "cboSpecVes_MultiMapOption_6", Values = { new CxvMultiMapValue { Variable = "cboSpecVes_var1", Value = "MOLES" } } }, new CxvMultiMapOption { Display = "Mass", DisplayResourceKey = "MMPresRelief_Operat_StopCr_ViewModel__CxvMultiMapOption_Display_Mass", Value = "cboSpecVes_MultiMapOption_7", Values = { new CxvMultiMapValue { Variable = "cboSpecVes_var1", Value = "MASS" } } }, new CxvMultiMapOption { Display = "Vessel temperature", DisplayResourceKey = "MMPresRelief_Operat_StopCr_ViewModel__CxvMultiMapOption_Display_Vessel_temperature", Value = "cboSpecVes_MultiMapOption_8", Values = { new CxvMultiMapValue { Variable = "cboSpecVes_var1", Value = "TEMP" } } }, new CxvMultiMapOption { Display = "Vessel pressure", DisplayResourceKey = "MMPresRelief_Operat_StopCr_ViewModel__CxvMultiMapOption_Display_Vessel_pressure", Value = "cboSpecVes_MultiMapOption_9", Values = { new CxvMultiMapValue { Variable = "cboSpecVes_var1", Value = "PRES" } } } }, IsEnabledCondition = new CxvLogicalTest { DataPath = "@main.CC Nodes.STOPVES.@y" }, IsVisibleCondition = new CxvLogicalTest { DataPath = "@main.CC Nodes.STOPVES.@y" } });
      public static readonly CxvPropertyDeclaration cboFrom_MultiMap_Property = CxvPropertyDeclaration.Register("cboFrom_MultiMap", typeof(grdStopCrit_GridData_ItemTemplate), new CxvMultiMapProperty { Variables = { new CxvMultiMapVariable { Name = "cboFrom_from", DataPath = "@main.Input.FROM.@y" } }, Options = { new CxvMultiMapOption { Display = "Above", DisplayResourceKey = "MMPresRelief_Operat_StopCr_ViewModel__CxvMultiMapOption_Display_Above", Value = "cboFrom_MultiMapOption_1", Values = { new CxvMultiMapValue { Variable = "cboFrom_from", Value = "ABOVE" } } }, new CxvMultiMapOption { Display = "Below", DisplayResourceKey = "MMPresRelief_Operat_StopCr_ViewModel__CxvMultiMapOption_Display_Below", Value = "cboFrom_MultiMapOption_2", Values = { new CxvMultiMapValue { Variable = "cboFrom_from", Value = "BELOW" } } } }, IsEnabledCondition = new CxvLogicalTest { DataPath = "@main.CC Nodes.NOTTIME.@y" } });
      public static readonly CxvPropertyDeclaration cboSustrm_substream_Property = CxvPropertyDeclaration.Register("cboSustrm_substream", typeof(grdStopCrit_GridData_ItemTemplate), new CxvVariableProperty {  ExposeAs = CxvVariableTypeCode.CxvString, DataPath = "@main.Input.SUBSTREAM.@y", IsEnabledCondition = new CxvLogicalTest { DataPath = "@main.CC Nodes.STOPCOMP.@y" } });
      public static readonly CxvPropertyDeclaration cboCompid_compid_Property = CxvPropertyDeclaration.Register("cboCompid_compid", typeof(grdStopCrit_GridData_ItemTemplate), new CxvVariableProperty {  ExposeAs = CxvVariableTypeCode.CxvString, DataPath = "@main.Input.COMP.@y", IsEnabledCondition = new CxvLogicalTest { DataPath = "@main.CC Nodes.STOPCOMP.@y" } });
      public static readonly CxvPropertyDeclaration txtStopval_value_Property = CxvPropertyDeclaration.Register("txtStopval_value", typeof(grdStopCrit_GridData_ItemTemplate), new CxvVariableProperty { DataPath = "@main.Input.VALUE.@y" });
      public static readonly CxvPropertyDeclaration txtUOM_value_Property = CxvPropertyDeclaration.Register("txtUOM_value", typeof(grdStopCrit_GridData_ItemTemplate), new CxvVariableProperty { DataPath = "@main.Input.STOP_UOM.@y" });
      public static readonly CxvPropertyDeclaration cboLoc_MultiMap_Property = CxvPropertyDeclaration.Register("cboLoc_MultiMap", typeof(grdStopCrit_GridData_ItemTemplate), new CxvMultiMapProperty { Variables = { new CxvMultiMapVariable { Name = "cboLoc_location", DataPath = "@main.Input.LOCATION.@y" } }, Options = { new CxvMultiMapOption { Display = "Vessel", DisplayResourceKey = "MMPresRelief_Operat_StopCr_ViewModel__CxvMultiMapOption_Display_Vessel", Value = "cboLoc_MultiMapOption_1", Values = { new CxvMultiMapValue { Variable = "cboLoc_location", Value = "VESSEL" } } }, new CxvMultiMapOption { Display = "Vent Accumulator", DisplayResourceKey = "MMPresRelief_Operat_StopCr_ViewModel__CxvMultiMapOption_Display_Vent_Accumulator", Value = "cboLoc_MultiMapOption_2", Values = { new CxvMultiMapValue { Variable = "cboLoc_location", Value = "ACCUMULATOR" } } }, new CxvMultiMapOption { Display = "Vent", DisplayResourceKey = "MMPresRelief_Operat_StopCr_ViewModel__CxvMultiMapOption_Display_Vent", Value = "cboLoc_MultiMapOption_3", Values = { new CxvMultiMapValue { Variable = "cboLoc_location", Value = "VENT" } } } } });
      public static readonly CxvPropertyDeclaration cboSpecVent_MultiMap_Property = CxvPropertyDeclaration.Register("cboSpecVent_MultiMap", typeof(grdStopCrit_GridData_ItemTemplate), new CxvMultiMapProperty { Variables = { new CxvMultiMapVariable { Name = "cboSpecVent_vent", DataPath = "@main.Input.VARIABLE.@y" } }, Options = { new CxvMultiMapOption { Display = "Mass fraction", DisplayResourceKey = "MMPresRelief_Operat_StopCr_ViewModel__CxvMultiMapOption_Display_Mass_fraction_1", Value = "cboSpecVent_MultiMapOption_1", Values = { new CxvMultiMapValue { Variable = "cboSpecVent_vent", Value = "MASS-FRAC" } } }, new CxvMultiMapOption { Display = "Mole fraction", DisplayResourceKey = "MMPresRelief_Operat_StopCr_ViewModel__CxvMultiMapOption_Display_Mole_fraction_1", Value = "cboSpecVent_MultiMapOption_2", Values = { new CxvMultiMapValue { Variable = "cboSpecVent_vent", Value = "MOLE-FRAC" } } }, new CxvMultiMapOption { Display = "Vent mass flow rate", DisplayResourceKey = "MMPresRelief_Operat_StopCr_ViewModel__CxvMultiMapOption_Display_Vent_mass_flow_rate", Value = "cboSpecVent_MultiMapOption_3", Values = { new CxvMultiMapValue { Variable = "cboSpecVent_vent", Value = "MASS-FLOW" } } }, new CxvMultiMapOption { Display = "Vent molar flow rate", DisplayResourceKey = "MMPresRelief_Operat_StopCr_ViewModel__CxvMultiMapOption_Display_Vent_molar_flow_rate", Value = "cboSpecVent_MultiMapOption_4", Values = { new CxvMultiMapValue { Variable = "cboSpecVent_vent", Value = "MOLE-FLOW" } } } }, IsEnabledCondition = new CxvLogicalTest { DataPath = "@main.CC Nodes.STOPVENT.@y" }, IsVisibleCondition = new CxvLogicalTest { DataPath = "@main.CC Nodes.STOPVENT.@y" } });
      public static readonly CxvPropertyDeclaration cboSpecAccum_MultiMap_Property = CxvPropertyDeclaration.Register("cboSpecAccum_MultiMap", typeof(grdStopCrit_GridData_ItemTemplate), new CxvMultiMapProperty { Variables = { new CxvMultiMapVariable { Name = "cboSpecAccum_acc", DataPath = "@main.Input.VARIABLE.@y" } }, Options = { new CxvMultiMapOption { Display = "Mass fraction", DisplayResourceKey = "MMPresRelief_Operat_StopCr_ViewModel__CxvMultiMapOption_Display_Mass_fraction_2", Value = "cboSpecAccum_MultiMapOption_1", Values = { new CxvMultiMapValue { Variable = "cboSpecAccum_acc", Value = "MASS-FRAC" } } }, new CxvMultiMapOption { Display = "Mole fraction", DisplayResourceKey = "MMPresRelief_Operat_StopCr_ViewModel__CxvMultiMapOption_Display_Mole_fraction_2", Value = "cboSpecAccum_MultiMapOption_2", Values = { new CxvMultiMapValue { Variable = "cboSpecAccum_acc", Value = "MOLE-FRAC" } } }, new CxvMultiMapOption { Display = "Moles", DisplayResourceKey = "MMPresRelief_Operat_StopCr_ViewModel__CxvMultiMapOption_Display_Moles_1", Value = "cboSpecAccum_MultiMapOption_3", Values = { new CxvMultiMapValue { Variable = "cboSpecAccum_acc", Value = "MOLES" } } }, new CxvMultiMapOption { Display = "Mass", DisplayResourceKey = "MMPresRelief_Operat_StopCr_ViewModel__CxvMultiMapOption_Display_Mass_1", Value = "cboSpecAccum_MultiMapOption_4", Values = { new CxvMultiMapValue { Variable = "cboSpecAccum_acc", Value = "MASS" } } } }, IsEnabledCondition = new CxvLogicalTest { DataPath = "@main.CC Nodes.STOPACC.@y" } });
      public static readonly CxvPropertyDeclaration common_MultiMap_Property = CxvPropertyDeclaration.Register("common_MultiMap", typeof(grdStopCrit_GridData_ItemTemplate), new CxvPropertySelector { Choices = { new CxvPropertyChoice { Conditions = { new CxvLogicalTest { DataPath = "@main.CC Nodes.STOPVES.@y" } }, Property = new CxvMultiMapProperty { Variables = { new CxvMultiMapVariable { Name = "cboSpecVes_var1", DataPath = "@main.Input.VARIABLE.@y" } }, Options = { new CxvMultiMapOption { Display = "Simulation time", DisplayResourceKey = "MMPresRelief_Operat_StopCr_ViewModel__CxvMultiMapOption_Display_Simulation_time", Value = "cboSpecVes_MultiMapOption_1", Values = { new CxvMultiMapValue { Variable = "cboSpecVes_var1", Value = "TIME" } } }, new CxvMultiMapOption { Display = "Vapor fraction", DisplayResourceKey = "MMPresRelief_Operat_StopCr_ViewModel__CxvMultiMapOption_Display_Vapor_fraction", Value = "cboSpecVes_MultiMapOption_2", Values = { new CxvMultiMapValue { Variable = "cboSpecVes_var1", Value = "VFRAC" } } }, new CxvMultiMapOption { Display = "Mole fraction", DisplayResourceKey = "MMPresRelief_Operat_StopCr_ViewModel__CxvMultiMapOption_Display_Mole_fraction", Value = "cboSpecVes_MultiMapOption_3", Values = { new CxvMultiMapValue { Variable = "cboSpecVes_var1", Value = "MOLE-FRAC" } } }, new CxvMultiMapOption { Display = "Mass fraction", DisplayResourceKey = "MMPresRelief_Operat_StopCr_ViewModel__CxvMultiMapOption_Display_Mass_fraction", Value = "cboSpecVes_MultiMapOption_4", Values = { new CxvMultiMapValue { Variable = "cboSpecVes_var1", Value = "MASS-FRAC" } } }, new CxvMultiMapOption { Display = "Conversion", DisplayResourceKey = "MMPresRelief_Operat_StopCr_ViewModel__CxvMultiMapOption_Display_Conversion", Value = "cboSpecVes_MultiMapOption_5", Values = { new CxvMultiMapValue { Variable = "cboSpecVes_var1", Value = "CONVERSION" } } }, new CxvMultiMapOption { Display = "Moles", DisplayResourceKey = "MMPresRelief_Operat_StopCr_ViewModel__CxvMultiMapOption_Display_Moles", Value = "cboSpecVes_MultiMapOption_6", Values = { new CxvMultiMapValue { Variable = "cboSpecVes_var1", Value = "MOLES" } } }, new CxvMultiMapOption { Display = "Mass", DisplayResourceKey = "MMPresRelief_Operat_StopCr_ViewModel__CxvMultiMapOption_Display_Mass", Value = "cboSpecVes_MultiMapOption_7", Values = { new CxvMultiMapValue { Variable = "cboSpecVes_var1", Value = "MASS" } } }, new CxvMultiMapOption { Display = "Vessel temperature", DisplayResourceKey = "MMPresRelief_Operat_StopCr_ViewModel__CxvMultiMapOption_Display_Vessel_temperature", Value = "cboSpecVes_MultiMapOption_8", Values = { new CxvMultiMapValue { Variable = "cboSpecVes_var1", Value = "TEMP" } } }, new CxvMultiMapOption { Display = "Vessel pressure", DisplayResourceKey = "MMPresRelief_Operat_StopCr_ViewModel__CxvMultiMapOption_Display_Vessel_pressure", Value = "cboSpecVes_MultiMapOption_9", Values = { new CxvMultiMapValue { Variable = "cboSpecVes_var1", Value = "PRES" } } } }, IsEnabledCondition = new CxvLogicalTest { DataPath = "@main.CC Nodes.STOPVES.@y" } } }, new CxvPropertyChoice { Conditions = { new CxvLogicalTest { DataPath = "@main.CC Nodes.STOPVENT.@y" } }, Property = new CxvMultiMapProperty { Variables = { new CxvMultiMapVariable { Name = "cboSpecVent_vent", DataPath = "@main.Input.VARIABLE.@y" } }, Options = { new CxvMultiMapOption { Display = "Mass fraction", DisplayResourceKey = "MMPresRelief_Operat_StopCr_ViewModel__CxvMultiMapOption_Display_Mass_fraction_1", Value = "cboSpecVent_MultiMapOption_1", Values = { new CxvMultiMapValue { Variable = "cboSpecVent_vent", Value = "MASS-FRAC" } } }, new CxvMultiMapOption { Display = "Mole fraction", DisplayResourceKey = "MMPresRelief_Operat_StopCr_ViewModel__CxvMultiMapOption_Display_Mole_fraction_1", Value = "cboSpecVent_MultiMapOption_2", Values = { new CxvMultiMapValue { Variable = "cboSpecVent_vent", Value = "MOLE-FRAC" } } }, new CxvMultiMapOption { Display = "Vent mass flow rate", DisplayResourceKey = "MMPresRelief_Operat_StopCr_ViewModel__CxvMultiMapOption_Display_Vent_mass_flow_rate", Value = "cboSpecVent_MultiMapOption_3", Values = { new CxvMultiMapValue { Variable = "cboSpecVent_vent", Value = "MASS-FLOW" } } }, new CxvMultiMapOption { Display = "Vent molar flow rate", DisplayResourceKey = "MMPresRelief_Operat_StopCr_ViewModel__CxvMultiMapOption_Display_Vent_molar_flow_rate", Value = "cboSpecVent_MultiMapOption_4", Values = { new CxvMultiMapValue { Variable = "cboSpecVent_vent", Value = "MOLE-FLOW" } } } }, IsEnabledCondition = new CxvLogicalTest { DataPath = "@main.CC Nodes.STOPVENT.@y" } } }, new CxvPropertyChoice { Property = new CxvMultiMapProperty { Variables = { new CxvMultiMapVariable { Name = "cboSpecAccum_acc", DataPath = "@main.Input.VARIABLE.@y" } }, Options = { new CxvMultiMapOption { Display = "Mass fraction", DisplayResourceKey = "MMPresRelief_Operat_StopCr_ViewModel__CxvMultiMapOption_Display_Mass_fraction_2", Value = "cboSpecAccum_MultiMapOption_1", Values = { new CxvMultiMapValue { Variable = "cboSpecAccum_acc", Value = "MASS-FRAC" } } }, new CxvMultiMapOption { Display = "Mole fraction", DisplayResourceKey = "MMPresRelief_Operat_StopCr_ViewModel__CxvMultiMapOption_Display_Mole_fraction_2", Value = "cboSpecAccum_MultiMapOption_2", Values = { new CxvMultiMapValue { Variable = "cboSpecAccum_acc", Value = "MOLE-FRAC" } } }, new CxvMultiMapOption { Display = "Moles", DisplayResourceKey = "MMPresRelief_Operat_StopCr_ViewModel__CxvMultiMapOption_Display_Moles_1", Value = "cboSpecAccum_MultiMapOption_3", Values = { new CxvMultiMapValue { Variable = "cboSpecAccum_acc", Value = "MOLES" } } }, new CxvMultiMapOption { Display = "Mass", DisplayResourceKey = "MMPresRelief_Operat_StopCr_ViewModel__CxvMultiMapOption_Display_Mass_1", Value = "cboSpecAccum_MultiMapOption_4", Values = { new CxvMultiMapValue { Variable = "cboSpecAccum_acc", Value = "MASS" } } } }, IsEnabledCondition = new CxvLogicalTest { DataPath = "@main.CC Nodes.STOPACC.@y" } } } } });

      public object MMTextBox1_critno
      {
        get
        {
          return GetValue(MMTextBox1_critno_Property);
        }
      }

      public object cboSpecVes_MultiMap
      {
        get
        {
          return GetValue(cboSpecVes_MultiMap_Property);
        }
      }

      public object cboFrom_MultiMap
      {
        get
        {
          return GetValue(cboFrom_MultiMap_Property);
        }
      }

      public object cboSustrm_substream
      {
        get
        {
          return GetValue(cboSustrm_substream_Property);
        }
      }

      public object cboCompid_compid
      {
        get
        {
          return GetValue(cboCompid_compid_Property);
        }
      }

      public object txtStopval_value
      {
        get
        {
          return GetValue(txtStopval_value_Property);
        }
      }

      public object txtUOM_value
      {
        get
        {
          return GetValue(txtUOM_value_Property);
        }
      }

      public object cboLoc_MultiMap
      {
        get
        {
          return GetValue(cboLoc_MultiMap_Property);
        }
      }

      public object cboSpecVent_MultiMap
      {
        get
        {
          return GetValue(cboSpecVent_MultiMap_Property);
        }
      }

      public object cboSpecAccum_MultiMap
      {
        get
        {
          return GetValue(cboSpecAccum_MultiMap_Property);
        }
      }

      public object common_MultiMap
      {
        get
        {
          return GetValue(common_MultiMap_Property);
        }
      }

      public grdStopCrit_GridData_ItemTemplate()
      {
      }
    }
  }
}
