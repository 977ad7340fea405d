/*
 * View model for a tab page holding five read-only scalars. Each is bound to one node directly
 * under @main.Output with no index, so every value is a single item rather than a per-row vector.
 * Each declaration is registered against this class. It is read back through a getter that returns
 * GetValue's result as object.
 */
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.Blocks.Pump_Compr.MCompr
{

    public class MMMCompr_Result_Summar_ViewModel : MMTabPageViewModel
    {

        /// <summary>
        /// Declarations run from MMLBUText5 down to MMLBUText1. Each name pairs with its own path,
        /// so look up a value by its declaration, not by its position in this list.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMLBUText5_var1_Property = CxvPropertyDeclaration.Register( "MMLBUText5_var1",
            typeof( MMMCompr_Result_Summar_ViewModel ),
            new CxvVariableProperty()
              {
                  DataPath = "@main.Output.QNET"
              } );

        public static readonly CxvPropertyDeclaration MMLBUText4_var1_Property = CxvPropertyDeclaration.Register( "MMLBUText4_var1",
            typeof( MMMCompr_Result_Summar_ViewModel ),
            new CxvVariableProperty()
              {
                  DataPath = "@main.Output.WNET"
              } );

        public static readonly CxvPropertyDeclaration MMLBUText3_var1_Property = CxvPropertyDeclaration.Register( "MMLBUText3_var1",
            typeof( MMMCompr_Result_Summar_ViewModel ),
            new CxvVariableProperty()
              {
                  DataPath = "@main.Output.DUTY_OUT"
              } );

        public static readonly CxvPropertyDeclaration MMLBUText2_var1_Property = CxvPropertyDeclaration.Register( "MMLBUText2_var1",
            typeof( MMMCompr_Result_Summar_ViewModel ),
            new CxvVariableProperty()
              {
                  DataPath = "@main.Output.QCALC2"
              } );

        public static readonly CxvPropertyDeclaration MMLBUText1_var1_Property = CxvPropertyDeclaration.Register( "MMLBUText1_var1",
            typeof( MMMCompr_Result_Summar_ViewModel ),
            new CxvVariableProperty()
              {
                  DataPath = "@main.Output.B_PRES2"
              } );

        /// <summary>
        /// There are no setters: these wrappers only read, and the value's type is left to whatever
        /// GetValue returns.
        /// </summary>
        public object MMLBUText5_var1
        {
            get
            {
                return GetValue( MMLBUText5_var1_Property );
            }
        }

        public object MMLBUText4_var1
        {
            get
            {
                return GetValue( MMLBUText4_var1_Property );
            }
        }

        public object MMLBUText3_var1
        {
            get
            {
                return GetValue( MMLBUText3_var1_Property );
            }
        }

        public object MMLBUText2_var1
        {
            get
            {
                return GetValue( MMLBUText2_var1_Property );
            }
        }

        /// <summary>
        /// Reads B_PRES2 through the last declaration above. Adding a value means registering a new
        /// declaration with typeof this class and writing a matching getter.
        /// </summary>
        public object MMLBUText1_var1
        {
            get
            {
                return GetValue( MMLBUText1_var1_Property );
            }
        }

    }

}
