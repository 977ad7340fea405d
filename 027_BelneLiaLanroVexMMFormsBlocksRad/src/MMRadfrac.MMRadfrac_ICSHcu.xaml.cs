/*
 * A view model and its tab template that bind a tab page to named parameters and to data paths.
 * Each property is registered once as a static declaration and read back through GetValue.
 * Parameter properties take a value by parameter name, and variable properties take one by a data
 * path. Many data paths end in @id.@id2 or @id1id2 segments, which have the same names as the
 * parameters that OnUpdateData sets on the first update. Three tab item declarations group those
 * paths by tab, and MMRadfrac_ICSHcu connects the view model type to its XAML.
 */
using System;
using System.Runtime.InteropServices;
using BelneLia.CydaRa;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.Blocks.Radfrac
{
    public class MMRadfrac_ICSHcu_ViewModel : MMTabPageViewModel
    {
        /// <summary>
        /// Properties declared with CxvParameterProperty are read by parameter name, not by a data
        /// path. _123PropRes and _123ROW get fixed values in OnUpdateData.
        /// </summary>
        public static readonly CxvPropertyDeclaration dummy1_Property = CxvPropertyDeclaration.Register("dummy1", typeof (MMRadfrac_ICSHcu_ViewModel), new CxvParameterProperty {Parameter = "dummy1"});
        public static readonly CxvPropertyDeclaration _123Res1_Property = CxvPropertyDeclaration.Register("_123Res1", typeof (MMRadfrac_ICSHcu_ViewModel), new CxvParameterProperty {Parameter = "_123Res1"});
        public static readonly CxvPropertyDeclaration _123Res2_Property = CxvPropertyDeclaration.Register("_123Res2", typeof (MMRadfrac_ICSHcu_ViewModel), new CxvParameterProperty {Parameter = "_123Res2"});
        public static readonly CxvPropertyDeclaration _123Res3_Property = CxvPropertyDeclaration.Register("_123Res3", typeof (MMRadfrac_ICSHcu_ViewModel), new CxvParameterProperty {Parameter = "_123Res3"});
        public static readonly CxvPropertyDeclaration _123POUT_Property = CxvPropertyDeclaration.Register("_123POUT", typeof (MMRadfrac_ICSHcu_ViewModel), new CxvParameterProperty {Parameter = "_123POUT"});
        public static readonly CxvPropertyDeclaration _123ROW_Property = CxvPropertyDeclaration.Register("_123ROW", typeof (MMRadfrac_ICSHcu_ViewModel), new CxvParameterProperty {Parameter = "_123ROW"});
        public static readonly CxvPropertyDeclaration _123CCIC_Property = CxvPropertyDeclaration.Register("_123CCIC", typeof (MMRadfrac_ICSHcu_ViewModel), new CxvParameterProperty {Parameter = "_123CCIC"});
        public static readonly CxvPropertyDeclaration _123CCNP_Property = CxvPropertyDeclaration.Register("_123CCNP", typeof (MMRadfrac_ICSHcu_ViewModel), new CxvParameterProperty {Parameter = "_123CCNP"});
        public static readonly CxvPropertyDeclaration _123CCLS_Property = CxvPropertyDeclaration.Register("_123CCLS", typeof (MMRadfrac_ICSHcu_ViewModel), new CxvParameterProperty {Parameter = "_123CCLS"});
        public static readonly CxvPropertyDeclaration dummy2_Property = CxvPropertyDeclaration.Register("dummy2", typeof (MMRadfrac_ICSHcu_ViewModel), new CxvParameterProperty {Parameter = "dummy2"});
        public static readonly CxvPropertyDeclaration ICSHCV_Property = CxvPropertyDeclaration.Register("ICSHCV", typeof (MMRadfrac_ICSHcu_ViewModel), new CxvVariableProperty {DataPath = "@main.CC Nodes.ICSHCV.@id.@id2"});
        public static readonly CxvPropertyDeclaration ICH2_Property = CxvPropertyDeclaration.Register("ICH2", typeof (MMRadfrac_ICSHcu_ViewModel), new CxvVariableProperty {DataPath = "@main.CC Nodes.ICH2.@id.@id2"});
        public static readonly CxvPropertyDeclaration UENTICSHSET_Property = CxvPropertyDeclaration.Register("UENTICSHSET", typeof (MMRadfrac_ICSHcu_ViewModel), new CxvVariableProperty {DataPath = "@main.CC Nodes.UENTICSHSET.@id.@id2"});
        public static readonly CxvPropertyDeclaration UENTICSHADD_Property = CxvPropertyDeclaration.Register("UENTICSHADD", typeof (MMRadfrac_ICSHcu_ViewModel), new CxvVariableProperty {DataPath = "@main.CC Nodes.UENTICSHADD.@id.@id2"});
        public static readonly CxvPropertyDeclaration _123PropRes_Property = CxvPropertyDeclaration.Register("_123PropRes", typeof (MMRadfrac_ICSHcu_ViewModel), new CxvParameterProperty {Parameter = "_123PropRes"});
        public static readonly CxvPropertyDeclaration id1id2_Property = CxvPropertyDeclaration.Register("id1id2", typeof (MMRadfrac_ICSHcu_ViewModel), new CxvParameterProperty {Parameter = "id1id2"});


        public static readonly CxvPropertyDeclaration HCURVE_Property = CxvPropertyDeclaration.Register("HCURVE", typeof (MMRadfrac_ICSHcu_ViewModel), new CxvVariableProperty {DataPath = "@main.Output.Prop Data.ICH_HCUR.@id1id2"});

        /// <summary>
        /// The first tab refers to other declared properties by "@" name. It lists ICH2 and ICSHCV
        /// as completion paths and UENTICSHSET as an entered path.
        /// </summary>
        public static readonly CxvPropertyDeclaration tab0_var_Property = CxvPropertyDeclaration.Register("tab0_var", typeof(MMRadfrac_ICSHcu_ViewModel), new CxvTabItemProperty
        {
            CompleteDataPaths = { "@ICH2", "@ICSHCV" },
            EnteredDataPaths = { "@UENTICSHSET" }
        });
        /// <summary>
        /// The second tab lists only the UENTICSHADD entered path.
        /// </summary>
        public static readonly CxvPropertyDeclaration tab1_var_Property = CxvPropertyDeclaration.Register("tab1_var", typeof(MMRadfrac_ICSHcu_ViewModel), new CxvTabItemProperty
        {
            EnteredDataPaths = { "@UENTICSHADD" }
        });

        /// <summary>
        /// The third tab lists the HCURVE output path only as accessible, with no completion or
        /// entered paths.
        /// </summary>
        public static readonly CxvPropertyDeclaration tab2_var_Property = CxvPropertyDeclaration.Register("tab2_var", typeof(MMRadfrac_ICSHcu_ViewModel), new CxvTabItemProperty
        {
            AccessibleDataPaths = { "@HCURVE" },
        });


        /// <summary>
        /// Every property in this class is read-only. Its getter returns GetValue of the matching
        /// static declaration.
        /// </summary>
        public object dummy1
        {
            get { return GetValue(dummy1_Property); }
        }

        public object _123Res1
        {
            get { return GetValue(_123Res1_Property); }
        }

        public object _123Res2
        {
            get { return GetValue(_123Res2_Property); }
        }

        public object _123Res3
        {
            get { return GetValue(_123Res3_Property); }
        }

        public object _123POUT
        {
            get { return GetValue(_123POUT_Property); }
        }

        public object _123ROW
        {
            get { return GetValue(_123ROW_Property); }
        }

        public object _123CCIC
        {
            get { return GetValue(_123CCIC_Property); }
        }

        public object _123CCNP
        {
            get { return GetValue(_123CCNP_Property); }
        }

        public object _123CCLS
        {
            get { return GetValue(_123CCLS_Property); }
        }

        public object dummy2
        {
            get { return GetValue(dummy2_Property); }
        }

        public object ICSHCV
        {
            get { return GetValue(ICSHCV_Property); }
        }

        public object ICH2
        {
            get { return GetValue(ICH2_Property); }
        }

        public object UENTICSHSET
        {
            get { return GetValue(UENTICSHSET_Property); }
        }

        public object UENTICSHADD
        {
            get { return GetValue(UENTICSHADD_Property); }
        }

        public object _123PropRes
        {
            get { return GetValue(_123PropRes_Property); }
        }

        public object id1id2
        {
            get { return GetValue(id1id2_Property); }
        }


        public object HCURVE
        {
            get { return GetValue(HCURVE_Property); }
        }

        public object tab0_var
        {
            get { return GetValue(tab0_var_Property); }
        }

        public object tab1_var
        {
            get { return GetValue(tab1_var_Property); }
        }

        public object tab2_var
        {
            get { return GetValue(tab2_var_Property); }
        }

        //When tab page is activated for the first time, we'll update some ID parameters
        protected override void OnUpdateData()
        {
            // The IDs are derived only when IsInitialUpdate is true, and base.OnUpdateData runs in
            // every case.
            if (IsInitialUpdate)
            {
                // id2 is read from the current "id" parameter before "id" is overwritten below. If
                // these lines were reordered, id2 would get the derived value instead.
                string id2 = CxsConverter.ValueToString(this.ResolveParameter("id"));
                // id1 is the path expanded three parents up, and s is the path four parents up
                // followed by a dot. Removing s from id1 leaves the last segment: for example,
                // "A.B.C" with s = "A.B." gives id = "C".
                string id1 = ExpandDataPath("@main.@parent.@parent.@parent");
                string s = ExpandDataPath("@main.@parent.@parent.@parent.@parent") + ".";
                string id = id1.Replace(s, "");
                this.ResolveUpdateParameter("_123PropRes", "ICH_HCUR");
                this.ResolveUpdateParameter("_123ROW", "ROWSTAT3");
                // "id" now holds the derived segment, and the former "id" value moves to "id2".
                this.ResolveUpdateParameter("id", id);
                this.ResolveUpdateParameter("id2", id2);
                // The two values are joined with one space. For example, id "C" and id2 "5" give
                // "C 5", which the HCURVE path uses.
                this.ResolveUpdateParameter("id1id2", id + " " + id2);
            }
            base.OnUpdateData();
        }
    }
    /// <summary>
    /// Interaction logic for MMRadfrac_ICSHcu.xaml
    /// </summary>
    [ProgId("MMRadfrac.MMRadfrac_ICSHcu")]
    public partial class MMRadfrac_ICSHcu : MMTabTemplate
    {
        public MMRadfrac_ICSHcu()
        {
            // ViewModelType is set before InitializeComponent builds the XAML content.
            ViewModelType = typeof(MMRadfrac_ICSHcu_ViewModel);
            this.InitializeComponent();
        }
    }
}
