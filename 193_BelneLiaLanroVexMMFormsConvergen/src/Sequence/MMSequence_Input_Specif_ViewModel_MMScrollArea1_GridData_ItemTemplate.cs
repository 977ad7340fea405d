/*
 * Defines the row template for the grid vector. Each row exposes a block-name variable and two
 * multi-map pickers, all bound to entries under @main.Input at the row's index y. The static
 * CxvPropertyDeclaration fields register these bindings once per type, and each instance property
 * only reads its value through GetValue, so nothing here writes a value. The y segment in every
 * path is the index named in MMScrollArea1_GridData_Property, which ties each row to one child of
 * the RETURN data.
 */
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;


namespace BelneLia.LanroVex.MMForms.Convergence.Sequence
{
  public partial class MMSequence_Input_Specif_ViewModel
  {
    /// <summary>
    /// Used as the ItemType of MMScrollArea1_GridData. It declares no instance fields, so all of
    /// its state is reached through the registered declarations and GetValue.
    /// </summary>
    public class MMScrollArea1_GridData_ItemTemplate : MMViewModel
    {
      #region cboBlock_var1_Property
      public static readonly CxvPropertyDeclaration cboBlock_var1_Property = CxvPropertyDeclaration.Register("cboBlock_var1", typeof(MMScrollArea1_GridData_ItemTemplate), new CxvVariableProperty { DataPath = "@main.Input.BLOCK_ID.@y", ExposeAs = CxvVariableTypeCode.Required, IsCalculated = false });

      /// <summary>
      /// Read-only: it returns whatever GetValue holds for the declaration above. There is no
      /// setter on this wrapper.
      /// </summary>
      public object cboBlock_var1
      {
        get
        {
          return GetValue(cboBlock_var1_Property);
        }
      }

      #endregion

