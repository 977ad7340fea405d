/*
 * Backs the tab page that sets ViewModelType to this class, and maps four of its controls to data
 * nodes through static declarations. Each declaration pairs a registered name with a descriptor
 * holding a data path. The read-only property with the same name returns GetValue for that
 * declaration, so the name string, the field and the getter must be changed together.
 */
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.Blocks.Radfrac
{
    /// <summary>
    /// RadFrac Packed Rategorical 1-based design specification class. 
    /// </summary>
    public class MMRadfrac_PakRat_RBDesi_ViewModel : MMTabPageViewModel
    {
        public static readonly CxvPropertyDeclaration MMFrame2_state_Property = CxvPropertyDeclaration.Register("MMFrame2_state", typeof(MMRadfrac_PakRat_RBDesi_ViewModel),
            new CxvGroupBoxProperty { IsEnabledCondition = new CxvLogicalTest { DataPath = "@main.CC Nodes.RSPDESI.@id" } });

        public static readonly CxvPropertyDeclaration MMLBUText2_var1_Property = CxvPropertyDeclaration.Register("MMLBUText2_var1", typeof(MMRadfrac_PakRat_RBDesi_ViewModel),
            new CxvVariableProperty { DataPath = "@main.Input.PR_BASE_FLD.@id" });

        public static readonly CxvPropertyDeclaration MMSpinBox1_var1_Property = CxvPropertyDeclaration.Register("MMSpinBox1_var1", typeof(MMRadfrac_PakRat_RBDesi_ViewModel),
          new CxvVariableProperty { DataPath = "@main.Input.PR_BASE_STG.@id" });

        /// <summary>
        /// The data node stores the strings YES and NO, and the box maps them to checked and
        /// unchecked. DefaultValue false makes it fall back to unchecked.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMCheckBox1_var1_Property = CxvPropertyDeclaration.Register("MMCheckBox1_var1", typeof(MMRadfrac_PakRat_RBDesi_ViewModel),
          new CxvBooleanProperty { DataPath = "@main.Input.OPT_PR_BASE.@id", TrueValue = "YES", FalseValue = "NO", DefaultValue = false });

        public MMRadfrac_PakRat_RBDesi_ViewModel()
            : base()
        {
        }

        public object MMFrame2_state
        {
            get { return GetValue(MMFrame2_state_Property); }
        }
        /// <summary>
        /// All getters are read-only and typed object, and add nothing beyond the base GetValue
        /// lookup.
        /// </summary>
        public object MMLBUText2_var1
        {
            get { return GetValue(MMLBUText2_var1_Property); }
        }
        public object MMSpinBox1_var1
        {
            get { return GetValue(MMSpinBox1_var1_Property); }
        }
        public object MMCheckBox1_var1
        {
            get { return GetValue(MMCheckBox1_var1_Property); }
        }
    }
}
