namespace BelneLia.LanroVex.MMForms.Reactions.Reactions.General
{
    using BelneLia.CydaRa.CxsViewModel;
    using BelneLia.LanroVex.MMControls;
    internal class defEq_GridData_ItemTemplate : MMViewModel
    {
        #region Properties
public static readonly CxvPropertyDeclaration eqTerm_Property;
public static readonly CxvPropertyDeclaration eqEquation_Property;
public static readonly CxvPropertyDeclaration eqStatus_Property;
public static readonly CxvPropertyDeclaration eqDelete_Property;
        #endregion

#region CLR Property Wrappers
		public object eqTerm { get { return GetValue(eqTerm_Property); }  }
		public object eqEquation { get { return GetValue(eqEquation_Property); }  }
		public object eqStatus { get { return GetValue(eqStatus_Property); }  }
		public object eqDelete { get { return GetValue(eqDelete_Property); }  }
#endregion


#region Constructors
public defEq_GridData_ItemTemplate()
{
}

#endregion

#region Static Constructors
        static defEq_GridData_ItemTemplate()
        {
            #region entity registration
            eqTerm_Property = CxvPropertyDeclaration.Register("eqTerm", typeof(defEq_GridData_ItemTemplate),
				new CxvVariableProperty()
				{
					DataPath = @"@main.Input.EQUATION.@EqNo",
					ExposeAs = CxvVariableTypeCode.Selection,
				}
			);
            eqEquation_Property = CxvPropertyDeclaration.Register("eqEquation", typeof(defEq_GridData_ItemTemplate),
				new CxvVariableProperty()
				{
					DataPath = @"@main.Input.EQUATION.@EqNo",
					IsEnabledCondition = new CxvLogicalTest()
{
   PropertyPath = "eqTerm.Value",
   Operator = CxvLogicalOperator.NotEqual,
   Value = System.String.Empty
},
				}
			);
            eqStatus_Property = CxvPropertyDeclaration.Register("eqStatus", typeof(defEq_GridData_ItemTemplate),
				new CxvMultiMapProperty()
				{
					Variables = 
					{
						new CxvMultiMapVariable {
						Name = "eqStatus_var1",
						DataPath = @"@main.Input.VALID.@EqNo",
						},
					},
					Options = 
					{
						new CxvMultiMapOption {
						Display = "OK",
						DisplayResourceKey = "MMGENERAL_Input_Custom_ViewModel_eqStatus_Display_OK",
						Value = "eqStatus_MultiMapOption_1",
						Values = 
						{
							new CxvMultiMapValue { Variable = "eqStatus_var1", Value = 1 },
						},
						},
						new CxvMultiMapOption {
						Display = "X",
						DisplayResourceKey = "MMGENERAL_Input_Custom_ViewModel_eqStatus_Display_X",
						Value = "eqStatus_MultiMapOption_2",
						Values = 
						{
							new CxvMultiMapValue { Variable = "eqStatus_var1", Value = 0 },
						},
						},
					},
				}
			);
            eqDelete_Property = CxvPropertyDeclaration.Register("eqDelete", typeof(defEq_GridData_ItemTemplate),
				new CxvCmdButtonProperty()
				{
					IsVisibleCondition = new CxvLogicalTest()
{
   Operator = CxvLogicalOperator.NotEqual,
   PropertyPath = "eqTerm.Value",
   Value = @"",
},
				}
			);
            #endregion
        }
#endregion
    }
}
