namespace BelneLia.LanroVex.MMForms.PhysicalProperties.APr_Specifications
{
    using BelneLia.LanroVex.Localization.Properties;
    using BelneLia.CydaRa;
    using BelneLia.CydaRa.CxsViewModel;
    using BelneLia.CydaRa.CxsViewModel.CompositeEvents;
    using BelneLia.LanroVex.MMControls;

    /// <summary>
    /// MMAPr_Pr_Spec_Input ViewModel
    /// </summary>
    public class MMAPr_Pr_Spec_Input_ViewModel
        : MMTabPageViewModel
    {
        /// <summary>
        /// global Property
        /// </summary>
        public static readonly CxvPropertyDeclaration global_Property = CxvPropertyDeclaration.Register("global", typeof(MMAPr_Pr_Spec_Input_ViewModel), new CxvVariableProperty
        {
            DataPath = "@main.CC Nodes.MAIN",
        });

        /// <summary>
        /// Gets the global value.
        /// </summary>
        /// <value>
        /// The global (CxvVariableProperty).
        /// </value>
        public object global
        {
            get
            {
                return this.GetValue(global_Property);
            }
        }


        /// <summary>
        /// choice Property
        /// </summary>
        public static readonly CxvPropertyDeclaration choice_Property = CxvPropertyDeclaration.Register("choice", typeof(MMAPr_Pr_Spec_Input_ViewModel), new CxvParameterProperty
        {
            Parameter = "choice",
        });

        /// <summary>
        /// Gets the choice value.
        /// </summary>
        /// <value>
        /// The choice (CxvParameterProperty).
        /// </value>
        public object choice
        {
            get
            {
                return this.GetValue(choice_Property);
            }
        }


        /// <summary>
        /// entref Property
        /// </summary>
        public static readonly CxvPropertyDeclaration entref_Property = CxvPropertyDeclaration.Register("entref", typeof(MMAPr_Pr_Spec_Input_ViewModel), new CxvVariableProperty
        {
            DataPath = "@main.CC Nodes.ENTREF",
        });

        /// <summary>
        /// Gets the entref value.
        /// </summary>
        /// <value>
        /// The entref (CxvVariableProperty).
        /// </value>
        public object entref
        {
            get
            {
                return this.GetValue(entref_Property);
            }
        }


        /// <summary>
        /// tab0_var Property
        /// </summary>
        public static readonly CxvPropertyDeclaration tab0_var_Property = CxvPropertyDeclaration.Register("tab0_var", typeof(MMAPr_Pr_Spec_Input_ViewModel), new CxvTabItemProperty
        {
            CompleteDataPaths = 
                {
                    "@global",
                },
        });

        /// <summary>
        /// Gets the tab0_var value.
        /// </summary>
        /// <value>
        /// The tab0_var (CxvTabItemProperty).
        /// </value>
        public object tab0_var
        {
            get
            {
                return this.GetValue(tab0_var_Property);
            }
        }


        /// <summary>
        /// tab1_var Property
        /// </summary>
        public static readonly CxvPropertyDeclaration tab1_var_Property = CxvPropertyDeclaration.Register("tab1_var", typeof(MMAPr_Pr_Spec_Input_ViewModel), new CxvTabItemProperty
        {
            EnteredDataPaths = 
                {
                    "@entref",
                },
        });

        /// <summary>
        /// Gets the tab1_var value.
        /// </summary>
        /// <value>
        /// The tab1_var (CxvTabItemProperty).
        /// </value>
        public object tab1_var
        {
            get
            {
                return this.GetValue(tab1_var_Property);
            }
        }

        /// <summary>
        /// Here the base update runs first and the parameters are set after it, on the first update
        /// only, so the base logic does not see them during that pass.
        /// </summary>
        protected override void OnUpdateData()
        {
            base.OnUpdateData();
            if (IsInitialUpdate)
            {
                ResolveUpdateParameter("NotNeedName", "NotNull");
                ResolveUpdateParameter("NotNeedType", "NotNull");
            }
        }
    }
}
