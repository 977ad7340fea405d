/*
 * Exposes result values for the heater results template and groups them into three tab items. Five
 * values are read from @main.Output paths, one comes from a parameter, and three tab entries list
 * which of those values each tab may reach. Tab entries refer to the other values by their
 * registered names prefixed with @, so the name strings and these lists must stay in step. Each
 * getter hands its static declaration to the inherited GetValue and returns an untyped object.
 */
using BelneLia.CydaRa.CxsViewModel;

using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.Blocks.Flash_HX.Heater
{
    public class MMHeater_Result_ViewModel : MMTabPageViewModel
    {

        #region Children

        public object bal1
        {
            get
            {
                // The result type depends on what GetValue returns for this declaration, so
                // callers receive a plain object.
                return this.GetValue(bal1_Property);
            }
        }

        public object test
        {
            get
            {
                return this.GetValue(test_Property);
            }
        }

        public object phaseq
        {
            get
            {
                return this.GetValue(phaseq_Property);
            }
        }
        public object phaseq2
        {
            get
            {
                return this.GetValue(phaseq2_Property);
            }
        }

        public object utlusage
        {
            get
            {
                return this.GetValue(utlusage_Property);
            }
        }

        public object tab1_var
        {
            get
            {
                return this.GetValue(tab1_var_Property);
            }
        }

        public object tab2_var
        {
            get
            {
                return this.GetValue(tab2_var_Property);
            }
        }

        public object tab3_var
        {
            get
            {
                return this.GetValue(tab3_var_Property);
            }
        }

        #endregion


        #region  Binding Properties

        public static readonly CxvPropertyDeclaration bal1_Property = CxvPropertyDeclaration.Register("bal1", typeof(MMHeater_Result_ViewModel), new CxvVariableProperty()
        {
           DataPath = "@main.Output.BAL_MOLI_TFL"
        });

        public static readonly CxvPropertyDeclaration test_Property = CxvPropertyDeclaration.Register("test", typeof(MMHeater_Result_ViewModel), new CxvParameterProperty()
        {
           Parameter = "test"
        });

        public static readonly CxvPropertyDeclaration phaseq_Property = CxvPropertyDeclaration.Register("phaseq", typeof(MMHeater_Result_ViewModel), new CxvVariableProperty()
        {
           DataPath = "@main.Output.F"
        });

        public static readonly CxvPropertyDeclaration phaseq2_Property = CxvPropertyDeclaration.Register("phaseq2", typeof(MMHeater_Result_ViewModel), new CxvVariableProperty()
        {
           DataPath = "@main.Output.F2"
        });

        public static readonly CxvPropertyDeclaration utlusage_Property = CxvPropertyDeclaration.Register("utlusage", typeof(MMHeater_Result_ViewModel), new CxvVariableProperty()
        {
           DataPath = "@main.Output.UTL_USAGE"
        });

        /// <summary>
        /// AccessibleDataPaths is filled with a collection initializer without new, which calls Add
        /// on the collection the property already holds. Each string is @ followed by a name
        /// registered above, such as bal1.
        /// </summary>
        public static readonly CxvPropertyDeclaration tab1_var_Property = CxvPropertyDeclaration.Register("tab1_var", typeof(MMHeater_Result_ViewModel), new CxvTabItemProperty
        {
          AccessibleDataPaths= {"@bal1"}
        });

        public static readonly CxvPropertyDeclaration tab2_var_Property = CxvPropertyDeclaration.Register("tab2_var", typeof(MMHeater_Result_ViewModel), new CxvTabItemProperty
        {
          AccessibleDataPaths= {"@phaseq","@phaseq2"}
        });

        public static readonly CxvPropertyDeclaration tab3_var_Property = CxvPropertyDeclaration.Register("tab3_var", typeof(MMHeater_Result_ViewModel), new CxvTabItemProperty
        {
          AccessibleDataPaths= {"@utlusage"}
        });
        #endregion

    }
}
