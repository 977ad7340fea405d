namespace BelneLia.LanroVex.MMForms.Blocks.Petrofrac
{
    using System.Windows;
    using System.Windows.Controls;
    
    using BelneLia.LanroVex.MMControls;
    using BelneLia.LanroVex.MMControls.CompositeEvents;
    using BelneLia.CydaRa.CxsViewModel;
    using BelneLia.CydaRa;
    
    using M = BelneLia.LanroVex.Localization.Properties.Resources;
    
    /// <summary>
    /// Utility class that provides access to the child data through properties.
    /// </summary>
    public class MMPetrofrac_RebHcu_ViewModel : MMTabPageViewModel
    {
        /// <summary>
        /// Identifies the dummy1 dependency property.
        /// </summary>
        public static readonly CxvPropertyDeclaration dummy1_Property = CxvPropertyDeclaration.Register(
            "dummy1"
            , typeof(MMPetrofrac_RebHcu_ViewModel)
            , new CxvParameterProperty()
            {
                Parameter="dummy1"
            }
        );
        
        /// <summary>
        /// Gets the dummy1 value.
        /// </summary>
        public object dummy1 
        {
            // Parameter properties such as this one take their value from the form's parameters,
            // not from the data tree.
            get { return GetValue(dummy1_Property); }
        }
        
        /// <summary>
        /// Identifies the _123Res1 dependency property.
        /// </summary>
        public static readonly CxvPropertyDeclaration _123Res1_Property = CxvPropertyDeclaration.Register(
            "_123Res1"
            , typeof(MMPetrofrac_RebHcu_ViewModel)
            , new CxvParameterProperty()
            {
                Parameter="_123Res1"
            }
        );
        
        /// <summary>
        /// Gets the _123Res1 value.
        /// </summary>
        public object _123Res1 
        {
            get { return GetValue(_123Res1_Property); }
        }
        
        /// <summary>
        /// Identifies the _123Res2 dependency property.
        /// </summary>
        public static readonly CxvPropertyDeclaration _123Res2_Property = CxvPropertyDeclaration.Register(
            "_123Res2"
            , typeof(MMPetrofrac_RebHcu_ViewModel)
            , new CxvParameterProperty()
            {
                Parameter="_123Res2"
            }
        );
        
        /// <summary>
        /// Gets the _123Res2 value.
        /// </summary>
        public object _123Res2 
        {
            get { return GetValue(_123Res2_Property); }
        }
        
        /// <summary>
        /// Identifies the _123Res3 dependency property.
        /// </summary>
        public static readonly CxvPropertyDeclaration _123Res3_Property = CxvPropertyDeclaration.Register(
            "_123Res3"
            , typeof(MMPetrofrac_RebHcu_ViewModel)
            , new CxvParameterProperty()
            {
                Parameter="_123Res3"
            }
        );
        
        /// <summary>
        /// Gets the _123Res3 value.
        /// </summary>
        public object _123Res3 
        {
            get { return GetValue(_123Res3_Property); }
        }
        
        /// <summary>
        /// Identifies the _123POUT dependency property.
        /// </summary>
        public static readonly CxvPropertyDeclaration _123POUT_Property = CxvPropertyDeclaration.Register(
            "_123POUT"
            , typeof(MMPetrofrac_RebHcu_ViewModel)
            , new CxvParameterProperty()
            {
                Parameter="_123POUT"
            }
        );
        
        /// <summary>
        /// Gets the _123POUT value.
        /// </summary>
        public object _123POUT 
        {
            get { return GetValue(_123POUT_Property); }
        }
        
        /// <summary>
        /// Identifies the _123ROW dependency property.
        /// </summary>
        public static readonly CxvPropertyDeclaration _123ROW_Property = CxvPropertyDeclaration.Register(
            "_123ROW"
            , typeof(MMPetrofrac_RebHcu_ViewModel)
            , new CxvParameterProperty()
            {
                Parameter="_123ROW"
            }
        );
        
        /// <summary>
        /// Gets the _123ROW value.
        /// </summary>
        public object _123ROW 
        {
            get { return GetValue(_123ROW_Property); }
        }
        
        /// <summary>
        /// Identifies the _123CCIC dependency property.
        /// </summary>
        public static readonly CxvPropertyDeclaration _123CCIC_Property = CxvPropertyDeclaration.Register(
            "_123CCIC"
            , typeof(MMPetrofrac_RebHcu_ViewModel)
            , new CxvParameterProperty()
            {
                Parameter="_123CCIC"
            }
        );
        
        /// <summary>
        /// Gets the _123CCIC value.
        /// </summary>
        public object _123CCIC 
        {
            get { return GetValue(_123CCIC_Property); }
        }
        
        /// <summary>
        /// Identifies the _123CCNP dependency property.
        /// </summary>
        public static readonly CxvPropertyDeclaration _123CCNP_Property = CxvPropertyDeclaration.Register(
            "_123CCNP"
            , typeof(MMPetrofrac_RebHcu_ViewModel)
            , new CxvParameterProperty()
            {
                Parameter="_123CCNP"
            }
        );
        
        /// <summary>
        /// Gets the _123CCNP value.
        /// </summary>
        public object _123CCNP 
        {
            get { return GetValue(_123CCNP_Property); }
        }
        
        /// <summary>
        /// Identifies the _123CCLS dependency property.
        /// </summary>
        public static readonly CxvPropertyDeclaration _123CCLS_Property = CxvPropertyDeclaration.Register(
            "_123CCLS"
            , typeof(MMPetrofrac_RebHcu_ViewModel)
            , new CxvParameterProperty()
            {
                Parameter="_123CCLS"
            }
        );
        
        /// <summary>
        /// Gets the _123CCLS value.
        /// </summary>
        public object _123CCLS 
        {
            // The parameters with the _123 prefix are only read here. Of them, only _123PropRes
            // and _123ROW are resolved by this class, in OnUpdateData.
            get { return GetValue(_123CCLS_Property); }
        }
        
        /// <summary>
        /// Identifies the RHCV2 dependency property.
        /// </summary>
        public static readonly CxvPropertyDeclaration RHCV2_Property = CxvPropertyDeclaration.Register(
            "RHCV2"
            , typeof(MMPetrofrac_RebHcu_ViewModel)
            , new CxvVariableProperty()
            {
                DataPath="@main.CC Nodes.RHCV2"
            }
        );
        
        /// <summary>
        /// Gets the RHCV2 value.
        /// </summary>
        public object RHCV2 
        {
            // This binds the RHCV2 node itself, while RHCV and the UENTRH nodes bind their "@id".
            // Tab 0 lists both RHCV and RHCV2 as paths that must be complete.
            get { return GetValue(RHCV2_Property); }
        }
        
        /// <summary>
        /// Identifies the RHCV dependency property.
        /// </summary>
        public static readonly CxvPropertyDeclaration RHCV_Property = CxvPropertyDeclaration.Register(
            "RHCV"
            , typeof(MMPetrofrac_RebHcu_ViewModel)
            , new CxvVariableProperty()
            {
                DataPath="@main.CC Nodes.RHCV.@id"
            }
        );
        
        /// <summary>
        /// Gets the RHCV value.
        /// </summary>
        public object RHCV 
        {
            // Bound by "@id", so tab 0's completeness check is against the node RHCV points to.
            get { return GetValue(RHCV_Property); }
        }
        
        /// <summary>
        /// Identifies the UENTRHSET dependency property.
        /// </summary>
        public static readonly CxvPropertyDeclaration UENTRHSET_Property = CxvPropertyDeclaration.Register(
            "UENTRHSET"
            , typeof(MMPetrofrac_RebHcu_ViewModel)
            , new CxvVariableProperty()
            {
                DataPath="@main.CC Nodes.UENTRHSET.@id"
            }
        );
        
        /// <summary>
        /// Gets the UENTRHSET value.
        /// </summary>
        public object UENTRHSET 
        {
            // Tab 0 counts as entered when this node has input. Tab 1 uses UENTRHADD the same way.
            get { return GetValue(UENTRHSET_Property); }
        }
        
        /// <summary>
        /// Identifies the UENTRHADD dependency property.
        /// </summary>
        public static readonly CxvPropertyDeclaration UENTRHADD_Property = CxvPropertyDeclaration.Register(
            "UENTRHADD"
            , typeof(MMPetrofrac_RebHcu_ViewModel)
            , new CxvVariableProperty()
            {
                DataPath="@main.CC Nodes.UENTRHADD.@id"
            }
        );
        
        /// <summary>
        /// Gets the UENTRHADD value.
        /// </summary>
        public object UENTRHADD 
        {
            get { return GetValue(UENTRHADD_Property); }
        }
        
        /// <summary>
        /// Identifies the _123PropRes dependency property.
        /// </summary>
        public static readonly CxvPropertyDeclaration _123PropRes_Property = CxvPropertyDeclaration.Register(
            "_123PropRes"
            , typeof(MMPetrofrac_RebHcu_ViewModel)
            , new CxvParameterProperty()
            {
                Parameter="_123PropRes"
            }
        );
        
        /// <summary>
        /// Gets the _123PropRes value.
        /// </summary>
        public object _123PropRes 
        {
            get { return GetValue(_123PropRes_Property); }
        }
        
        /// <summary>
        /// Identifies the HCURVE dependency property.
        /// </summary>
        public static readonly CxvPropertyDeclaration HCURVE_Property = CxvPropertyDeclaration.Register(
            "HCURVE"
            , typeof(MMPetrofrac_RebHcu_ViewModel)
            , new CxvVariableProperty()
            {
                DataPath="@main.Output.Prop Data.REB_HCUR.@id"
            }
        );
        
        /// <summary>
        /// Gets the HCURVE value.
        /// </summary>
        public object HCURVE 
        {
            // Tab 2 lists this result node only as accessible, so it plays no part in the tabs'
            // complete or entered state.
            get { return GetValue(HCURVE_Property); }
        }
        
        
        /// <summary>
        /// Identifies the tab0_var dependency property.
        /// </summary>
        public static readonly CxvPropertyDeclaration tab0_var_Property = CxvPropertyDeclaration.Register(
            "tab0_var"
            , typeof(MMPetrofrac_RebHcu_ViewModel)
            , new CxvTabItemProperty()
            {
                CompleteDataPaths={"@RHCV","@RHCV2"},
                EnteredDataPaths={"@UENTRHSET"}
            }
        );
        
        /// <summary>
        /// Gets the tab0_var value.
        /// </summary>
        public object tab0_var
        {
            // Tab 0 needs RHCV and RHCV2 to be complete, and it is marked entered from UENTRHSET.
            // The "@" names refer to the properties declared above, not to raw data paths.
            get { return GetValue(tab0_var_Property); }
        }
        
        /// <summary>
        /// Identifies the tab1_var dependency property.
        /// </summary>
        public static readonly CxvPropertyDeclaration tab1_var_Property = CxvPropertyDeclaration.Register(
            "tab1_var"
            , typeof(MMPetrofrac_RebHcu_ViewModel)
            , new CxvTabItemProperty()
            {
                EnteredDataPaths={"@UENTRHADD"}
            }
        );
        
        /// <summary>
        /// Gets the tab1_var value.
        /// </summary>
        public object tab1_var
        {
            // Tab 1 has no completeness paths. Its state comes only from whether UENTRHADD has
            // been entered.
            get { return GetValue(tab1_var_Property); }
        }
        
        /// <summary>
        /// Identifies the tab2_var dependency property.
        /// </summary>
        public static readonly CxvPropertyDeclaration tab2_var_Property = CxvPropertyDeclaration.Register(
            "tab2_var"
            , typeof(MMPetrofrac_RebHcu_ViewModel)
            , new CxvTabItemProperty()
            {
                AccessibleDataPaths={"@HCURVE"}
            }
        );
        
        /// <summary>
        /// Gets the tab2_var value.
        /// </summary>
        public object tab2_var
        {
            // Tab 2 shows result data only. Because it has only an accessible path, it never marks
            // the form as incomplete.
            get { return GetValue(tab2_var_Property); }
        }
        
        #region Event Overrides
        /// <inheritdoc />
        protected override void OnUpdateData()
        {
            // The base class runs first so the normal data refresh, and the IsInitialUpdate flag,
            // are in place before the parameters are resolved.
            base.OnUpdateData();
            
            // This runs only on the first update. Resolving the parameters again on each refresh
            // would repeat work whose result does not change.
            if (this.IsInitialUpdate)
            {
                // _123PropRes is given the fixed value "REB_HCUR", the same node name that HCURVE
                // reads under Output.Prop Data.
                this.ResolveUpdateParameter("_123PropRes", "REB_HCUR");
                // _123ROW is set to "ROWSTAT2" on first load, so forms opened with this parameter
                // get that value.
                this.ResolveUpdateParameter("_123ROW", "ROWSTAT2");
            }
        }
        #endregion
    }
}
