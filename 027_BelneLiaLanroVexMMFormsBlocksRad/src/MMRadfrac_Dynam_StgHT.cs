using System;
using System.Windows;
using System.Windows.Controls;
namespace BelneLia.LanroVex.MMForms.Blocks.Radfrac
{
    using BelneLia.LanroVex.MMControls;
    using BelneLia.CydaRa.CxsViewModel;
    using Microsoft.Practices.Composite.Modularity;
    using BelneLia.LanroVex.Localization;
    
    
    /// <summary>
    /// The View Model class for the Dynamics stage heat transfer view.
    /// </summary>
    public class MMRadfrac_Dynam_StgHT_ViewModel : MMTabPageViewModel
    {
        /// <summary>
        /// The backing CxvProperty for the <see cref="MMCheckBox2_var1" /> DependencyProperty.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMCheckBox2_var1_Property = CxvPropertyDeclaration.Register("MMCheckBox2_var1", typeof(MMRadfrac_Dynam_StgHT_ViewModel), new CxvBooleanProperty() {DataPath = "@main.Input.STGHT_HT2ENV", TrueValue = "YES", FalseValue = "NO", IsEnabledCondition = new CxvLogicalTest() {DataPath = "@main.CC Nodes.SHT5HO"}});
        
        /// <summary>
        /// The backing CxvProperty for the <see cref="MMCheckBox1_var1" /> DependencyProperty.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMCheckBox1_var1_Property = CxvPropertyDeclaration.Register("MMCheckBox1_var1", typeof(MMRadfrac_Dynam_StgHT_ViewModel), new CxvBooleanProperty() {DataPath = "@main.Input.STGHT_EQPHCP", TrueValue = "YES", FalseValue = "NO", DefaultValue = false});
        
        /// <summary>
        /// The backing CxvProperty for the <see cref="fraDynStgHTstg_state" /> DependencyProperty.
        /// </summary>
        public static readonly CxvPropertyDeclaration fraDynStgHTstg_state_Property = CxvPropertyDeclaration.Register("fraDynStgHTstg_state", typeof(MMRadfrac_Dynam_StgHT_ViewModel), new CxvGroupBoxProperty() {IsEnabledCondition = new CxvLogicalTest() {DataPath = "@main.CC Nodes.SHT5HF2"}});
        
        /// <summary>
        /// The backing CxvProperty for the <see cref="MMLBUText7_var1" /> DependencyProperty.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMLBUText7_var1_Property = CxvPropertyDeclaration.Register("MMLBUText7_var1", typeof(MMRadfrac_Dynam_StgHT_ViewModel), new CxvVariableProperty() {DataPath = "@main.Input.DYN_ST_HTCE"});
        
        /// <summary>
        /// The backing CxvProperty for the <see cref="MMLBUText6_var1" /> DependencyProperty.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMLBUText6_var1_Property = CxvPropertyDeclaration.Register("MMLBUText6_var1", typeof(MMRadfrac_Dynam_StgHT_ViewModel), new CxvVariableProperty() {DataPath = "@main.Input.DYN_ST_CPE"});
        
        /// <summary>
        /// The backing CxvProperty for the <see cref="MMLBUText5_var1" /> DependencyProperty.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMLBUText5_var1_Property = CxvPropertyDeclaration.Register("MMLBUText5_var1", typeof(MMRadfrac_Dynam_StgHT_ViewModel), new CxvVariableProperty() {DataPath = "@main.Input.DYN_ST_MASSE"});
        
        /// <summary>
        /// The backing CxvProperty for the <see cref="grdDynStgHTStg_GridData" /> DependencyProperty.
        /// </summary>
        public static readonly CxvPropertyDeclaration grdDynStgHTStg_GridData_Property = CxvPropertyDeclaration.Register("grdDynStgHTStg_GridData", typeof(MMRadfrac_Dynam_StgHT_ViewModel), new CxvVectorProperty() {ItemType = typeof(grdDynStgHTStg_GridData_ItemTemplate), IndexBasis = new CxvChildCountIndexBasis() {DataPath = "@main.Input.DYN_ST_STG1", Name = "stage", UseChildId = true}});
        
        /// <summary>
        /// Gets the value of the <see cref="MMCheckBox2_var1" /> CxvProperty.
        /// </summary>
        public System.Object MMCheckBox2_var1
        {
            get
            {
                // Reads the backing property, which maps the check state to the "YES"/"NO" text
                // stored at STGHT_HT2ENV. The check box is enabled only while the SHT5HO node test
                // holds. It has no default value, unlike MMCheckBox1_var1.
                return this.GetValue(MMCheckBox2_var1_Property);
            }
        }
        
