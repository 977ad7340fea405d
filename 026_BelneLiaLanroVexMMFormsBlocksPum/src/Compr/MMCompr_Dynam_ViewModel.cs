/*
 * Exposes three node values and a tab item whose state is derived from them. Each value is
 * registered as a variable bound to a CC Nodes path. The tab declaration refers to these values by
 * their registered names with an "@" prefix, so those names and the tab's path lists must stay in
 * step.
 */
using BelneLia.CydaRa.CxsViewModel;

namespace BelneLia.LanroVex.MMForms.Blocks.Pump_Compr.Compr
{
    public   class MMCompr_Dynam_ViewModel: MMControls.MMTabPageViewModel
    {
      
        public static readonly CxvPropertyDeclaration dyncsh0_Property = CxvPropertyDeclaration.Register(
            "dyncsh0",
            typeof(MMCompr_Dynam_ViewModel),
            new CxvVariableProperty
            {
                DataPath = "@main.CC Nodes.DYNCSH0"
            }
            );

     
        public object dyncsh0
        {
            get
            {
                return GetValue(dyncsh0_Property);
            }
        }
      

        public static readonly CxvPropertyDeclaration ucsh0_Property = CxvPropertyDeclaration.Register(
            "ucsh0",
            typeof(MMCompr_Dynam_ViewModel),
            new CxvVariableProperty
            {
                DataPath = "@main.CC Nodes.UCSH0"
            }
            );


        public object ucsh0
        {
            get
            {
                return GetValue(ucsh0_Property);
            }
        }


        /// <summary>
        /// This value feeds the tab's AccessibleDataPaths through the name dynlock.
        /// </summary>
        public static readonly CxvPropertyDeclaration dynlock_Property = CxvPropertyDeclaration.Register(
               "dynlock",
               typeof(MMCompr_Dynam_ViewModel),
               new CxvVariableProperty
               {
                   DataPath = "@main.CC Nodes.DYNLOCK"
               }
               );


        public object dynlock
        {
            get
            {
                return GetValue(dynlock_Property);
            }
        }
      

        /// <summary>
        /// The tab's complete, accessible and entered states come from dyncsh0, dynlock and ucsh0,
        /// in that order. Renaming any of those registrations requires editing the matching entry
        /// here.
        /// </summary>
        public static readonly CxvPropertyDeclaration tab0_var_Property =
            CxvPropertyDeclaration.Register("tab0_var", typeof(MMCompr_Dynam_ViewModel),
             new CxvTabItemProperty
             {
                 CompleteDataPaths = { "@dyncsh0" },
                 AccessibleDataPaths = { "@dynlock" },
                 EnteredDataPaths = { "@ucsh0" }
             });

        public object tab0_var
        {
            get
            {
                return GetValue(tab0_var_Property);
            }
        }

       
    }
}
