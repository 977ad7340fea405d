/*
 * Declares the view model for a tab page with three read-only properties, each read through
 * GetValue and its registered declaration. Two are variable properties tied to data paths. The
 * third is a tab item property that refers to the other two by their registered names.
 */
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.Blocks.Pump_Compr.Compr
{
    public class MMcompr_subrou_ViewModel : MMTabPageViewModel
    {


        public static readonly CxvPropertyDeclaration auser_Property = CxvPropertyDeclaration.Register("auser", typeof(MMcompr_subrou_ViewModel),
                                                new CxvVariableProperty()
                                                {
                                                    DataPath = "@main.CC Nodes.USERS"
                                                });

        public object auser => GetValue(auser_Property);


        public static readonly CxvPropertyDeclaration cuser_Property = CxvPropertyDeclaration.Register("cuser", typeof(MMcompr_subrou_ViewModel),
                                                new CxvVariableProperty()
                                                {
                                                    DataPath = "@main.CC Nodes.SUCM"
                                                });

        public object cuser => GetValue(cuser_Property);


        /// <summary>
        /// The tab item's complete and accessible paths are given through the other two properties,
        /// not as direct data paths.
        /// </summary>
        public static readonly CxvPropertyDeclaration tab0_var_Property = CxvPropertyDeclaration.Register("tab0_var", typeof(MMcompr_subrou_ViewModel),
                                                new CxvTabItemProperty()
                                                {
                                                    CompleteDataPaths = { "@cuser" },
                                                    AccessibleDataPaths = { "@auser" }
                                                });


        public object tab0_var => GetValue(tab0_var_Property);
    }
}