        /// <summary>
        /// Gets the value of the <see cref="MMCheckBox1_var1" /> CxvProperty.
        /// </summary>
        public System.Object MMCheckBox1_var1
        {
            get
            {
                // Reads the equipment heat capacity switch. It is stored as "YES"/"NO" at
                // STGHT_EQPHCP and reads as unchecked (false) when no value is stored.
                return this.GetValue(MMCheckBox1_var1_Property);
            }
        }
        
        /// <summary>
        /// Gets the value of the <see cref="fraDynStgHTstg_state" /> CxvProperty.
        /// </summary>
        public System.Object fraDynStgHTstg_state
        {
            get
            {
                // Bound to the Tag of the stage heat transfer group box. The state carries only an
                // enabled condition, the SHT5HF2 node test, so the group is greyed out as a whole
                // when that test fails.
                return this.GetValue(fraDynStgHTstg_state_Property);
            }
        }
        
        /// <summary>
        /// Gets the value of the <see cref="MMLBUText7_var1" /> CxvProperty.
        /// </summary>
        public System.Object MMLBUText7_var1
        {
            get
            {
                // Whole-vector variable for the heat transfer coefficients. The page XAML binds no
                // control to it, and the grid rows edit the same DYN_ST_HTCE vector element by
                // element through "@stage".
                return this.GetValue(MMLBUText7_var1_Property);
            }
        }
        
        /// <summary>
        /// Gets the value of the <see cref="MMLBUText6_var1" /> CxvProperty.
        /// </summary>
        public System.Object MMLBUText6_var1
        {
            get
            {
                // Whole-vector variable for the equipment heat capacities. The grid rows reach the
                // same DYN_ST_CPE data one stage at a time.
                return this.GetValue(MMLBUText6_var1_Property);
            }
        }
        
        /// <summary>
        /// Gets the value of the <see cref="MMLBUText5_var1" /> CxvProperty.
        /// </summary>
        public System.Object MMLBUText5_var1
        {
            get
            {
                // Whole-vector variable for the equipment masses. It shares DYN_ST_MASSE with the
                // per-stage mass cells in the grid.
                return this.GetValue(MMLBUText5_var1_Property);
            }
        }
        
        /// <summary>
        /// Gets the value of the <see cref="grdDynStgHTStg_GridData" /> CxvProperty.
        /// </summary>
        public System.Object grdDynStgHTStg_GridData
        {
            get
            {
                // The row count follows the number of children under DYN_ST_STG1. With UseChildId
                // each row's "@stage" is that child's id rather than a zero-based position, so
                // rows stay matched to their stage records when stage numbers are sparse. If no
                // children exist the grid is empty.
                return this.GetValue(grdDynStgHTStg_GridData_Property);
            }
        }
        
        public class grdDynStgHTStg_GridData_ItemTemplate : MMViewModel
        {
            
            /// <summary>
            /// The backing CxvProperty for the <see cref="MMTextBox9_var1" /> DependencyProperty.
            /// </summary>
            public static readonly CxvPropertyDeclaration MMTextBox9_var1_Property = CxvPropertyDeclaration.Register("MMTextBox9_var1", typeof(grdDynStgHTStg_GridData_ItemTemplate), new CxvVariableProperty() {DataPath = "@main.Input.DYN_ST_CPE.@stage", IsEnabledCondition = new CxvLogicalTest() {DataPath = "@main.CC Nodes.SHT5HO1"}});
            
            /// <summary>
            /// The backing CxvProperty for the <see cref="MMTextBox8_var1" /> DependencyProperty.
            /// </summary>
            public static readonly CxvPropertyDeclaration MMTextBox8_var1_Property = CxvPropertyDeclaration.Register("MMTextBox8_var1", typeof(grdDynStgHTStg_GridData_ItemTemplate), new CxvVariableProperty() {DataPath = "@main.Input.DYN_ST_MASSE.@stage", IsEnabledCondition = new CxvLogicalTest() {DataPath = "@main.CC Nodes.SHT5HO1"}});
            
            /// <summary>
            /// The backing CxvProperty for the <see cref="MMTextBox7_var1" /> DependencyProperty.
            /// </summary>
            public static readonly CxvPropertyDeclaration MMTextBox7_var1_Property = CxvPropertyDeclaration.Register("MMTextBox7_var1", typeof(grdDynStgHTStg_GridData_ItemTemplate), new CxvVariableProperty() {DataPath = "@main.Input.DYN_ST_STG2.@stage"});
            
