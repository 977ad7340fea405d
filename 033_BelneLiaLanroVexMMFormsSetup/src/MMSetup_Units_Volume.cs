/*
 * Defines two setup tab pages, each paired with a view model it names by type in its constructor
 * before InitializeComponent runs. The first view model exposes eighteen read-only values, each
 * read through GetValue from a static declaration registered with a data path under
 * @main.Unit-Types. The second exposes one variable at a CC Nodes path plus a tab item whose
 * complete data paths list that variable, and it adds a step to its first data update. Warning
 * CS1591 (missing XML comment on a public member) is turned off for the file and restored at its
 * end.
 */
#pragma warning disable 1591

namespace BelneLia.LanroVex.MMForms.Setup
{
    using BelneLia.CydaRa.CxsViewModel;
    using System.Windows;
    using System.Runtime.InteropServices;
    using BelneLia.LanroVex.MMControls;
    using BelneLia.Engineering.GridControls;
    

    /// <summary>
    /// Every member in this class follows one pattern: a get-only property of type object, plus a
    /// static readonly declaration registered under the same name string with this class as owner.
    /// All eighteen declarations use ExposeAs Scaler and Sorted true and differ only in name and
    /// data path.
    /// </summary>
    public class MMSetup_Units_Volume_ViewModel : MMTabPageViewModel
    {
       #region Variable Specification
        /// <summary>
        /// The getter reads through the declaration object, not through its own name, so renaming a
        /// property means changing three places together: the property, the string passed to
        /// Register and the field the getter uses.
        /// </summary>
        public object MMComboBox53_var1 { get { return GetValue(MMComboBox53_var1_Property); } }
        /// <summary>
        /// Static readonly fields are set when the type is initialized, before any instance exists,
        /// so every declaration is in place before a getter can call GetValue on it.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMComboBox53_var1_Property = 
            CxvPropertyDeclaration.Register("MMComboBox53_var1", typeof(MMSetup_Units_Volume_ViewModel),
                                    new CxvVariableProperty { ExposeAs = CxvVariableTypeCode.Scaler, DataPath = @"@main.Unit-Types.SOLUPARAM", Sorted = true } ); 
        public object MMComboBox54_var1 { get { return GetValue(MMComboBox54_var1_Property); } }
        public static readonly CxvPropertyDeclaration MMComboBox54_var1_Property = 
            CxvPropertyDeclaration.Register("MMComboBox54_var1", typeof(MMSetup_Units_Volume_ViewModel),
                                    new CxvVariableProperty { ExposeAs = CxvVariableTypeCode.Scaler, DataPath = @"@main.Unit-Types.DIPOLEMOMENT", Sorted = true } ); 
        public object MMComboBox58_var1 { get { return GetValue(MMComboBox58_var1_Property); } }
        public static readonly CxvPropertyDeclaration MMComboBox58_var1_Property = 
            CxvPropertyDeclaration.Register("MMComboBox58_var1", typeof(MMSetup_Units_Volume_ViewModel),
                                    new CxvVariableProperty { ExposeAs = CxvVariableTypeCode.Scaler, DataPath = @"@main.Unit-Types.DIFFUSIVITY", Sorted = true } ); 
        public object MMComboBox57_var1 { get { return GetValue(MMComboBox57_var1_Property); } }
        public static readonly CxvPropertyDeclaration MMComboBox57_var1_Property = 
            CxvPropertyDeclaration.Register("MMComboBox57_var1", typeof(MMSetup_Units_Volume_ViewModel),
                                    new CxvVariableProperty { ExposeAs = CxvVariableTypeCode.Scaler, DataPath = @"@main.Unit-Types.MASS-TRANS-C", Sorted = true } ); 
        public object MMComboBox56_var1 { get { return GetValue(MMComboBox56_var1_Property); } }
        public static readonly CxvPropertyDeclaration MMComboBox56_var1_Property = 
            CxvPropertyDeclaration.Register("MMComboBox56_var1", typeof(MMSetup_Units_Volume_ViewModel),
                                    new CxvVariableProperty { ExposeAs = CxvVariableTypeCode.Scaler, DataPath = @"@main.Unit-Types.SURFACE-TENS", Sorted = true } ); 
        /// <summary>
        /// The numbering in these names does not follow declaration order (18_8 and 18_7 come
        /// before 55, and 18_0 comes much later), so find a value by its data path rather than by
        /// its position or number.
        /// </summary>
        public object MMComboBox18_8_var1 { get { return GetValue(MMComboBox18_8_var1_Property); } }
        public static readonly CxvPropertyDeclaration MMComboBox18_8_var1_Property = 
            CxvPropertyDeclaration.Register("MMComboBox18_8_var1", typeof(MMSetup_Units_Volume_ViewModel),
                                    new CxvVariableProperty { ExposeAs = CxvVariableTypeCode.Scaler, DataPath = @"@main.Unit-Types.THERMAL-COND", Sorted = true } ); 
        public object MMComboBox18_7_var1 { get { return GetValue(MMComboBox18_7_var1_Property); } }
        public static readonly CxvPropertyDeclaration MMComboBox18_7_var1_Property = 
            CxvPropertyDeclaration.Register("MMComboBox18_7_var1", typeof(MMSetup_Units_Volume_ViewModel),
                                    new CxvVariableProperty { ExposeAs = CxvVariableTypeCode.Scaler, DataPath = @"@main.Unit-Types.VISCOSITY", Sorted = true } ); 
        public object MMComboBox55_var1 { get { return GetValue(MMComboBox55_var1_Property); } }
        public static readonly CxvPropertyDeclaration MMComboBox55_var1_Property = 
            CxvPropertyDeclaration.Register("MMComboBox55_var1", typeof(MMSetup_Units_Volume_ViewModel),
                                    new CxvVariableProperty { ExposeAs = CxvVariableTypeCode.Scaler, DataPath = @"@main.Unit-Types.VELOCITY", Sorted = true } ); 
        /// <summary>
        /// MASS-VOLUME and MOLE-VOLUME are separate paths, bound to the neighbouring names 16_1 and
        /// 16_0.
        /// </summary>
        public object MMComboBox16_1_var1 { get { return GetValue(MMComboBox16_1_var1_Property); } }
        public static readonly CxvPropertyDeclaration MMComboBox16_1_var1_Property = 
            CxvPropertyDeclaration.Register("MMComboBox16_1_var1", typeof(MMSetup_Units_Volume_ViewModel),
                                    new CxvVariableProperty { ExposeAs = CxvVariableTypeCode.Scaler, DataPath = @"@main.Unit-Types.MASS-VOLUME", Sorted = true } ); 
        public object MMComboBox17_var1 { get { return GetValue(MMComboBox17_var1_Property); } }
        public static readonly CxvPropertyDeclaration MMComboBox17_var1_Property = 
            CxvPropertyDeclaration.Register("MMComboBox17_var1", typeof(MMSetup_Units_Volume_ViewModel),
                                    new CxvVariableProperty { ExposeAs = CxvVariableTypeCode.Scaler, DataPath = @"@main.Unit-Types.VOLUME", Sorted = true } ); 
        public object MMComboBox16_0_var1 { get { return GetValue(MMComboBox16_0_var1_Property); } }
        public static readonly CxvPropertyDeclaration MMComboBox16_0_var1_Property = 
            CxvPropertyDeclaration.Register("MMComboBox16_0_var1", typeof(MMSetup_Units_Volume_ViewModel),
                                    new CxvVariableProperty { ExposeAs = CxvVariableTypeCode.Scaler, DataPath = @"@main.Unit-Types.MOLE-VOLUME", Sorted = true } ); 
        public object MMComboBox15_var1 { get { return GetValue(MMComboBox15_var1_Property); } }
        public static readonly CxvPropertyDeclaration MMComboBox15_var1_Property = 
            CxvPropertyDeclaration.Register("MMComboBox15_var1", typeof(MMSetup_Units_Volume_ViewModel),
                                    new CxvVariableProperty { ExposeAs = CxvVariableTypeCode.Scaler, DataPath = @"@main.Unit-Types.VFLOW-LENGTH", Sorted = true } ); 
        /// <summary>
        /// DENSITY, MASS-DENSITY and MOLE-DENSITY are three distinct paths with three separate
        /// properties (18_0, 5 and 6), so changing one leaves the others alone.
        /// </summary>
        public object MMComboBox18_0_var1 { get { return GetValue(MMComboBox18_0_var1_Property); } }
        public static readonly CxvPropertyDeclaration MMComboBox18_0_var1_Property = 
            CxvPropertyDeclaration.Register("MMComboBox18_0_var1", typeof(MMSetup_Units_Volume_ViewModel),
                                    new CxvVariableProperty { ExposeAs = CxvVariableTypeCode.Scaler, DataPath = @"@main.Unit-Types.DENSITY", Sorted = true } ); 
        public object MMComboBox5_var1 { get { return GetValue(MMComboBox5_var1_Property); } }
        public static readonly CxvPropertyDeclaration MMComboBox5_var1_Property = 
            CxvPropertyDeclaration.Register("MMComboBox5_var1", typeof(MMSetup_Units_Volume_ViewModel),
                                    new CxvVariableProperty { ExposeAs = CxvVariableTypeCode.Scaler, DataPath = @"@main.Unit-Types.MASS-DENSITY", Sorted = true } ); 
        public object MMComboBox6_var1 { get { return GetValue(MMComboBox6_var1_Property); } }
        public static readonly CxvPropertyDeclaration MMComboBox6_var1_Property = 
            CxvPropertyDeclaration.Register("MMComboBox6_var1", typeof(MMSetup_Units_Volume_ViewModel),
                                    new CxvVariableProperty { ExposeAs = CxvVariableTypeCode.Scaler, DataPath = @"@main.Unit-Types.MOLE-DENSITY", Sorted = true } ); 
        public object MMComboBox7_var1 { get { return GetValue(MMComboBox7_var1_Property); } }
        public static readonly CxvPropertyDeclaration MMComboBox7_var1_Property = 
            CxvPropertyDeclaration.Register("MMComboBox7_var1", typeof(MMSetup_Units_Volume_ViewModel),
                                    new CxvVariableProperty { ExposeAs = CxvVariableTypeCode.Scaler, DataPath = @"@main.Unit-Types.RHO-VSQRD", Sorted = true } ); 
        public object MMComboBox59_var1 { get { return GetValue(MMComboBox59_var1_Property); } }
        public static readonly CxvPropertyDeclaration MMComboBox59_var1_Property = 
            CxvPropertyDeclaration.Register("MMComboBox59_var1", typeof(MMSetup_Units_Volume_ViewModel),
                                    new CxvVariableProperty { ExposeAs = CxvVariableTypeCode.Scaler, DataPath = @"@main.Unit-Types.INVERSE-VEL", Sorted = true } ); 
        public object MMComboBox60_var1 { get { return GetValue(MMComboBox60_var1_Property); } }
        public static readonly CxvPropertyDeclaration MMComboBox60_var1_Property = 
            CxvPropertyDeclaration.Register("MMComboBox60_var1", typeof(MMSetup_Units_Volume_ViewModel),
                                    new CxvVariableProperty { ExposeAs = CxvVariableTypeCode.Scaler, DataPath = @"@main.Unit-Types.ACCELERATION", Sorted = true } ); 
        #endregion
    }
    
