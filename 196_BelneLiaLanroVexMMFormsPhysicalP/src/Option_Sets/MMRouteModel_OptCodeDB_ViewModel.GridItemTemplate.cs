/*
 * Defines the view model for one row of the option code grid. Each row exposes one value, bound to
 * the y child of the OPCODE row. The value is visible only while that same path is the current
 * item, so at most the current row shows its option code.
 */
using BelneLia.CydaRa.CxsViewModel;


using BelneLia.LanroVex.MMControls;



namespace BelneLia.LanroVex.MMForms.PhysicalProperties.Option_Sets
{
    public partial class MMRouteModel_OptCodeDB_ViewModel
    {
        /// <summary>MMScrollArea1_GridData_ItemTemplate class ......................</summary>
        public partial class MMScrollArea1_GridData_ItemTemplate : MMViewModel
        {
        
            /// Dependency property definitions ..............................
        
            public static readonly CxvPropertyDeclaration spnOptionCodes_optioncode_Property = CxvPropertyDeclaration.Register(
                "spnOptionCodes_optioncode",
                typeof(MMScrollArea1_GridData_ItemTemplate),
                new CxvVariableProperty
                {
                    DataPath = "@main.Input.OPCODE.@rowy.@y",

                    IsVisibleCondition = new CxvLogicalTest 
                    { 
                        DataPath = "@main.Input.OPCODE.@rowy.@y",

                        Operator = CxvLogicalOperator.IsCurrent
                    }
                });

            /// <summary>
            /// Read-only. The value comes entirely from the declaration registered above, so
            /// editing the data path there changes what this returns.
            /// </summary>
            public object spnOptionCodes_optioncode
            {
                get
                {
                    return this.GetValue(spnOptionCodes_optioncode_Property);
                }
            }
        }

    }

}