            /// <summary>
            /// The backing CxvProperty for the <see cref="MMTextBox6_var1" /> DependencyProperty.
            /// </summary>
            public static readonly CxvPropertyDeclaration MMTextBox6_var1_Property = CxvPropertyDeclaration.Register("MMTextBox6_var1", typeof(grdDynStgHTStg_GridData_ItemTemplate), new CxvVariableProperty() {DataPath = "@main.Input.DYN_ST_STG1.@stage"});
            
            /// <summary>
            /// The backing CxvProperty for the <see cref="MMTextBox10_var1" /> DependencyProperty.
            /// </summary>
            public static readonly CxvPropertyDeclaration MMTextBox10_var1_Property = CxvPropertyDeclaration.Register("MMTextBox10_var1", typeof(grdDynStgHTStg_GridData_ItemTemplate), new CxvPropertySelector() {Choices = {new CxvPropertyChoice() {Conditions = {new CxvLogicalTest() {DataPath = "@main.Input.STGHT_HT2ENV", Operator = CxvLogicalOperator.Equal, Value = "YES"}}, Property = new CxvVariableProperty() {DataPath = "@main.Input.DYN_ST_HTCE.@stage", IsEnabledCondition = new CxvLogicalTest() {DataPath = "@main.CC Nodes.SHT5HO2"}}}, new CxvPropertyChoice() {Conditions = {new CxvLogicalTest() {DataPath = "@main.Input.STGHT_HT2ENV", Operator = CxvLogicalOperator.Equal, Value = "NO"}}, Property = new CxvVariableProperty() {DataPath = "@main.Input.DYN_ST_HTCE.@stage", IsEnabledCondition = new CxvLogicalTest() {DataPath = "@main.CC Nodes.SHT5HO2"}, IsReadOnly = true, IsCalculated = false}}}});
            
            /// <summary>
            /// Gets the value of the <see cref="MMTextBox9_var1" /> CxvProperty.
            /// </summary>
            public System.Object MMTextBox9_var1
            {
                get
                {
                    // Per-stage heat capacity cell. It is enabled only while the SHT5HO1 node test
                    // holds, the same test as the mass cell.
                    return this.GetValue(MMTextBox9_var1_Property);
                }
            }
            
            /// <summary>
            /// Gets the value of the <see cref="MMTextBox8_var1" /> CxvProperty.
            /// </summary>
            public System.Object MMTextBox8_var1
            {
                get
                {
                    // Per-stage equipment mass cell. It is gated by SHT5HO1 alongside the heat
                    // capacity cell.
                    return this.GetValue(MMTextBox8_var1_Property);
                }
            }
            
            /// <summary>
            /// Gets the value of the <see cref="MMTextBox7_var1" /> CxvProperty.
            /// </summary>
            public System.Object MMTextBox7_var1
            {
                get
                {
                    // Second stage-number cell. It has no enabled condition, so it stays editable
                    // even when the heat capacity and mass cells are greyed out.
                    return this.GetValue(MMTextBox7_var1_Property);
                }
            }
            
            /// <summary>
            /// Gets the value of the <see cref="MMTextBox6_var1" /> CxvProperty.
            /// </summary>
            public System.Object MMTextBox6_var1
            {
                get
                {
                    // First stage-number cell. It reads from DYN_ST_STG1, the same vector whose
                    // children set the row count, so adding an entry there adds a row.
                    return this.GetValue(MMTextBox6_var1_Property);
                }
            }
            
            /// <summary>
            /// Gets the value of the <see cref="MMTextBox10_var1" /> CxvProperty.
            /// </summary>
            public System.Object MMTextBox10_var1
            {
                get
                {
                    // The selector chooses between two definitions by the "YES"/"NO" text written
                    // by MMCheckBox2. For "NO" the coefficient is shown read-only and not marked
                    // calculated. Any other value, for example none at all, matches neither
                    // choice. Both choices point at the same DYN_ST_HTCE element and share the
                    // SHT5HO2 enable test.
                    return this.GetValue(MMTextBox10_var1_Property);
                }
            }
        }
    }
    
    /// <summary>
    /// Interaction logic for MMRadfrac_Dynam_StgHT.xaml
    /// </summary>
    [System.Runtime.InteropServices.ProgId("MMRadfrac.MMRadfrac_Dynam_StgHT")]
    public partial class MMRadfrac_Dynam_StgHT : MMTabPage
    {
        public MMRadfrac_Dynam_StgHT()
        {
            // Set before InitializeComponent so the bindings in the XAML resolve against this view
            // model type.
            this.ViewModelType = typeof(MMRadfrac_Dynam_StgHT_ViewModel);
            this.InitializeComponent();
        }
    }
}
