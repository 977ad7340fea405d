/*
 * Declares a tab-page view model with two read-only values, each bound by data path to a node
 * under "@main", and a tab item property that names those two values as its complete and
 * accessible data paths.
 */
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.Blocks.Pump_Compr.MCompr
{
    public class MMMCompr_Subrou_ViewModel : MMTabPageViewModel
    {
        /// <summary>
        /// Getters only read through GetValue with the static declarations below, so values stay
        /// untyped objects.
        /// </summary>
        public object USERS { get { return GetValue(USERS_Property); } }
        public object SUCM { get { return GetValue(SUCM_Property); } }
        public object tab0_var { get { return GetValue(tab0_var_Property); } }

        public MMMCompr_Subrou_ViewModel() : base()
        {
        }

        public static readonly CxvPropertyDeclaration USERS_Property = CxvPropertyDeclaration.Register(nameof(USERS), typeof(MMMCompr_Subrou_ViewModel), new CxvVariableProperty
            {
                DataPath = "@main.CC Nodes.USERS",
            }
        );
        public static readonly CxvPropertyDeclaration SUCM_Property = CxvPropertyDeclaration.Register(nameof(SUCM), typeof(MMMCompr_Subrou_ViewModel), new CxvVariableProperty
            {
                DataPath = "@main.CC Nodes.SUCM",
            }
        );
        /// <summary>
        /// Lists SUCM among complete data paths and USERS among accessible ones, each written with
        /// an "@" prefix.
        /// </summary>
        public static readonly CxvPropertyDeclaration tab0_var_Property = CxvPropertyDeclaration.Register(nameof(tab0_var), typeof(MMMCompr_Subrou_ViewModel), new CxvTabItemProperty
            {
                CompleteDataPaths = { "@SUCM" },
                AccessibleDataPaths = { "@USERS" },
            }
        );
    }
}