      #region cboBlockType_MultiMap_Property
      public static readonly CxvPropertyDeclaration cboBlockType_MultiMap_Property = CxvPropertyDeclaration.Register("cboBlockType_MultiMap", typeof(MMScrollArea1_GridData_ItemTemplate), new CxvMultiMapProperty { Variables = { new CxvMultiMapVariable { Name = "cboBlockType_var1", DataPath = "@main.Input.BLOCK_TYPE.@y" } }, Options = { new CxvMultiMapOption { Display = "Unit operation", DisplayResourceKey = "MMSequence_Input_Specif_ViewModel__CxvMultiMapOption_Display_Unit_operation", Value = "cboBlockType_MultiMapOption_1", Prompt = "Unit operation blocks", PromptResourceKey = "MMSequence_Input_Specif_ViewModel__CxvMultiMapOption_Prompt_Unit_operation_blocks", Values = { new CxvMultiMapValue { Variable = "cboBlockType_var1", Value = "BLOCK" } } }, new CxvMultiMapOption { Display = "Convergence", DisplayResourceKey = "MMSequence_Input_Specif_ViewModel__CxvMultiMapOption_Display_Convergence", Value = "cboBlockType_MultiMapOption_2", Prompt = "Convergence blocks", PromptResourceKey = "MMSequence_Input_Specif_ViewModel__CxvMultiMapOption_Prompt_Convergence_blocks", Values = { new CxvMultiMapValue { Variable = "cboBlockType_var1", Value = "CONVERGENCE" } } }, new CxvMultiMapOption { Display = "Equipment", DisplayResourceKey = "MMSequence_Input_Specif_ViewModel__CxvMultiMapOption_Display_Equipment", Value = "cboBlockType_MultiMapOption_3", Prompt = "Equipment blocks", PromptResourceKey = "MMSequence_Input_Specif_ViewModel__CxvMultiMapOption_Prompt_Equipment_blocks", Values = { new CxvMultiMapValue { Variable = "cboBlockType_var1", Value = "EQUIPMENT" } } }, new CxvMultiMapOption { Display = "Economic", DisplayResourceKey = "MMSequence_Input_Specif_ViewModel__CxvMultiMapOption_Display_Economic", Value = "cboBlockType_MultiMapOption_4", Prompt = "Economic blocks", PromptResourceKey = "MMSequence_Input_Specif_ViewModel__CxvMultiMapOption_Prompt_Economic_blocks", Values = { new CxvMultiMapValue { Variable = "cboBlockType_var1", Value = "ECONOMIC" } } }, new CxvMultiMapOption { Display = "Sensitivity", DisplayResourceKey = "MMSequence_Input_Specif_ViewModel__CxvMultiMapOption_Display_Sensitivity", Value = "cboBlockType_MultiMapOption_5", Prompt = "Sensitivity blocks", PromptResourceKey = "MMSequence_Input_Specif_ViewModel__CxvMultiMapOption_Prompt_Sensitivity_blocks", Values = { new CxvMultiMapValue { Variable = "cboBlockType_var1", Value = "SENSITIVITY" } } }, new CxvMultiMapOption { Display = "Transfer", DisplayResourceKey = "MMSequence_Input_Specif_ViewModel__CxvMultiMapOption_Display_Transfer", Value = "cboBlockType_MultiMapOption_6", Prompt = "Transfer blocks", PromptResourceKey = "MMSequence_Input_Specif_ViewModel__CxvMultiMapOption_Prompt_Transfer_blocks", Values = { new CxvMultiMapValue { Variable = "cboBlockType_var1", Value = "TRANSFER" } } }, new CxvMultiMapOption { Display = "Calculator", DisplayResourceKey = "MMSequence_Input_Specif_ViewModel__CxvMultiMapOption_Display_Calculator", Value = "cboBlockType_MultiMapOption_7", Prompt = "Calculator blocks", PromptResourceKey = "MMSequence_Input_Specif_ViewModel__CxvMultiMapOption_Prompt_Calculator_blocks", Values = { new CxvMultiMapValue { Variable = "cboBlockType_var1", Value = "CALCULATOR" } } }, new CxvMultiMapOption { Display = "Utility", DisplayResourceKey = "MMSequence_Input_Specif_ViewModel__CxvMultiMapOption_Display_Utility", Value = "cboBlockType_MultiMapOption_8", Prompt = "Utility blocks", PromptResourceKey = "MMSequence_Input_Specif_ViewModel__CxvMultiMapOption_Prompt_Utility_blocks", Values = { new CxvMultiMapValue { Variable = "cboBlockType_var1", Value = "GEN-UTILITY" } } }, new CxvMultiMapOption { Display = "Balance", DisplayResourceKey = "MMSequence_Input_Specif_ViewModel__CxvMultiMapOption_Display_Balance", Value = "cboBlockType_MultiMapOption_9", Prompt = "Balance blocks", PromptResourceKey = "MMSequence_Input_Specif_ViewModel__CxvMultiMapOption_Prompt_Balance_blocks", Values = { new CxvMultiMapValue { Variable = "cboBlockType_var1", Value = "BALANCE" } } }, new CxvMultiMapOption { Display = "Pressure relief", DisplayResourceKey = "MMSequence_Input_Specif_ViewModel__CxvMultiMapOption_Display_Pressure_relief", Value = "cboBlockType_MultiMapOption_10", Prompt = "Pressure relief blocks", PromptResourceKey = "MMSequence_Input_Specif_ViewModel__CxvMultiMapOption_Prompt_Pressure_relief_blocks", Values = { new CxvMultiMapValue { Variable = "cboBlockType_var1", Value = "PRES-RELIEF" } } }, new CxvMultiMapOption { Display = "Regression", DisplayResourceKey = "MMSequence_Input_Specif_ViewModel__CxvMultiMapOption_Display_Regression", Value = "cboBlockType_MultiMapOption_11", Prompt = "Regression blocks", PromptResourceKey = "MMSequence_Input_Specif_ViewModel__CxvMultiMapOption_Prompt_Regression_blocks", Values = { new CxvMultiMapValue { Variable = "cboBlockType_var1", Value = "REGRESSION" } } }, new CxvMultiMapOption { Display = "Sequence", DisplayResourceKey = "MMSequence_Input_Specif_ViewModel__CxvMultiMapOption_Display_Sequence", Value = "cboBlockType_MultiMapOption_12", Prompt = "Sequence blocks", PromptResourceKey = "MMSequence_Input_Specif_ViewModel__CxvMultiMapOption_Prompt_Sequence_blocks", Values = { new CxvMultiMapValue { Variable = "cboBlockType_var1", Value = "SEQUENCE" } } }, new CxvMultiMapOption { Display = "Measurement", DisplayResourceKey = "MMSequence_Input_Specif_ViewModel__CxvMultiMapOption_Display_Measurement", Value = "cboBlockType_MultiMapOption_13", Prompt = "Measurement blocks", PromptResourceKey = "MMSequence_Input_Specif_ViewModel__CxvMultiMapOption_Prompt_Measurement_blocks", Values = { new CxvMultiMapValue { Variable = "cboBlockType_var1", Value = "MEASUREMENT" } } }, new CxvMultiMapOption { Display = "Connection", DisplayResourceKey = "MMSequence_Input_Specif_ViewModel__CxvMultiMapOption_Display_Connection", Value = "cboBlockType_MultiMapOption_14", Prompt = "Hierarchy connection blocks", PromptResourceKey = "MMSequence_Input_Specif_ViewModel__CxvMultiMapOption_Prompt_Hierarchy_connection_blocks", Values = { new CxvMultiMapValue { Variable = "cboBlockType_var1", Value = "CONNECT" } } }, new CxvMultiMapOption { Display = "Hierarchy", DisplayResourceKey = "MMSequence_Input_Specif_ViewModel__CxvMultiMapOption_Display_Hierarchy", Value = "cboBlockType_MultiMapOption_15", Prompt = "Hierarchy blocks", PromptResourceKey = "MMSequence_Input_Specif_ViewModel__CxvMultiMapOption_Prompt_Hierarchy_blocks", Values = { new CxvMultiMapValue { Variable = "cboBlockType_var1", Value = "HIERARCHY" } } }, new CxvMultiMapOption { Display = "Costing utility", DisplayResourceKey = "MMSequence_Input_Specif_ViewModel__CxvMultiMapOption_Display_Costing_utility", Value = "cboBlockType_MultiMapOption_16", Prompt = "Costing utility blocks", PromptResourceKey = "MMSequence_Input_Specif_ViewModel__CxvMultiMapOption_Prompt_Costing_utility_blocks", Values = { new CxvMultiMapValue { Variable = "cboBlockType_var1", Value = "UTILITY" } } } } });

