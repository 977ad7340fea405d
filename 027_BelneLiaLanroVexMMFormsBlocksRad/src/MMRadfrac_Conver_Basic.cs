/*
 * Defines the view model and view for a tab page that binds form controls to entries under the
 * @main.Input data path. Each static CxvPropertyDeclaration registers a named property with its
 * data path, display options and an optional visibility test, and the matching get-only property
 * reads it back through GetValue. Two pairs of properties bind the same INIT_OPTION and ALGORITHM
 * paths: one pair is shown under the SHALGINIT test, and the other is read-only and shown under
 * the LCALGINIT test. The view model's two update hooks reach into the view to set IsReadOnly to
 * false on two labels, and the view names this view model type in its constructor.
 */
namespace BelneLia.LanroVex.MMForms.Blocks.Radfrac
{
    using System.Runtime.InteropServices;
    using System.Windows;
    using System.Windows.Automation;
    using System.Windows.Controls;
    using System.Windows.Ink;
    using System.Windows.Markup;
    using System.Windows.Media.Animation;
    using System.Windows.Media.TextFormatting;
    using BelneLia.CydaRa.CxsViewModel;
    using BelneLia.LanroVex.MMControls;
    using BelneLia.WpfControls.Engineering;
    using BelneLia.LanroVex.Localization;

    public class MMRadfrac_Conver_Basic_ViewModel : BelneLia.LanroVex.MMControls.MMTabPageViewModel
    {
        public static readonly CxvPropertyDeclaration MMComboBox3_MultiMap_Property = CxvPropertyDeclaration.Register(nameof(MMComboBox3_MultiMap),
            typeof(MMRadfrac_Conver_Basic_ViewModel),
            new CxvMultiMapProperty
            {
                Variables =
                {
                    new CxvMultiMapVariable { Name = "MMComboBox3_display", DataPath = @"@main.Input.SALTS" }
                },
                Options =
                {
                    new CxvMultiMapOption
                    {
                        Display = "Include",
                        DisplayResourceKey = "MMRadfrac_Conver_Basic_ViewModel__CxvMultiMapOption_Display_Include",
                        Value = "MMComboBox3_MultiMapOption_1",

                        Values =
                        {
                            new CxvMultiMapValue { Variable = "MMComboBox3_display", Value = "INCLUDE" }
                        }
                    },

                    new CxvMultiMapOption
                    {
                        Display = "Ignore",
                        DisplayResourceKey = "MMRadfrac_Conver_Basic_ViewModel__CxvMultiMapOption_Display_Ignore",
                        Value = "MMComboBox3_MultiMapOption_2",

                        Values =
                        {
                            new CxvMultiMapValue { Variable = "MMComboBox3_display", Value = "IGNORE" }
                        }
                    },

                    new CxvMultiMapOption
                    {
                        Display = "Ignore-Check",
                        DisplayResourceKey = "MMRadfrac_Conver_Basic_ViewModel__CxvMultiMapOption_Display_Ignore_Check",
                        Value = "MMComboBox3_MultiMapOption_3",

                        Values =
                        {
                            new CxvMultiMapValue { Variable = "MMComboBox3_display", Value = "IGNORE-CHECK" }
                        }
                    },

                    new CxvMultiMapOption
                    {
                        Display = "Ignore-Flash",
                        DisplayResourceKey = "MMRadfrac_Conver_Basic_ViewModel__CxvMultiMapOption_Display_Ignore_Flash",
                        Value = "MMComboBox3_MultiMapOption_4",

                        Values =
                        {
                            new CxvMultiMapValue { Variable = "MMComboBox3_display", Value = "IGNORE-FLASH" }
                        }
                    },

                }
            }
        );

        /// <summary>
        /// Has no setter, so the mapped value is only read here, through the registered declaration
        /// rather than a backing field.
        /// </summary>
        public object MMComboBox3_MultiMap
        {
            get { return GetValue(MMComboBox3_MultiMap_Property); }
        }


