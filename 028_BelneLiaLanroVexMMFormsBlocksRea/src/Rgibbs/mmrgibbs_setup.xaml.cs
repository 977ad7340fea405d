/*
 * Declares the data bindings for a tabbed setup form and pairs them with the form class that hosts
 * them. The view model registers two kinds of named properties: variable properties, each pointing
 * at one node under "@main.CC Nodes", and tab-item properties that refer back to those variable
 * properties by their registered names prefixed with "@". Each registered property is exposed
 * through a read-only getter that asks the base view model for its current value. The form class
 * links itself to the view model by type in its constructor and is exposed to COM under a ProgID.
 */
using System.Runtime.InteropServices;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;


namespace BelneLia.LanroVex.MMForms.Blocks.Reactor.Rgibbs
{
    /// <summary>
    /// Holds only static declarations and getters with no instance fields, so every value it
    /// returns comes from the inherited GetValue lookup keyed by a declaration object.
    /// </summary>
    public class MMRGibbs_Setup_ViewModel : MMTabPageViewModel
    {
        /// <summary>
        /// Each Register call takes the name that other declarations use after "@", the owning
        /// type, and a descriptor. The name and the last DataPath segment often differ: specif_c
        /// reads the MAIN node, inert_c reads PROD, and restr_c reads REAC. When tracing data,
        /// search by node name rather than by property name.
        /// </summary>
        public static readonly CxvPropertyDeclaration specif_c_Property =
            CxvPropertyDeclaration.Register("specif_c", typeof(MMRGibbs_Setup_ViewModel), new CxvVariableProperty { DataPath = "@main.CC Nodes.MAIN"});
        public static readonly CxvPropertyDeclaration inert_c_Property =
            CxvPropertyDeclaration.Register("inert_c", typeof(MMRGibbs_Setup_ViewModel), new CxvVariableProperty { DataPath = "@main.CC Nodes.PROD"});
        public static readonly CxvPropertyDeclaration phases_c_Property =
            CxvPropertyDeclaration.Register("phases_c", typeof(MMRGibbs_Setup_ViewModel), new CxvVariableProperty { DataPath = "@main.CC Nodes.PHASES"});
		public static readonly CxvPropertyDeclaration restr_c_Property =
            CxvPropertyDeclaration.Register("restr_c", typeof(MMRGibbs_Setup_ViewModel), new CxvVariableProperty { DataPath = "@main.CC Nodes.REAC"});
        public static readonly CxvPropertyDeclaration assign_c_Property =
            CxvPropertyDeclaration.Register("assign_c", typeof(MMRGibbs_Setup_ViewModel), new CxvVariableProperty { DataPath = "@main.CC Nodes.KEY"});
		/// <summary>
		/// The _a declarations feed the AccessibleDataPaths of tab items; restr_a reads RESTR1 and
		/// is used only by tab4_var.
		/// </summary>
		public static readonly CxvPropertyDeclaration restr_a_Property =
            CxvPropertyDeclaration.Register("restr_a", typeof(MMRGibbs_Setup_ViewModel), new CxvVariableProperty { DataPath = "@main.CC Nodes.RESTR1"});
        /// <summary>
        /// inert_a reads CHEM0 and is used only by tab3_var.
        /// </summary>
        public static readonly CxvPropertyDeclaration inert_a_Property =
            CxvPropertyDeclaration.Register("inert_a", typeof(MMRGibbs_Setup_ViewModel), new CxvVariableProperty { DataPath = "@main.CC Nodes.CHEM0"});
        /// <summary>
        /// The four _e declarations feed EnteredDataPaths, each in the same tab as the _c
        /// declaration with the same stem; for example, tab1_var pairs phases_c with phases_e.
        /// </summary>
        public static readonly CxvPropertyDeclaration phases_e_Property =
            CxvPropertyDeclaration.Register("phases_e", typeof(MMRGibbs_Setup_ViewModel), new CxvVariableProperty { DataPath = "@main.CC Nodes.ENTPRD"});
		public static readonly CxvPropertyDeclaration assign_e_Property =
            CxvPropertyDeclaration.Register("assign_e", typeof(MMRGibbs_Setup_ViewModel), new CxvVariableProperty { DataPath = "@main.CC Nodes.ENTASS"});
		public static readonly CxvPropertyDeclaration inert_e_Property =
            CxvPropertyDeclaration.Register("inert_e", typeof(MMRGibbs_Setup_ViewModel), new CxvVariableProperty { DataPath = "@main.CC Nodes.ENTINE"});
        public static readonly CxvPropertyDeclaration restr_e_Property =
            CxvPropertyDeclaration.Register("restr_e", typeof(MMRGibbs_Setup_ViewModel), new CxvVariableProperty { DataPath = "@main.CC Nodes.ENTRES"});
        /// <summary>
        /// chem4 has no suffix; only tab1_var uses it, as that tab's accessible path.
        /// </summary>
        public static readonly CxvPropertyDeclaration chem4_Property =
            CxvPropertyDeclaration.Register("chem4", typeof(MMRGibbs_Setup_ViewModel), new CxvVariableProperty { DataPath = "@main.CC Nodes.CHEM4"});
        public static readonly CxvPropertyDeclaration entutl_Property =
            CxvPropertyDeclaration.Register("entutl", typeof(MMRGibbs_Setup_ViewModel), new CxvVariableProperty { DataPath = "@main.CC Nodes.ENTUTL" });
		public static readonly CxvPropertyDeclaration entpsd_Property =
            CxvPropertyDeclaration.Register("entpsd", typeof(MMRGibbs_Setup_ViewModel), new CxvVariableProperty { DataPath = "@main.CC Nodes.ENTPSD" });
		/// <summary>
		/// SUBLOCC, psdovdist and psdsubdist are listed together in tab8_var's CompleteDataPaths,
		/// and entpsd is that tab's entered path.
		/// </summary>
		public static readonly CxvPropertyDeclaration SUBLOCC_Property =
            CxvPropertyDeclaration.Register("SUBLOCC", typeof(MMRGibbs_Setup_ViewModel), new CxvVariableProperty { DataPath = "@main.CC Nodes.SUBLOCC"});
        public static readonly CxvPropertyDeclaration psdovdist_Property =
            CxvPropertyDeclaration.Register("psdovdist", typeof(MMRGibbs_Setup_ViewModel), new CxvVariableProperty { DataPath = "@main.CC Nodes.OVDISTC" });
        public static readonly CxvPropertyDeclaration psdsubdist_Property =
            CxvPropertyDeclaration.Register("psdsubdist", typeof(MMRGibbs_Setup_ViewModel), new CxvVariableProperty { DataPath = "@main.CC Nodes.PSDCOMA" });
        /// <summary>
        /// Tab-item descriptors reference properties of this view model by "@" plus the registered
        /// name string, not by field. Renaming a Register name therefore means updating every
        /// string that points at it. tab0_var has only a complete path, with no accessible or
        /// entered paths.
        /// </summary>
        public static readonly CxvPropertyDeclaration tab0_var_Property =
            CxvPropertyDeclaration.Register("tab0_var", typeof(MMRGibbs_Setup_ViewModel), new CxvTabItemProperty { CompleteDataPaths = { "@specif_c" } });
		/// <summary>
		/// tab1_var is the only tab whose accessible path (chem4) does not share a stem with its
		/// complete and entered paths.
		/// </summary>
		public static readonly CxvPropertyDeclaration tab1_var_Property =
            CxvPropertyDeclaration.Register("tab1_var", typeof(MMRGibbs_Setup_ViewModel), new CxvTabItemProperty { CompleteDataPaths = { "@phases_c" }, AccessibleDataPaths = { "@chem4" }, EnteredDataPaths = { "@phases_e" } });
		public static readonly CxvPropertyDeclaration tab2_var_Property =
            CxvPropertyDeclaration.Register("tab2_var", typeof(MMRGibbs_Setup_ViewModel), new CxvTabItemProperty { CompleteDataPaths = { "@assign_c" }, EnteredDataPaths = { "@assign_e" }  });
        public static readonly CxvPropertyDeclaration tab3_var_Property =
            CxvPropertyDeclaration.Register("tab3_var", typeof(MMRGibbs_Setup_ViewModel), new CxvTabItemProperty { CompleteDataPaths = { "@inert_c" }, AccessibleDataPaths = { "@inert_a" }, EnteredDataPaths = { "@inert_e" } });
        public static readonly CxvPropertyDeclaration tab4_var_Property =
            CxvPropertyDeclaration.Register("tab4_var", typeof(MMRGibbs_Setup_ViewModel), new CxvTabItemProperty { CompleteDataPaths = { "@restr_c" }, AccessibleDataPaths = { "@restr_a" }, EnteredDataPaths = { "@restr_e" } });
        public static readonly CxvPropertyDeclaration tab5_var_Property =
            CxvPropertyDeclaration.Register("tab5_var", typeof(MMRGibbs_Setup_ViewModel), new CxvTabItemProperty { CompleteDataPaths = { "@utlred" }, EnteredDataPaths = { "@entutl" } });
        /// <summary>
        /// tab8_var is the only tab with more than one complete path; it lists three.
        /// </summary>
        public static readonly CxvPropertyDeclaration tab8_var_Property =
            CxvPropertyDeclaration.Register("tab8_var", typeof(MMRGibbs_Setup_ViewModel), new CxvTabItemProperty { CompleteDataPaths = { "@psdovdist", "@psdsubdist", "@SUBLOCC" }, EnteredDataPaths = { "@entpsd" } });
        /// <summary>
        /// utlred reads the UTLRED node and is referenced only by tab5_var.
        /// </summary>
        public static readonly CxvPropertyDeclaration utlred_Property =
            CxvPropertyDeclaration.Register("utlred", typeof(MMRGibbs_Setup_ViewModel), new CxvVariableProperty { DataPath = "@main.CC Nodes.UTLRED" });
       