    [ProgId("MMSetup.MMSetup_Units_Volume")]
    public partial class MMSetup_Units_Volume : MMTabPage
    {
        /// <summary>
        /// ViewModelType is assigned before InitializeComponent, so the base class already holds
        /// the view model type while component initialization runs.
        /// </summary>
        public MMSetup_Units_Volume()
        {
            this.ViewModelType = typeof(MMSetup_Units_Volume_ViewModel);
            InitializeComponent();
        }
                              
        
    }
    
    /// <summary>
    /// Unlike the first view model, this one also declares a table item and overrides OnUpdateData.
    /// </summary>
    public class MMSetup_VarGroup_ViewModel : MMTabPageViewModel
    {
       #region Variable Specification
        /// <summary>
        /// The spec1 declaration sets only DataPath, so ExposeAs and Sorted keep the defaults of
        /// CxvVariableProperty. The space inside "CC Nodes" is part of the path string and must be
        /// kept exactly.
        /// </summary>
        public object spec1 { get { return GetValue(spec1_Property); } }
        public static readonly CxvPropertyDeclaration spec1_Property = 
            CxvPropertyDeclaration.Register("spec1", typeof(MMSetup_VarGroup_ViewModel),
                                    new CxvVariableProperty { DataPath = @"@main.CC Nodes.SPEC1"} ); 
       #endregion
       #region Table Specification
       /// <summary>
       /// CompleteDataPaths is filled by a collection initializer without new, which calls Add on
       /// the collection the property already returns instead of replacing it. The one entry is the
       /// registered name spec1 with an @ prefix, so keep it in step if spec1 is renamed.
       /// </summary>
       public object tab0_var { get { return GetValue(tab0_var_Property); } }
       public static readonly CxvPropertyDeclaration tab0_var_Property = 
           CxvPropertyDeclaration.Register("tab0_var", typeof(MMSetup_VarGroup_ViewModel),
                                     new CxvTabItemProperty { CompleteDataPaths = {"@spec1"} } );
       #endregion
       
        /// <summary>
        /// The base update always runs first; the extra step is limited to the initial update, so
        /// later updates do only the base work.
        /// </summary>
        protected override void OnUpdateData()
        {
            base.OnUpdateData();
            if (this.IsInitialUpdate)
            {
                // Both arguments are fixed string literals, and the call runs after
                // base.OnUpdateData has finished, on the initial update only.
                this.ResolveUpdateParameter("NotNeedType", "NotNull");
            }
        }
        
    }
    
    [ProgId("MMSetup.MMSetup_VarGroup")]
    public partial class MMSetup_VarGroup : MMTabTemplate
    {
        /// <summary>
        /// This follows the same constructor pattern as the first view, but it derives from
        /// MMTabTemplate instead of MMTabPage.
        /// </summary>
        public MMSetup_VarGroup()
        {
            // The type is set before InitializeComponent, matching the order used by the first
            // view.
            this.ViewModelType = typeof(MMSetup_VarGroup_ViewModel);
            InitializeComponent();
        }
                              
        
    }
}
#pragma warning restore 1591
