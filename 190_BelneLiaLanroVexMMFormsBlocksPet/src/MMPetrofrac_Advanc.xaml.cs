/*
 * Declares a tab page's view model and the form that uses it. Four read-only values are each tied
 * to a data path under "@main.CC Nodes.". Four tab items each name one of those values through an
 * "@" entered data path. The form sets this view model as its type and then loads its markup.
 */
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;
using System.Runtime.InteropServices;

namespace BelneLia.LanroVex.MMForms.Blocks.Petrofrac
{
    public class MMPetrofrac_Advanc_ViewModel : MMTabPageViewModel
    {
        public static readonly CxvPropertyDeclaration UENTADVCNV_Property = CxvPropertyDeclaration.Register("UENTADVCNV", typeof(MMPetrofrac_Advanc_ViewModel), new CxvVariableProperty()
        { DataPath = "@main.CC Nodes.UENTADVCNV" });

        /// <summary>
        /// There is no setter or backing field, so the value is always read through GetValue using
        /// the declaration above.
        /// </summary>
        public object UENTADVCNV
        {
            get
            {
                return GetValue(UENTADVCNV_Property);
            }
        }

        public static readonly CxvPropertyDeclaration UENTADVDIAG_Property = CxvPropertyDeclaration.Register("UENTADVDIAG", typeof(MMPetrofrac_Advanc_ViewModel), new CxvVariableProperty()
        { DataPath = "@main.CC Nodes.UENTADVDIAG" });

        public object UENTADVDIAG
        {
            get
            {
                return GetValue(UENTADVDIAG_Property);
            }
        }

        public static readonly CxvPropertyDeclaration UNADVALG_Property = CxvPropertyDeclaration.Register("UNADVALG", typeof(MMPetrofrac_Advanc_ViewModel), new CxvVariableProperty()
        { DataPath = "@main.CC Nodes.UNADVALG" });

        public object UNADVALG
        {
            get
            {
                return GetValue(UNADVALG_Property);
            }
        }

        public static readonly CxvPropertyDeclaration UNADVADV_Property = CxvPropertyDeclaration.Register("UNADVADV", typeof(MMPetrofrac_Advanc_ViewModel), new CxvVariableProperty()
        { DataPath = "@main.CC Nodes.UNADVADV" });

        public object UNADVADV
        {
            get
            {
                return GetValue(UNADVADV_Property);
            }
        }

        /// <summary>
        /// The text after "@" in the entered data path matches the name "UENTADVCNV" registered
        /// above, so a rename on either side must be made on both.
        /// </summary>
        public static readonly CxvPropertyDeclaration tab0_var_Property = CxvPropertyDeclaration.Register("tab0_var", typeof(MMPetrofrac_Advanc_ViewModel), new CxvTabItemProperty()
        {
            EnteredDataPaths = { "@UENTADVCNV" }
        });

        public object tab0_var
        {
            get
            {
                return GetValue(tab0_var_Property);
            }
        }

        /// <summary>
        /// Tab 1 points at UNADVALG, the third variable declared, rather than following declaration
        /// order.
        /// </summary>
        public static readonly CxvPropertyDeclaration tab1_var_Property = CxvPropertyDeclaration.Register("tab1_var", typeof(MMPetrofrac_Advanc_ViewModel), new CxvTabItemProperty()
        {
            EnteredDataPaths = { "@UNADVALG" }
        });

        public object tab1_var
        {
            get
            {
                return GetValue(tab1_var_Property);
            }
        }

        public static readonly CxvPropertyDeclaration tab2_var_Property = CxvPropertyDeclaration.Register("tab2_var", typeof(MMPetrofrac_Advanc_ViewModel), new CxvTabItemProperty()
        {
            EnteredDataPaths = { "@UNADVADV" }
        });

        public object tab2_var
        {
            get
            {
                return GetValue(tab2_var_Property);
            }
        }

        /// <summary>
        /// Tab 3 points at UENTADVDIAG, which is declared second, so tab order and declaration
        /// order differ.
        /// </summary>
        public static readonly CxvPropertyDeclaration tab3_var_Property = CxvPropertyDeclaration.Register("tab3_var", typeof(MMPetrofrac_Advanc_ViewModel), new CxvTabItemProperty()
        {
            EnteredDataPaths = { "@UENTADVDIAG" }
        });

        public object tab3_var
        {
            get
            {
                return GetValue(tab3_var_Property);
            }
        }
    }

    [ProgId("MMPetrofrac.MMPetrofrac_Advanc")]
    public partial class MMPetrofrac_Advanc : MMTabTemplate
    {
        /// <summary>
        /// ViewModelType is assigned before InitializeComponent builds the markup, so the type is
        /// already set while the page loads.
        /// </summary>
        public MMPetrofrac_Advanc()
        {
            ViewModelType = typeof(MMPetrofrac_Advanc_ViewModel);
            InitializeComponent();
        }
    }
}
