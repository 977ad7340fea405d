/*
 * View model for a packing-parameter tab that maps five input values to page controls. Its static
 * constructor registers each property once with a data path under @main.Input, and the instance
 * getters return those values through GetValue. Four of the five share one enable condition node,
 * so they are enabled or disabled together, while the void fraction input declares no condition.
 */
using BelneLia.LanroVex.MMControls;
using System.Windows;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMForms.Blocks.Radfrac;

namespace BelneLia.LanroVex.MMForms.Blocks.Radfrac
{
    public class MMRadfrac_Paksiz_Stichl_ViewModel : MMTabPageViewModel
    {
        public static readonly CxvPropertyDeclaration lbtuPS_VOIDFR_var1_Property;
        public static readonly CxvPropertyDeclaration lbtuPS_SPAREA_var1_Property;
        public static readonly CxvPropertyDeclaration txtPS_STICH1_var1_Property;
        public static readonly CxvPropertyDeclaration txtPS_STICH3_var1_Property;
        public static readonly CxvPropertyDeclaration txtPS_STICH2_var1_Property;

        /// <summary>
        /// Each getter returns the raw value as object and reads only its own declaration; all five
        /// follow this pattern.
        /// </summary>
        public object lbtuPS_VOIDFR_var1
        {
            get
            {
                return GetValue(lbtuPS_VOIDFR_var1_Property);
            }
        }

        public object lbtuPS_SPAREA_var1
        {
            get
            {
                return GetValue(lbtuPS_SPAREA_var1_Property);
            }
        }

        public object txtPS_STICH1_var1
        {
            get
            {
                return GetValue(txtPS_STICH1_var1_Property);
            }
        }

        public object txtPS_STICH3_var1
        {
            get
            {
                return GetValue(txtPS_STICH3_var1_Property);
            }
        }

        public object txtPS_STICH2_var1
        {
            get
            {
                return GetValue(txtPS_STICH2_var1_Property);
            }
        }

        public MMRadfrac_Paksiz_Stichl_ViewModel()
        {
        }

        /// <summary>
        /// Runs once before the type is first used, so every declaration is assigned before a
        /// getter can read it.
        /// </summary>
        static MMRadfrac_Paksiz_Stichl_ViewModel()
        {
            // Void fraction is the only input here registered without IsEnabledCondition.
            lbtuPS_VOIDFR_var1_Property = CxvPropertyDeclaration.Register("lbtuPS_VOIDFR_var1", typeof(MMRadfrac_Paksiz_Stichl_ViewModel), new CxvVariableProperty
            {
                DataPath = "@main.Input.PS_VOIDFR.@id"
            });

            // The specific area and the three text inputs each build their own CxvLogicalTest, but
            // all point at the same PSSECRET node, so a change in that node affects all four at
            // once.
            lbtuPS_SPAREA_var1_Property = CxvPropertyDeclaration.Register("lbtuPS_SPAREA_var1", typeof(MMRadfrac_Paksiz_Stichl_ViewModel), new CxvVariableProperty
            {
                DataPath = "@main.Input.PS_SPAREA.@id",
                IsEnabledCondition = new CxvLogicalTest { DataPath = "@main.CC Nodes.PSSECRET.@id" }
            });

            txtPS_STICH1_var1_Property = CxvPropertyDeclaration.Register("txtPS_STICH1_var1", typeof(MMRadfrac_Paksiz_Stichl_ViewModel), new CxvVariableProperty
            {
                DataPath = "@main.Input.PS_STICH1.@id",
                IsEnabledCondition = new CxvLogicalTest { DataPath = "@main.CC Nodes.PSSECRET.@id" }
            });

            txtPS_STICH3_var1_Property = CxvPropertyDeclaration.Register("txtPS_STICH3_var1", typeof(MMRadfrac_Paksiz_Stichl_ViewModel), new CxvVariableProperty
            {
                DataPath = "@main.Input.PS_STICH3.@id",
                IsEnabledCondition = new CxvLogicalTest { DataPath = "@main.CC Nodes.PSSECRET.@id" }
            });

            txtPS_STICH2_var1_Property = CxvPropertyDeclaration.Register("txtPS_STICH2_var1", typeof(MMRadfrac_Paksiz_Stichl_ViewModel), new CxvVariableProperty
            {
                DataPath = "@main.Input.PS_STICH2.@id",
                IsEnabledCondition = new CxvLogicalTest { DataPath = "@main.CC Nodes.PSSECRET.@id" }
            });
        }
    }
}
