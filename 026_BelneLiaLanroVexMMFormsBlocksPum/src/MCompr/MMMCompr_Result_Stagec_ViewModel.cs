/*
 * Declares view-model properties for a tab page: one scalar bound to @main.Output.SH_SPEED and one
 * grid whose rows are counted from the children of @main.Output.ABVSRG. Each property is a static
 * CxvPropertyDeclaration registered against its owning type, paired with a getter-only wrapper
 * that reads it through GetValue, so nothing here writes a value back. The per-row declarations
 * live in the nested item template. Their data paths end in @x, the name given to the grid's index
 * basis, so each row reads the matching child of every output vector.
 */
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.Blocks.Pump_Compr.MCompr
{

    public class MMMCompr_Result_Stagec_ViewModel : MMTabPageViewModel
    {

        public static readonly CxvPropertyDeclaration lbtuLMTD_0_var1_Property = CxvPropertyDeclaration.Register( "lbtuLMTD_0_var1",
            typeof( MMMCompr_Result_Stagec_ViewModel ),
            new CxvVariableProperty()
              {
                  DataPath = "@main.Output.SH_SPEED"
              } );

        /// <summary>
        /// Vector property: the item type supplies the columns and the index basis decides how many
        /// rows exist.
        /// </summary>
        public static readonly CxvPropertyDeclaration grdSum_GridData_Property = CxvPropertyDeclaration.Register( "grdSum_GridData",
            typeof( MMMCompr_Result_Stagec_ViewModel ),
            new CxvVectorProperty()
              {
                  ItemType = typeof( MMMCompr_Result_Stagec_ViewModel.grdSum_GridData_ItemTemplate ),
                  IndexBasis = (CxvIndexBasisBase)new CxvChildCountIndexBasis()
                                {
                                    // Rows are counted from the children of ABVSRG. The basis name
                                    // x is what the item paths below reference as @x, so renaming
                                    // it means editing every such path.
                                    DataPath = "@main.Output.ABVSRG",
                                    UseChildId = true,
                                    Name = "x"
                                },
              } );

        public object lbtuLMTD_0_var1
        {
            get
            {
                return GetValue( lbtuLMTD_0_var1_Property );
            }
        }

        public object grdSum_GridData
        {
            get
            {
                return GetValue( grdSum_GridData_Property );
            }
        }

        /// <summary>
        /// Per-row view model named as the grid's ItemType. Its declarations register against this
        /// nested type, not the outer one.
        /// </summary>
        public class grdSum_GridData_ItemTemplate : MMViewModel
        {

            public static readonly CxvPropertyDeclaration txtCtemp_0_var1_Property = CxvPropertyDeclaration.Register( "txtCtemp_0_var1",
                typeof( MMMCompr_Result_Stagec_ViewModel.grdSum_GridData_ItemTemplate ),
                new CxvVariableProperty()
                  {
                      DataPath = "@main.Output.BELSWL.@x"
                  } );

            public static readonly CxvPropertyDeclaration txtDuty_0_var1_Property = CxvPropertyDeclaration.Register( "txtDuty_0_var1",
                typeof( MMMCompr_Result_Stagec_ViewModel.grdSum_GridData_ItemTemplate ),
                new CxvVariableProperty()
                  {
                      DataPath = "@main.Output.S_SONICV.@x"
                  } );

            public static readonly CxvPropertyDeclaration txtU_0_var1_Property = CxvPropertyDeclaration.Register( "txtU_0_var1",
                typeof( MMMCompr_Result_Stagec_ViewModel.grdSum_GridData_ItemTemplate ),
                new CxvVariableProperty()
                  {
                      DataPath = "@main.Output.SP_SPEED.@x"
                  } );

            public static readonly CxvPropertyDeclaration txtLMTD_0_var1_Property = CxvPropertyDeclaration.Register( "txtLMTD_0_var1",
                typeof( MMMCompr_Result_Stagec_ViewModel.grdSum_GridData_ItemTemplate ),
                new CxvVariableProperty()
                  {
                      DataPath = "@main.Output.SH_SPEED.@x"
                  } );

            /// <summary>
            /// Uses the same path as the index basis, so this column shows the ABVSRG children that
            /// define the rows.
            /// </summary>
            public static readonly CxvPropertyDeclaration txtHtemp_var1_Property = CxvPropertyDeclaration.Register( "txtHtemp_var1",
                typeof( MMMCompr_Result_Stagec_ViewModel.grdSum_GridData_ItemTemplate ),
                new CxvVariableProperty()
                  {
                      DataPath = "@main.Output.ABVSRG.@x"
                  } );

            /// <summary>
            /// Reads the same ABVSRG.@x value as txtHtemp_var1 but sets ExposeAs to Real; it is the
            /// only declaration here that fixes the exposed type.
            /// </summary>
            public static readonly CxvPropertyDeclaration txtZone_2_var1_Property = CxvPropertyDeclaration.Register( "txtZone_2_var1",
                typeof( MMMCompr_Result_Stagec_ViewModel.grdSum_GridData_ItemTemplate ),
                new CxvVariableProperty()
                  {
                      ExposeAs = CxvVariableTypeCode.Real,
                      DataPath = "@main.Output.ABVSRG.@x"
                  } );

            /// <summary>
            /// Like the outer getters, the row getters just forward to GetValue with the matching
            /// declaration. Adding a column needs both a registered declaration and such a getter.
            /// </summary>
            public object txtCtemp_0_var1
            {
                get
                {
                    return GetValue( txtCtemp_0_var1_Property );
                }
            }

            public object txtDuty_0_var1
            {
                get
                {
                    return GetValue( txtDuty_0_var1_Property );
                }
            }

            public object txtU_0_var1
            {
                get
                {
                    return GetValue( txtU_0_var1_Property );
                }
            }

            public object txtLMTD_0_var1
            {
                get
                {
                    return GetValue( txtLMTD_0_var1_Property );
                }
            }

            public object txtHtemp_var1
            {
                get
                {
                    return GetValue( txtHtemp_var1_Property );
                }
            }

            public object txtZone_2_var1
            {
                get
                {
                    return GetValue( txtZone_2_var1_Property );
                }
            }

        }

    }

}
