/*
 * Declares a tab-template view model and the tab template that hosts it. The view model mixes
 * parameter properties, which read named parameters, with variable properties bound to CC Nodes
 * and Output paths. Three tab item declarations group those variables by the property names they
 * reference: one by completeness of REB2 and RHCV, one by entry of UENTRHADD and one by access to
 * HCURVE. On the first data update only, two parameters are resolved to fixed keys after the base
 * update has run.
 */
using System.Diagnostics.CodeAnalysis;
using System.Runtime.InteropServices;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.Blocks.Multifrac
{
    /// <summary>
    /// Most members pair a static declaration with a read-only getter, and the only behaviour of
    /// its own is OnUpdateData.
    /// </summary>
    public class MMMultifrac_RebHcu_ViewModel : MMTabPageViewModel
    {
        #region " HEADING_SIMPLE"
        #region " dummy1"
        /// <summary>
        /// A parameter property names its parameter in Parameter. Every one in this class uses its
        /// own registered name there, so renaming a property means changing both strings together.
        /// </summary>
        public static readonly CxvPropertyDeclaration dummy1_Property = CxvPropertyDeclaration.Register("dummy1", typeof(MMMultifrac_RebHcu_ViewModel), new CxvParameterProperty
        {
            Parameter = "dummy1"
        });
        /// <summary>
        /// Gets the dummy1 value.
        /// </summary>
        public object dummy1
        {
            get { return GetValue(dummy1_Property); }
        }
        #endregion
        #endregion
        #region " IoFrameLeft"
        #region " _123Res1"
        /// <summary>
        /// These four are parameter properties with no DataPath, so their values come from the
        /// parameters they name, not from the input tree.
        /// </summary>
        public static readonly CxvPropertyDeclaration _123Res1_Property = CxvPropertyDeclaration.Register("_123Res1", typeof(MMMultifrac_RebHcu_ViewModel), new CxvParameterProperty
        {
            Parameter = "_123Res1"
        });
        /// <summary>
        /// Gets the _123Res1 value.
        /// </summary>
        public object _123Res1
        {
            get { return GetValue(_123Res1_Property); }
        }
        #endregion
        #region " _123Res2"
        public static readonly CxvPropertyDeclaration _123Res2_Property = CxvPropertyDeclaration.Register("_123Res2", typeof(MMMultifrac_RebHcu_ViewModel), new CxvParameterProperty
        {
            Parameter = "_123Res2"
        });
        /// <summary>
        /// Gets the _123Res2 value.
        /// </summary>
        public object _123Res2
        {
            get { return GetValue(_123Res2_Property); }
        }
        #endregion
        #region " _123Res3"
        public static readonly CxvPropertyDeclaration _123Res3_Property = CxvPropertyDeclaration.Register("_123Res3", typeof(MMMultifrac_RebHcu_ViewModel), new CxvParameterProperty
        {
            Parameter = "_123Res3"
        });
        /// <summary>
        /// Gets the _123Res3 value.
        /// </summary>
        public object _123Res3
        {
            get { return GetValue(_123Res3_Property); }
        }
        #endregion
        #region " _123POUT"
        public static readonly CxvPropertyDeclaration _123POUT_Property = CxvPropertyDeclaration.Register("_123POUT", typeof(MMMultifrac_RebHcu_ViewModel), new CxvParameterProperty
        {
            Parameter = "_123POUT"
        });
        /// <summary>
        /// Gets the _123POUT value.
        /// </summary>
        public object _123POUT
        {
            get { return GetValue(_123POUT_Property); }
        }
        #endregion
        #endregion
        #region " IoGridLeft"
        #region " _123ROW"
        /// <summary>
        /// Besides reading its parameter, _123ROW is resolved to ROWSTAT2 in OnUpdateData during
        /// the first update.
        /// </summary>
        public static readonly CxvPropertyDeclaration _123ROW_Property = CxvPropertyDeclaration.Register("_123ROW", typeof(MMMultifrac_RebHcu_ViewModel), new CxvParameterProperty
        {
            Parameter = "_123ROW"
        });
        /// <summary>
        /// Gets the _123ROW value.
        /// </summary>
        public object _123ROW
        {
            get { return GetValue(_123ROW_Property); }
        }
        #endregion
        #region " _123CCIC"
        public static readonly CxvPropertyDeclaration _123CCIC_Property = CxvPropertyDeclaration.Register("_123CCIC", typeof(MMMultifrac_RebHcu_ViewModel), new CxvParameterProperty
        {
            Parameter = "_123CCIC"
        });
        /// <summary>
        /// Gets the _123CCIC value.
        /// </summary>
        public object _123CCIC
        {
            get { return GetValue(_123CCIC_Property); }
        }
        #endregion
        #region " _123CCNP"
        public static readonly CxvPropertyDeclaration _123CCNP_Property = CxvPropertyDeclaration.Register("_123CCNP", typeof(MMMultifrac_RebHcu_ViewModel), new CxvParameterProperty
        {
            Parameter = "_123CCNP"
        });
        /// <summary>
        /// Gets the _123CCNP value.
        /// </summary>
        public object _123CCNP
        {
            get { return GetValue(_123CCNP_Property); }
        }
        #endregion
        #region " _123CCLS"
        public static readonly CxvPropertyDeclaration _123CCLS_Property = CxvPropertyDeclaration.Register("_123CCLS", typeof(MMMultifrac_RebHcu_ViewModel), new CxvParameterProperty
        {
            Parameter = "_123CCLS"
        });
        /// <summary>
        /// Gets the _123CCLS value.
        /// </summary>
        public object _123CCLS
        {
            get { return GetValue(_123CCLS_Property); }
        }
        #endregion
        #region " RHCV"
        /// <summary>
        /// "CC Nodes" in the path contains a space that is part of the segment, so it must match
        /// exactly.
        /// </summary>
        public static readonly CxvPropertyDeclaration RHCV_Property = CxvPropertyDeclaration.Register("RHCV", typeof(MMMultifrac_RebHcu_ViewModel), new CxvVariableProperty
        {
            DataPath = "@main.CC Nodes.RHCV.@id"
        });
        /// <summary>
        /// Gets the RHCV value.
        /// </summary>
        public object RHCV
        {
            get { return GetValue(RHCV_Property); }
        }
        #endregion
        #region " REB2"
        public static readonly CxvPropertyDeclaration REB2_Property = CxvPropertyDeclaration.Register("REB2", typeof(MMMultifrac_RebHcu_ViewModel), new CxvVariableProperty
        {
            DataPath = "@main.CC Nodes.REB2.@id"
        });
        /// <summary>
        /// Gets the REB2 value.
        /// </summary>
        public object REB2
        {
            get { return GetValue(REB2_Property); }
        }
        #endregion
        #endregion
        #region " HEADING_SIMPLE"
        #region " dummy2"
        public static readonly CxvPropertyDeclaration dummy2_Property = CxvPropertyDeclaration.Register("dummy2", typeof(MMMultifrac_RebHcu_ViewModel), new CxvParameterProperty
        {
            Parameter = "dummy2"
        });
        /// <summary>
        /// Gets the dummy2 value.
        /// </summary>
        public object dummy2
        {
            get { return GetValue(dummy2_Property); }
        }
        #endregion
        #endregion
        #region " IoGridLeft"
        #region " UENTRHADD"
        public static readonly CxvPropertyDeclaration UENTRHADD_Property = CxvPropertyDeclaration.Register("UENTRHADD", typeof(MMMultifrac_RebHcu_ViewModel), new CxvVariableProperty
        {
            DataPath = "@main.CC Nodes.UENTRHADD.@id"
        });
        /// <summary>
        /// Gets the UENTRHADD value.
        /// </summary>
        public object UENTRHADD
        {
            get { return GetValue(UENTRHADD_Property); }
        }
        #endregion
        #region " _123PropRes"
        /// <summary>
        /// Resolved to REB_HCUR in OnUpdateData during the first update, the same key that ends
        /// HCURVE's output path below.
        /// </summary>
        public static readonly CxvPropertyDeclaration _123PropRes_Property = CxvPropertyDeclaration.Register("_123PropRes", typeof(MMMultifrac_RebHcu_ViewModel), new CxvParameterProperty
        {
            Parameter = "_123PropRes"
        });
        /// <summary>
        /// Gets the _123PropRes value.
        /// </summary>
        public object _123PropRes
        {
            get { return GetValue(_123PropRes_Property); }
        }
        #endregion
        #region " HCURVE"
        /// <summary>
        /// Reads from the Output tree rather than CC Nodes. It is the only path that tab2_var lists
        /// as accessible.
        /// </summary>
        public static readonly CxvPropertyDeclaration HCURVE_Property = CxvPropertyDeclaration.Register("HCURVE", typeof(MMMultifrac_RebHcu_ViewModel), new CxvVariableProperty
        {
            DataPath = "@main.Output.Prop Data.REB_HCUR.@id"
        });
        /// <summary>
        /// Gets the HCURVE value.
        /// </summary>
        public object HCURVE
        {
            get { return GetValue(HCURVE_Property); }
        }
        #endregion
        #endregion
        #region " Tabs"
        #region " tab0_var"
        /// <summary>
        /// Tab item paths are the registered property names of this view model prefixed with @.
        /// This tab lists two, so its completeness covers both REB2 and RHCV.
        /// </summary>
        public static readonly CxvPropertyDeclaration tab0_var_Property = CxvPropertyDeclaration.Register("tab0_var", typeof(MMMultifrac_RebHcu_ViewModel), new CxvTabItemProperty
        {
            CompleteDataPaths = { "@REB2", "@RHCV" }
        });
        /// <summary>
        /// Gets the tab0_var value.
        /// </summary>
        public object tab0_var
        {
            get { return GetValue(tab0_var_Property); }
        }
        #endregion
        #region " tab1_var"
        /// <summary>
        /// Lists a single entered path, tying this tab to the UENTRHADD variable.
        /// </summary>
        public static readonly CxvPropertyDeclaration tab1_var_Property = CxvPropertyDeclaration.Register("tab1_var", typeof(MMMultifrac_RebHcu_ViewModel), new CxvTabItemProperty
        {
            EnteredDataPaths = { "@UENTRHADD" }
        });
        /// <summary>
        /// Gets the tab1_var value.
        /// </summary>
        public object tab1_var
        {
            get { return GetValue(tab1_var_Property); }
        }
        #endregion
        #region " tab2_var"
        /// <summary>
        /// Uses AccessibleDataPaths instead of complete or entered paths, tying this tab to access
        /// to the HCURVE output.
        /// </summary>
        public static readonly CxvPropertyDeclaration tab2_var_Property = CxvPropertyDeclaration.Register("tab2_var", typeof(MMMultifrac_RebHcu_ViewModel), new CxvTabItemProperty
        {
            AccessibleDataPaths = { "@HCURVE" }
        });
        /// <summary>
        /// Gets the tab2_var value.
        /// </summary>
        public object tab2_var
        {
            get { return GetValue(tab2_var_Property); }
        }
        #endregion
        #endregion
        /// <summary>
        /// Extends the base update by resolving two parameters once. The names passed match the
        /// registered parameter properties _123PropRes and _123ROW.
        /// </summary>
        protected override void OnUpdateData()
        {
            // The base update runs first, so its work is finished before any parameter is resolved
            // here.
            base.OnUpdateData();
            // IsInitialUpdate limits resolution to the first update. For example, a second call to
            // OnUpdateData runs only the base update and resolves nothing here.
            if (IsInitialUpdate)
            {
                ResolveUpdateParameter("_123PropRes", "REB_HCUR");
                ResolveUpdateParameter("_123ROW", "ROWSTAT2");
            }
        }
    }

    /// <summary>
    /// Represents the MMMultifrac_RebHcu tab template.
    /// </summary>
    [ProgId("MMMultifrac.MMMultifrac_RebHcu")]
    public partial class MMMultifrac_RebHcu : MMTabTemplate
    {
        /// <summary>
        /// The ProgId attribute gives this template a COM program identifier, so that string must
        /// stay stable for anything that creates it by name.
        /// </summary>
        public MMMultifrac_RebHcu()
        {
            // Set before InitializeComponent, so initialization that reads ViewModelType already
            // sees this view-model type.
            ViewModelType = typeof(MMMultifrac_RebHcu_ViewModel);
            InitializeComponent();
        }
    }
}