        /// <summary>
        /// Exposes SOLID_BAL as its display value, shown in lower case; cboIlmeth_display and
        /// cboDamping_display below follow the same pattern for LL_METH and DAMPING.
        /// </summary>
        public static readonly CxvPropertyDeclaration cboSolid_Bal_display_Property = CxvPropertyDeclaration.Register(nameof(cboSolid_Bal_display),
            typeof(MMRadfrac_Conver_Basic_ViewModel),
            new CxvVariableProperty
            {
                ExposeAs = CxvVariableTypeCode.DisplayValue,
                DataPath = "@main.Input.SOLID_BAL",
                DisplayedCase = CxsDisplayedCase.LowerCase
            }
        );
        public object cboSolid_Bal_display
        {
            get { return GetValue(cboSolid_Bal_display_Property); }
        }
        public static readonly CxvPropertyDeclaration cboIlmeth_display_Property = CxvPropertyDeclaration.Register(nameof(cboIlmeth_display),
            typeof(MMRadfrac_Conver_Basic_ViewModel),
            new CxvVariableProperty
            {
                ExposeAs = CxvVariableTypeCode.DisplayValue,
                DataPath = "@main.Input.LL_METH",
                DisplayedCase = CxsDisplayedCase.LowerCase
            }
        );
        public object cboIlmeth_display
        {
            get { return GetValue(cboIlmeth_display_Property); }
        }
        public static readonly CxvPropertyDeclaration cboDamping_display_Property = CxvPropertyDeclaration.Register(nameof(cboDamping_display),
            typeof(MMRadfrac_Conver_Basic_ViewModel),
            new CxvVariableProperty
            {
                ExposeAs = CxvVariableTypeCode.DisplayValue,
                DataPath = "@main.Input.DAMPING",
                DisplayedCase = CxsDisplayedCase.LowerCase
            }
        );
        public object cboDamping_display
        {
            get { return GetValue(cboDamping_display_Property); }
        }
        public static readonly CxvPropertyDeclaration cboInit_Option_display_Property = CxvPropertyDeclaration.Register(nameof(cboInit_Option_display),
            typeof(MMRadfrac_Conver_Basic_ViewModel),
            new CxvVariableProperty
            {
                ExposeAs = CxvVariableTypeCode.DisplayValue,
                DataPath = "@main.Input.INIT_OPTION",
                DisplayedCase = CxsDisplayedCase.LowerCase,
                IsVisibleCondition = new CxvLogicalTest {DataPath = @"@main.CC Nodes.SHALGINIT"}
            }
        );
        public object cboInit_Option_display
        {
            get { return GetValue(cboInit_Option_display_Property); }
        }
        /// <summary>
        /// Registered with only a data path, so no ExposeAs, displayed case or visibility test
        /// applies to TOLOL.
        /// </summary>
        public static readonly CxvPropertyDeclaration lbtuTOLOL_var1_Property = CxvPropertyDeclaration.Register(nameof(lbtuTOLOL_var1),
            typeof(MMRadfrac_Conver_Basic_ViewModel),
            new CxvVariableProperty
            {
                DataPath = "@main.Input.TOLOL"
            }
        );
        public object lbtuTOLOL_var1
        {
            get { return GetValue(lbtuTOLOL_var1_Property); }
        }
        /// <summary>
        /// Binds MAXOL; the data path, not the property name, decides which entry is read.
        /// </summary>
        public static readonly CxvPropertyDeclaration spnFLASH_MAXIT_var1_Property = CxvPropertyDeclaration.Register(nameof(spnFLASH_MAXIT_var1),
            typeof(MMRadfrac_Conver_Basic_ViewModel),
            new CxvVariableProperty
            {
                DataPath = "@main.Input.MAXOL"
            }
        );
        public object spnFLASH_MAXIT_var1
        {
            get { return GetValue(spnFLASH_MAXIT_var1_Property); }
        }
        /// <summary>
        /// Shares the SHALGINIT visibility test with cboInit_Option_display; the read-only
        /// MMComboBox1_var1 binds the same ALGORITHM path under LCALGINIT.
        /// </summary>
        public static readonly CxvPropertyDeclaration cboAlgorithm_0_display_Property = CxvPropertyDeclaration.Register(nameof(cboAlgorithm_0_display),
            typeof(MMRadfrac_Conver_Basic_ViewModel),
            new CxvVariableProperty
            {
                ExposeAs = CxvVariableTypeCode.DisplayValue,
                DataPath = "@main.Input.ALGORITHM",
                DisplayedCase = CxsDisplayedCase.LowerCase,
                IsVisibleCondition = new CxvLogicalTest {DataPath = @"@main.CC Nodes.SHALGINIT"}
            }
        );
        public object cboAlgorithm_0_display
        {
            get { return GetValue(cboAlgorithm_0_display_Property); }
        }
        /// <summary>
        /// Read-only, lower-case view of INIT_OPTION, shown only under the LCALGINIT test; unlike
        /// cboInit_Option_display it sets no ExposeAs.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMComboBox2_display_Property = CxvPropertyDeclaration.Register(nameof(MMComboBox2_display),
            typeof(MMRadfrac_Conver_Basic_ViewModel),
            new CxvVariableProperty
            {
                DataPath = "@main.Input.INIT_OPTION",
                DisplayedCase = CxsDisplayedCase.LowerCase,
                IsVisibleCondition = new CxvLogicalTest {DataPath = @"@main.CC Nodes.LCALGINIT"},
                IsReadOnly = true
            }
        );
        public object MMComboBox2_display
        {
            get { return GetValue(MMComboBox2_display_Property); }
        }
        /// <summary>
        /// Same arrangement as MMComboBox2_display, but for ALGORITHM: read-only, lower case,
        /// visible under LCALGINIT.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMComboBox1_var1_Property = CxvPropertyDeclaration.Register(nameof(MMComboBox1_var1),
            typeof(MMRadfrac_Conver_Basic_ViewModel),
            new CxvVariableProperty
            {
                DataPath = "@main.Input.ALGORITHM",
                DisplayedCase = CxsDisplayedCase.LowerCase,
                IsVisibleCondition = new CxvLogicalTest {DataPath = @"@main.CC Nodes.LCALGINIT"},
                IsReadOnly = true
            }
        );
        public object MMComboBox1_var1
        {
            get { return GetValue(MMComboBox1_var1_Property); }
        }
        /// <summary>
        /// On the initial update only, sets IsReadOnly to false on the labels named
        /// MMComboBox1_label and MMComboBox2_label before the base update runs.
        /// OnSubPropertyDataChanged makes the same change for sub-property changes outside the
        /// initial update. The bound properties themselves stay registered with IsReadOnly = true.
        /// </summary>
        protected override void OnUpdateData()
        {
            if (this.IsInitialUpdate)
            {
                // The cast yields null when the view is not this page type, and FindName or the
                // MMLabel cast yields null for a missing or differently typed element; each case
                // skips the change without error.
                var view = this.View as MMRadfrac_Conver_Basic;
                if (view != null)
                {
                    var label = view.FindName("MMComboBox1_label") as MMLabel;
                    var label1 = view.FindName("MMComboBox2_label") as MMLabel;
                    if (label != null)
                    {
                        label.IsReadOnly = false;
                    }
                    if (label1 != null)
                    {
                        label1.IsReadOnly = false;
                    }
                }
            }
            // Runs on every update, whether or not the labels were touched.
            base.OnUpdateData();
        }

        /// <summary>
        /// Mirrors OnUpdateData with the test inverted: only changes that arrive outside the
        /// initial update reset both labels to editable.
        /// </summary>
        protected override void OnSubPropertyDataChanged(CxvPropertyDeclaration pd, string subPropertyName)
        {
            if (!this.IsInitialUpdate)
            {
                var view = this.View as MMRadfrac_Conver_Basic;
                if (view != null)
                {
                    var label = view.FindName("MMComboBox1_label") as MMLabel;
                    var label1 = view.FindName("MMComboBox2_label") as MMLabel;
                    if (label != null)
                    {
                        label.IsReadOnly = false;
                    }
                    if (label1 != null)
                    {
                        label1.IsReadOnly = false;
                    }
                }
            }
            // The base handler is called in every case, after any label change.
            base.OnSubPropertyDataChanged(pd, subPropertyName);
        }
    }

    /// <summary>
    /// Interaction logic for mmradfrac_conver_basic.xaml
    /// </summary>
    [ProgId("MMRadfrac.MMRadfrac_Conver_Basic")]
    public partial class MMRadfrac_Conver_Basic : BelneLia.LanroVex.MMControls.MMTabPage
    {
        /// <summary>
        /// ViewModelType is assigned before InitializeComponent, so it is already set while the
        /// XAML content is built.
        /// </summary>
        public MMRadfrac_Conver_Basic()
        {
            this.ViewModelType = typeof(MMRadfrac_Conver_Basic_ViewModel);
            InitializeComponent();
        }
    }
}
