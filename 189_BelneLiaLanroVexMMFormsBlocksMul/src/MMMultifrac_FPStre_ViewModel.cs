/*
 * Declares the view model behind the FPStre tab template: six scalar properties bound to nodes
 * under @main.CC Nodes, plus two tab-item properties built from them. The tab declarations refer
 * to the scalar ones by their registered names (@FEED1, @UENTIOFANDP and so on), so renaming a
 * registration string also means changing the matching tab path. The fields are initialised inline
 * in textual order, which places the referenced properties before the tabs that name them.
 */
using BelneLia.LanroVex.MMControls;
using BelneLia.CydaRa.CxsViewModel;

namespace BelneLia.LanroVex.MMForms.Blocks.Multifrac
{
    public class MMMultifrac_FPStre_ViewModel : MMTabPageViewModel
    {

        #region Declare Dependency Properties
        /// <summary>
        /// Each scalar declaration maps one registered name to one node path; the getters below
        /// only read it.
        /// </summary>
        public static readonly CxvPropertyDeclaration FEED1_Property = CxvPropertyDeclaration.Register("FEED1", typeof(MMMultifrac_FPStre_ViewModel),
           new CxvVariableProperty
           {
               DataPath = "@main.CC Nodes.FEED1"
           });
        public static readonly CxvPropertyDeclaration FEED2_Property = CxvPropertyDeclaration.Register("FEED2", typeof(MMMultifrac_FPStre_ViewModel),
           new CxvVariableProperty
           {
               DataPath = "@main.CC Nodes.FEED2"
           });
        public static readonly CxvPropertyDeclaration PROD1_Property = CxvPropertyDeclaration.Register("PROD1", typeof(MMMultifrac_FPStre_ViewModel),
           new CxvVariableProperty
           {
               DataPath = "@main.CC Nodes.PROD1"
           });
        public static readonly CxvPropertyDeclaration PROD2_Property = CxvPropertyDeclaration.Register("PROD2", typeof(MMMultifrac_FPStre_ViewModel),
           new CxvVariableProperty
           {
               DataPath = "@main.CC Nodes.PROD2"
           });
        public static readonly CxvPropertyDeclaration UENTIOHSTRM_Property = CxvPropertyDeclaration.Register("UENTIOHSTRM", typeof(MMMultifrac_FPStre_ViewModel),
           new CxvVariableProperty
           {
               DataPath = "@main.CC Nodes.UENTIOHSTRM"
           });
        public static readonly CxvPropertyDeclaration UENTIOFANDP_Property = CxvPropertyDeclaration.Register("UENTIOFANDP", typeof(MMMultifrac_FPStre_ViewModel),
           new CxvVariableProperty
           {
               DataPath = "@main.CC Nodes.UENTIOFANDP"
           });
        /// <summary>
        /// First tab: UENTIOFANDP is its entered path, and FEED1 plus PROD1 are its complete paths,
        /// so these three values make up this tab's state.
        /// </summary>
        public static readonly CxvPropertyDeclaration tab0_var_Property = CxvPropertyDeclaration.Register("tab0_var", typeof(MMMultifrac_FPStre_ViewModel),
           new CxvTabItemProperty
           {
               EnteredDataPaths = { "@UENTIOFANDP" },
               CompleteDataPaths = { "@FEED1", "@PROD1" },
           });
        /// <summary>
        /// The second tab mirrors the first with UENTIOHSTRM, FEED2 and PROD2; the two tabs list no
        /// paths in common.
        /// </summary>
        public static readonly CxvPropertyDeclaration tab1_var_Property = CxvPropertyDeclaration.Register("tab1_var", typeof(MMMultifrac_FPStre_ViewModel),
           new CxvTabItemProperty
           {
               EnteredDataPaths = { "@UENTIOHSTRM" },
               CompleteDataPaths = { "@FEED2", "@PROD2" },
           });

        #endregion

        #region Public Properties

        public object FEED1
        {
            get
            {
                return this.GetValue(FEED1_Property);
            }
        }

        public object FEED2
        {
            get
            {
                return this.GetValue(FEED2_Property);
            }
        }

        public object PROD1
        {
            get
            {
                return this.GetValue(PROD1_Property);
            }
        }

        public object PROD2
        {
            get
            {
                return this.GetValue(PROD2_Property);
            }
        }

        public object UENTIOHSTRM
        {
            get
            {
                return this.GetValue(UENTIOHSTRM_Property);
            }
        }
        public object UENTIOFANDP
        {
            get
            {
                return this.GetValue(UENTIOFANDP_Property);
            }
        }
        /// <summary>
        /// Exposes the first tab's state with no setter, as the value comes from the declared
        /// paths.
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

        #endregion


        #region Public Methods

        #endregion
    }
}