      /// <summary>
      /// Get-only access to the block-type multi-map. Like the other wrappers, it only forwards to
      /// GetValue with its own declaration field, so a renamed field must be changed in both
      /// places.
      /// </summary>
      public object cboBlockType_MultiMap
      {
        get
        {
          return GetValue(cboBlockType_MultiMap_Property);
        }
      }

      #endregion

      #region cboReturn_MultiMap_Property
      public static readonly CxvPropertyDeclaration cboReturn_MultiMap_Property = CxvPropertyDeclaration.Register("cboReturn_MultiMap", typeof(MMScrollArea1_GridData_ItemTemplate), new CxvMultiMapProperty { Variables = { new CxvMultiMapVariable { Name = "cboReturn_var1", DataPath = "@main.Input.RETURN.@y" } }, Options = { new CxvMultiMapOption { Display = "Begin", DisplayResourceKey = "MMSequence_Input_Specif_ViewModel__CxvMultiMapOption_Display_Begin", Value = "cboReturn_MultiMapOption_1", Prompt = "Beginning of the loop", PromptResourceKey = "MMSequence_Input_Specif_ViewModel__CxvMultiMapOption_Prompt_Beginning_of_the_loop", Values = { new CxvMultiMapValue { Variable = "cboReturn_var1", Value = "BEGIN" } } }, new CxvMultiMapOption { Display = "Return to", DisplayResourceKey = "MMSequence_Input_Specif_ViewModel__CxvMultiMapOption_Display_Return_to", Value = "cboReturn_MultiMapOption_2", Prompt = "End of the loop", PromptResourceKey = "MMSequence_Input_Specif_ViewModel__CxvMultiMapOption_Prompt_End_of_the_loop", Values = { new CxvMultiMapValue { Variable = "cboReturn_var1", Value = "RETURNTO" } } } } }); 

      /// <summary>
      /// Get-only wrapper over cboReturn_MultiMap_Property, read through GetValue like the other
      /// properties in this template.
      /// </summary>
      public object cboReturn_MultiMap
      {
        get
        {
          return GetValue(cboReturn_MultiMap_Property);
        }
      }

      #endregion
    }
  }
}
