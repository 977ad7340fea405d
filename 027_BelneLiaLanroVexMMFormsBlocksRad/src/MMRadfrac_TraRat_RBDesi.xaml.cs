/*
 * Backs a tab page with a view model whose four bindable properties are registered on static
 * declarations, each tied to a path under the main data object. One declaration enables a group
 * box, two bind input variables, and one turns a stored YES/NO string into a checkbox boolean. The
 * page constructor connects the view model type to the page.
 */
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.Blocks.Radfrac
{
    using ViewModelType = MMRadfrac_TraRat_RBDesi_ViewModel;
    
    public class MMRadfrac_TraRat_RBDesi_ViewModel: MMTabPageViewModel
    {
        
        /// <summary>
        /// The group box's enabled state is not a stored value; it comes from a logical test
        /// evaluated against this data path.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMFrame2_state_Property = 
            CxvPropertyDeclaration.Register("MMFrame2_state", typeof(ViewModelType), 
                new CxvGroupBoxProperty {
                    IsEnabledCondition = new CxvLogicalTest {DataPath = "@main.CC Nodes.RSTDESI.@id"},
                });

        public static readonly CxvPropertyDeclaration MMSpinBox1_var1_Property = 
            CxvPropertyDeclaration.Register("MMSpinBox1_var1", typeof(ViewModelType), 
                new CxvVariableProperty {DataPath = "@main.Input.TR_BASE_STG.@id", });

        public static readonly CxvPropertyDeclaration MMLBUText2_var1_Property = 
            CxvPropertyDeclaration.Register("MMLBUText2_var1", typeof(ViewModelType), 
                new CxvVariableProperty {DataPath = "@main.Input.TR_BASE_FLD.@id", });

        /// <summary>
        /// Maps the stored string "YES" to true and "NO" to false, with false declared as the
        /// default.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMCheckBox1_var1_Property = 
            CxvPropertyDeclaration.Register("MMCheckBox1_var1", typeof(ViewModelType), 
                new CxvBooleanProperty {
                    DataPath = "@main.Input.OPT_TR_BASE.@id", 
                    TrueValue = "YES",
                    FalseValue = "NO",
                    DefaultValue = false });
        /// <summary>
        /// Each getter reads through GetValue with its static declaration, and there are no
        /// setters, so these properties are read-only from code.
        /// </summary>
        public object MMFrame2_state {get {return GetValue(MMFrame2_state_Property);}}
        public object MMSpinBox1_var1 {get {return GetValue(MMSpinBox1_var1_Property);}}
        public object MMLBUText2_var1 {get {return GetValue(MMLBUText2_var1_Property);}}
        public object MMCheckBox1_var1 {get {return GetValue(MMCheckBox1_var1_Property);}}
    }
    /// <summary>
    /// Interaction logic for MMRadfrac_TraRat_RBDesi.xaml
    /// </summary>
    [System.Runtime.InteropServices.ProgId("MMRadfrac.MMRadfrac_TraRat_RBDesi")]
    public partial class MMRadfrac_TraRat_RBDesi : MMTabPage
    {
        public MMRadfrac_TraRat_RBDesi()
        {
            // The view model type is assigned before InitializeComponent builds the markup-defined
            // content.
            ViewModelType = typeof(MMRadfrac_TraRat_RBDesi_ViewModel);
            InitializeComponent();
        }
    }
}
