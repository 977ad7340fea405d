namespace BelneLia.LanroVex.MMForms.Blocks.Pump_Compr.MCompr
{
    /// <summary>
    /// The ViewModel class for the user interface
    /// </summary>
    public class MMMCompr_Hcurve_ViewModel : BelneLia.LanroVex.MMControls.MMTabPageViewModel
    {
        /// <summary>
        /// Property Declaration for the corresponding CxParameterProperty.
        /// <para>Parameter:</para>
        /// <para>DUMMY1</para>
        /// </summary>
        public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration dummy1_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("dummy1", typeof(MMMCompr_Hcurve_ViewModel), new BelneLia.CydaRa.CxsViewModel.CxvParameterProperty() {
                Parameter = "dummy1",
        });

        /// <summary>
        /// CxvParameterProperty
        /// <para>Parameter:</para>
        /// <para>DUMMY1</para>
        /// </summary>
        public object dummy1
        {
            // Value of the "dummy1" parameter as resolved for this page. It is read-only here.
            get
            {
                return this.GetValue(MMMCompr_Hcurve_ViewModel.dummy1_Property);
            }
        }

        /// <summary>
        /// Property Declaration for the corresponding CxParameterProperty.
        /// <para>Parameter:</para>
        /// <para>123RES1</para>
        /// </summary>
        public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration _123Res1_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("_123Res1", typeof(MMMCompr_Hcurve_ViewModel), new BelneLia.CydaRa.CxsViewModel.CxvParameterProperty() {
                Parameter = "_123Res1",
        });

        /// <summary>
        /// CxvParameterProperty
        /// <para>Parameter:</para>
        /// <para>123RES1</para>
        /// </summary>
        public object _123Res1
        {
            // Value of the "_123Res1" parameter. The Parameter string must match the name under
            // which the parameter is supplied.
            get
            {
                return this.GetValue(MMMCompr_Hcurve_ViewModel._123Res1_Property);
            }
        }

        /// <summary>
        /// Property Declaration for the corresponding CxParameterProperty.
        /// <para>Parameter:</para>
        /// <para>123RES2</para>
        /// </summary>
        public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration _123Res2_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("_123Res2", typeof(MMMCompr_Hcurve_ViewModel), new BelneLia.CydaRa.CxsViewModel.CxvParameterProperty() {
                Parameter = "_123Res2",
        });

        /// <summary>
        /// CxvParameterProperty
        /// <para>Parameter:</para>
        /// <para>123RES2</para>
        /// </summary>
        public object _123Res2
        {
            get
            {
                return this.GetValue(MMMCompr_Hcurve_ViewModel._123Res2_Property);
            }
        }

        /// <summary>
        /// Property Declaration for the corresponding CxParameterProperty.
        /// <para>Parameter:</para>
        /// <para>123RES3</para>
        /// </summary>
        public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration _123Res3_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("_123Res3", typeof(MMMCompr_Hcurve_ViewModel), new BelneLia.CydaRa.CxsViewModel.CxvParameterProperty() {
                Parameter = "_123Res3",
        });

        /// <summary>
        /// CxvParameterProperty
        /// <para>Parameter:</para>
        /// <para>123RES3</para>
        /// </summary>
        public object _123Res3
        {
            get
            {
                return this.GetValue(MMMCompr_Hcurve_ViewModel._123Res3_Property);
            }
        }

        /// <summary>
        /// Property Declaration for the corresponding CxParameterProperty.
        /// <para>Parameter:</para>
        /// <para>123POUT</para>
        /// </summary>
        public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration _123POUT_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("_123POUT", typeof(MMMCompr_Hcurve_ViewModel), new BelneLia.CydaRa.CxsViewModel.CxvParameterProperty() {
                Parameter = "_123POUT",
        });

        /// <summary>
        /// CxvParameterProperty
        /// <para>Parameter:</para>
        /// <para>123POUT</para>
        /// </summary>
        public object _123POUT
        {
            // Value of the "_123POUT" parameter. It is read-only.
            get
            {
                return this.GetValue(MMMCompr_Hcurve_ViewModel._123POUT_Property);
            }
        }

        /// <summary>
        /// Property Declaration for the corresponding CxParameterProperty.
        /// <para>Parameter:</para>
        /// <para>123ROW</para>
        /// </summary>
        public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration _123ROW_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("_123ROW", typeof(MMMCompr_Hcurve_ViewModel), new BelneLia.CydaRa.CxsViewModel.CxvParameterProperty() {
                Parameter = "_123ROW",
        });

        /// <summary>
        /// CxvParameterProperty
        /// <para>Parameter:</para>
        /// <para>123ROW</para>
        /// </summary>
        public object _123ROW
        {
            get
            {
                return this.GetValue(MMMCompr_Hcurve_ViewModel._123ROW_Property);
            }
        }

        /// <summary>
        /// Property Declaration for the corresponding CxParameterProperty.
        /// <para>Parameter:</para>
        /// <para>123CCIC</para>
        /// </summary>
        public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration _123CCIC_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("_123CCIC", typeof(MMMCompr_Hcurve_ViewModel), new BelneLia.CydaRa.CxsViewModel.CxvParameterProperty() {
                Parameter = "_123CCIC",
        });

        /// <summary>
        /// CxvParameterProperty
        /// <para>Parameter:</para>
        /// <para>123CCIC</para>
        /// </summary>
        public object _123CCIC
        {
            get
            {
                return this.GetValue(MMMCompr_Hcurve_ViewModel._123CCIC_Property);
            }
        }

        /// <summary>
        /// Property Declaration for the corresponding CxParameterProperty.
        /// <para>Parameter:</para>
        /// <para>123CCNP</para>
        /// </summary>
        public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration _123CCNP_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("_123CCNP", typeof(MMMCompr_Hcurve_ViewModel), new BelneLia.CydaRa.CxsViewModel.CxvParameterProperty() {
                Parameter = "_123CCNP",
        });

        /// <summary>
        /// CxvParameterProperty
        /// <para>Parameter:</para>
        /// <para>123CCNP</para>
        /// </summary>
        public object _123CCNP
        {
            get
            {
                return this.GetValue(MMMCompr_Hcurve_ViewModel._123CCNP_Property);
            }
        }

        /// <summary>
        /// Property Declaration for the corresponding CxParameterProperty.
        /// <para>Parameter:</para>
        /// <para>123CCLS</para>
        /// </summary>
        public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration _123CCLS_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("_123CCLS", typeof(MMMCompr_Hcurve_ViewModel), new BelneLia.CydaRa.CxsViewModel.CxvParameterProperty() {
                Parameter = "_123CCLS",
        });

        /// <summary>
        /// CxvParameterProperty
        /// <para>Parameter:</para>
        /// <para>123CCLS</para>
        /// </summary>
        public object _123CCLS
        {
            get
            {
                return this.GetValue(MMMCompr_Hcurve_ViewModel._123CCLS_Property);
            }
        }

        /// <summary>
        /// Property Declaration for the corresponding CxParameterProperty.
        /// <para>Parameter:</para>
        /// <para>DUMMY2</para>
        /// </summary>
        public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration dummy2_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("dummy2", typeof(MMMCompr_Hcurve_ViewModel), new BelneLia.CydaRa.CxsViewModel.CxvParameterProperty() {
                Parameter = "dummy2",
        });

        /// <summary>
        /// CxvParameterProperty
        /// <para>Parameter:</para>
        /// <para>DUMMY2</para>
        /// </summary>
        public object dummy2
        {
            get
            {
                return this.GetValue(MMMCompr_Hcurve_ViewModel.dummy2_Property);
            }
        }

        /// <summary>
        /// Property Declaration for the corresponding CxVariableProperty.
        /// <para>Property path:</para>
        /// <para>@main.CC Nodes.ENTHCSET.@id</para>
        /// </summary>
        public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration ENTHCSET_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("ENTHCSET", typeof(MMMCompr_Hcurve_ViewModel), new BelneLia.CydaRa.CxsViewModel.CxvVariableProperty() {
                DataPath = "@main.CC Nodes.ENTHCSET.@id",
        });

        /// <summary>
        /// CxvVariableProperty
        /// <para>Property path:</para>
        /// <para>@main.CC Nodes.ENTHCSET.@id</para>
        /// </summary>
        public object ENTHCSET
        {
            // Read-only view of the id of @main.CC Nodes.ENTHCSET. tab0_var uses it as the
            // entered-data path.
            get
            {
                return this.GetValue(MMMCompr_Hcurve_ViewModel.ENTHCSET_Property);
            }
        }

        /// <summary>
        /// Property Declaration for the corresponding CxVariableProperty.
        /// <para>Property path:</para>
        /// <para>@main.CC Nodes.ENTHCADD.@id</para>
        /// </summary>
        public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration ENTHCADD_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("ENTHCADD", typeof(MMMCompr_Hcurve_ViewModel), new BelneLia.CydaRa.CxsViewModel.CxvVariableProperty() {
                DataPath = "@main.CC Nodes.ENTHCADD.@id",
        });

        /// <summary>
        /// CxvVariableProperty
        /// <para>Property path:</para>
        /// <para>@main.CC Nodes.ENTHCADD.@id</para>
        /// </summary>
        public object ENTHCADD
        {
            // Read-only view of the id of @main.CC Nodes.ENTHCADD. It is the only path that
            // decides whether tab1 counts as entered.
            get
            {
                return this.GetValue(MMMCompr_Hcurve_ViewModel.ENTHCADD_Property);
            }
        }

        /// <summary>
        /// Property Declaration for the corresponding CxVariableProperty.
        /// <para>Property path:</para>
        /// <para>@main.CC Nodes.COMPOBJ.@id</para>
        /// </summary>
        public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration COMPOBJ_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("COMPOBJ", typeof(MMMCompr_Hcurve_ViewModel), new BelneLia.CydaRa.CxsViewModel.CxvVariableProperty() {
                DataPath = "@main.CC Nodes.COMPOBJ.@id",
        });

        /// <summary>
        /// CxvVariableProperty
        /// <para>Property path:</para>
        /// <para>@main.CC Nodes.COMPOBJ.@id</para>
        /// </summary>
        public object COMPOBJ
        {
            // Read-only view of the id of @main.CC Nodes.COMPOBJ. It is the path that marks tab0
            // complete.
            get
            {
                return this.GetValue(MMMCompr_Hcurve_ViewModel.COMPOBJ_Property);
            }
        }

        /// <summary>
        /// Property Declaration for the corresponding CxParameterProperty.
        /// <para>Parameter:</para>
        /// <para>123PROPRES</para>
        /// </summary>
        public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration _123PropRes_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("_123PropRes", typeof(MMMCompr_Hcurve_ViewModel), new BelneLia.CydaRa.CxsViewModel.CxvParameterProperty() {
                Parameter = "_123PropRes",
        });

        /// <summary>
        /// CxvParameterProperty
        /// <para>Parameter:</para>
        /// <para>123PROPRES</para>
        /// </summary>
        public object _123PropRes
        {
            get
            {
                return this.GetValue(MMMCompr_Hcurve_ViewModel._123PropRes_Property);
            }
        }

        /// <summary>
        /// Property Declaration for the corresponding CxVariableProperty.
        /// <para>Property path:</para>
        /// <para>@main.Output.Prop Data.HCURVE.@id</para>
        /// </summary>
        public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration result1_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("result1", typeof(MMMCompr_Hcurve_ViewModel), new BelneLia.CydaRa.CxsViewModel.CxvVariableProperty() {
                DataPath = "@main.Output.Prop Data.HCURVE.@id",
        });

        /// <summary>
        /// CxvVariableProperty
        /// <para>Property path:</para>
        /// <para>@main.Output.Prop Data.HCURVE.@id</para>
        /// </summary>
        public object result1
        {
            // Read-only view of the id of @main.Output.Prop Data.HCURVE. tab2 is reachable only
            // through this output path.
            get
            {
                return this.GetValue(MMMCompr_Hcurve_ViewModel.result1_Property);
            }
        }

        /// <summary>
        /// Property Declaration for the corresponding CxTabItemProperty.
        /// <para>Property path:</para>
        /// <para>tab0_var</para>
        /// </summary>
        public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration tab0_var_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("tab0_var", typeof(MMMCompr_Hcurve_ViewModel), new BelneLia.CydaRa.CxsViewModel.CxvTabItemProperty() {
                CompleteDataPaths = {"@COMPOBJ"},
                EnteredDataPaths = {"@ENTHCSET"},
        });

        /// <summary>
        /// CxvTabItemProperty
        /// <para>Property path:</para>
        /// <para>tab0_var</para>
        /// </summary>
        public object tab0_var
        {
            // Tab state comes from other registered properties by name: "@COMPOBJ" for complete
            // and "@ENTHCSET" for entered. Renaming either registration requires changing these
            // strings.
            get
            {
                return this.GetValue(MMMCompr_Hcurve_ViewModel.tab0_var_Property);
            }
        }

        /// <summary>
        /// Property Declaration for the corresponding CxTabItemProperty.
        /// <para>Property path:</para>
        /// <para>tab1_var</para>
        /// </summary>
        public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration tab1_var_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("tab1_var", typeof(MMMCompr_Hcurve_ViewModel), new BelneLia.CydaRa.CxsViewModel.CxvTabItemProperty() {
                EnteredDataPaths = {"@ENTHCADD"},
        });

        /// <summary>
        /// CxvTabItemProperty
        /// <para>Property path:</para>
        /// <para>tab1_var</para>
        /// </summary>
        public object tab1_var
        {
            // tab1 declares only an entered path. It has no complete or accessible path of its
            // own.
            get
            {
                return this.GetValue(MMMCompr_Hcurve_ViewModel.tab1_var_Property);
            }
        }

        /// <summary>
        /// Property Declaration for the corresponding CxTabItemProperty.
        /// <para>Property path:</para>
        /// <para>tab2_var</para>
        /// </summary>
        public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration tab2_var_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("tab2_var", typeof(MMMCompr_Hcurve_ViewModel), new BelneLia.CydaRa.CxsViewModel.CxvTabItemProperty() {
                AccessibleDataPaths = {"@result1"},
        });

        /// <summary>
        /// CxvTabItemProperty
        /// <para>Property path:</para>
        /// <para>tab2_var</para>
        /// </summary>
        public object tab2_var
        {
            // tab2 declares only an accessible path, tied to result1, the HCURVE output id.
            get
            {
                return this.GetValue(MMMCompr_Hcurve_ViewModel.tab2_var_Property);
            }
        }

        /// <summary>
        /// On the first update, local parameter names are mapped to the values the enthalpy-curve
        /// forms use. Later updates skip the mapping and only run the base update.
        /// </summary>
        protected override void OnUpdateData()
        {
            // The mapping is done once. Repeating it on every update would resolve the same names
            // again each time.
            if (this.IsInitialUpdate)
            {
                // Each call pairs a local parameter name with its value. For example, "_123Npoint"
                // resolves to "NPOINTS".
                this.ResolveUpdateParameter("_123Indvar", "INDEP_VAR");
                this.ResolveUpdateParameter("_123Npoint", "NPOINTS");
                this.ResolveUpdateParameter("_123Incr", "INCR");
                this.ResolveUpdateParameter("_123List", "LISTS");
                this.ResolveUpdateParameter("_123Presprofile", "PRES_PROFILE");
                this.ResolveUpdateParameter("_123Presdrop", "PDROPS");
                this.ResolveUpdateParameter("_123Optrg", "OPT_RANGE");
                this.ResolveUpdateParameter("_123Results", "HCURVE");
                // The stage number is the literal "1", not a data path, so this page always
                // resolves stage 1.
                this.ResolveUpdateParameter("_StageNum", "1");
            }
            // Runs after the parameters are resolved, so the initial base update already has them.
            base.OnUpdateData();
        }
    }
}
