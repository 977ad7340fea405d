/*
 * Defines the bindable values for the route input tab. A variable property is bound to a fixed
 * data path, and a tab-item property lists that variable as "@route", using its registered name.
 * Both are read-only wrappers over GetValue. On the first data update only, an extra update
 * parameter is resolved after the base update.
 */
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;
using BelneLia.Engineering.GridControls;

namespace BelneLia.LanroVex.MMForms.PhysicalProperties.Advanced.Route
{
    public class MMRoutes_Input_ViewModel : MMTabPageViewModel
    {
        
        #region Bindable Properties

        public static readonly CxvPropertyDeclaration route_Property =
           CxvPropertyDeclaration.Register(
               "route", typeof(MMRoutes_Input_ViewModel),
               new CxvVariableProperty()
               { DataPath = "@main.CC Nodes.MAIN" });


        public object route
        {
            get { return GetValue(route_Property); }
        }



        public static readonly CxvPropertyDeclaration tab0_var_Property =
            CxvPropertyDeclaration.Register(
                "tab0_var", typeof(MMRoutes_Input_ViewModel),
                new CxvTabItemProperty()
                { CompleteDataPaths = { "@route" } });


        public object tab0_var
        {
            get { return GetValue(tab0_var_Property); }
        }


#endregion

        protected override void OnUpdateData()
        {
            base.OnUpdateData();
            // The base update always runs first. The extra parameter is resolved only on the
            // initial update, not on later updates.
            if (IsInitialUpdate)
            {
                ResolveUpdateParameter("NotNeedType", "NotNull");
            }
        }



    }

}