        /// <summary>
        /// Every getter below follows this pattern: there is no setter, the return type is object,
        /// and the value is fetched by passing the matching static declaration to GetValue. Adding
        /// a property means registering a declaration and adding a getter that passes that same
        /// declaration.
        /// </summary>
        public object specif_c
        {
            get
            {
                return this.GetValue(specif_c_Property);
            }
        }
        public object inert_c
        {
            get
            {
                return this.GetValue(inert_c_Property);
            }
        }
        public object phases_c
        {
            get
            {
                return this.GetValue(phases_c_Property);
            }
        }
        public object restr_c
        {
            get
            {
                return this.GetValue(restr_c_Property);
            }
        }
        public object assign_c
        {
            get
            {
                return this.GetValue(assign_c_Property);
            }
        }
        public object restr_a
        {
            get
            {
                return this.GetValue(restr_a_Property);
            }
        }
        public object inert_a
        {
            get
            {
                return this.GetValue(inert_a_Property);
            }
        }
        public object phases_e
        {
            get
            {
                return this.GetValue(phases_e_Property);
            }
        }
        public object assign_e
        {
            get
            {
                return this.GetValue(assign_e_Property);
            }
        }
        public object inert_e
        {
            get
            {
                return this.GetValue(inert_e_Property);
            }
        }
        public object restr_e
        {
            get
            {
                return this.GetValue(restr_e_Property);
            }
        }
        public object chem4
        {
            get
            {
                return this.GetValue(chem4_Property);
            }
        }
        public object entutl
        {
            get
            {
                return this.GetValue(entutl_Property);
            }
        }
        public object entpsd
        {
            get
            {
                return this.GetValue(entpsd_Property);
            }
        }
        public object SUBLOCC
        {
            get
            {
                return this.GetValue(SUBLOCC_Property);
            }
        }
        public object psdovdist
        {
            get
            {
                return this.GetValue(psdovdist_Property);
            }
        }
        public object psdsubdist
        {
            get
            {
                return this.GetValue(psdsubdist_Property);
            }
        }
        /// <summary>
        /// The tab getters return whatever the base class stores for a CxvTabItemProperty
        /// declaration; nothing in this class computes that value from the referenced paths.
        /// </summary>
        public object tab0_var
        {
            get
            {
                return this.GetValue(tab0_var_Property);
            }
        }
        public object tab1_var
        {
            get
            {
                return this.GetValue(tab1_var_Property);
            }
        }
        public object tab2_var
        {
            get
            {
                return this.GetValue(tab2_var_Property);
            }
        }
        public object tab3_var
        {
            get
            {
                return this.GetValue(tab3_var_Property);
            }
        }
        public object tab4_var
        {
            get
            {
                return this.GetValue(tab4_var_Property);
            }
        }
        public object tab5_var
        {
            get
            {
                return this.GetValue(tab5_var_Property);
            }
        }
        public object tab8_var
        {
            get
            {
                return this.GetValue(tab8_var_Property);
            }
        }

        public object utlred
        {
            get
            {
                return this.GetValue(utlred_Property);
            }
        }
    }
    
    [ProgId("MMRGibbs.MMRGibbs_Setup")]
    public partial class MMRGibbs_Setup : MMTabTemplate
    {
        /// <summary>
        /// The ProgId attribute above exposes the class to COM as MMRGibbs.MMRGibbs_Setup, and COM
        /// activation creates it through this public parameterless constructor.
        /// </summary>
        public MMRGibbs_Setup()
        {
            // ViewModelType is assigned before InitializeComponent, so the view model type is
            // already set when the markup from the paired .xaml file is loaded.
            this.ViewModelType = typeof(MMRGibbs_Setup_ViewModel);
            InitializeComponent();
        }
    }
}
