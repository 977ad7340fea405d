/*
 * A tab-page view model that registers three view model properties and reads each through
 * GetValue. Two are variables bound to the MAIN and ENTSELE nodes under "@main.CC Nodes". The
 * third, tab0_var, is a tab item whose complete and entered paths refer back to those two by name.
 * OnUpdateData runs the base update first. On the initial update only, it then calls
 * ResolveUpdateParameter with two fixed strings.
 */
namespace BelneLia.LanroVex.MMForms.PhysicalProperties.Advanced.User_Props
{
    using BelneLia.CydaRa.CxsViewModel;
    using BelneLia.LanroVex.MMControls;
    
    /// <summary>
    /// A view model providing access to state members exposed by the '[com_prefix]MMUserParameter_In' page
    /// </summary>
    public class MMUserParameter_In_ViewModel : MMTabPageViewModel
    {
        #region "CxvPropertyDeclaration"
        
        /// <summary>
        /// Declares the 'global' view model property.
        /// </summary>
        public static readonly CxvPropertyDeclaration global_Property = CxvPropertyDeclaration.Register("global", typeof(MMUserParameter_In_ViewModel), new CxvVariableProperty {
                    DataPath = "@main.CC Nodes.MAIN",
                });
        
        public static readonly CxvPropertyDeclaration entsele_Property = CxvPropertyDeclaration.Register("entsele", typeof(MMUserParameter_In_ViewModel), new CxvVariableProperty {
                    DataPath = "@main.CC Nodes.ENTSELE",
                });
        
        public static readonly CxvPropertyDeclaration tab0_var_Property = CxvPropertyDeclaration.Register("tab0_var", typeof(MMUserParameter_In_ViewModel), new CxvTabItemProperty {
                    CompleteDataPaths = {
                        "@global",
                    },
                    EnteredDataPaths = {
                        "@entsele",
                    },
                });
        #endregion
        
        #region "Accessors"
        /// <summary>
        /// The @ lets the C# keyword global serve as the property name, matching the "global"
        /// registration.
        /// </summary>
        public object @global
        {
            get
            {
                return GetValue(global_Property);
            }
        }
        
        public object entsele
        {
            get
            {
                return GetValue(entsele_Property);
            }
        }
        
        public object tab0_var
        {
            get
            {
                return GetValue(tab0_var_Property);
            }
        }
        #endregion

        /// <summary>
        /// Called when [update data].
        /// </summary>
        protected override void OnUpdateData()
        {
            base.OnUpdateData();
            // Runs only on the first update, after the base class has done its own update.
            if (IsInitialUpdate)
            {
                ResolveUpdateParameter("NotNeedType", "NotNull");
            }
        }
    }
}
