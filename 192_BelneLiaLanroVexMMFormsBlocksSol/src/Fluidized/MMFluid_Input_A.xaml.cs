/*
 * Binds the first block of fluidized-bed input settings: text and combo values under @main.Input,
 * four two-choice list selections, and a perturbation grid. The view model's static constructor
 * registers every declaration. The grid's vector declaration is indexed y over the children of
 * @main.Input.PERTURB_C, and its nested row template declares five columns on PERTURB_C.@y. Each
 * read-only property returns GetValue for its static declaration. The tab page only sets this
 * view-model type before building its XAML content.
 */
using System.Collections.Generic;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;
using BelneLia.Engineering.GridControls;
using RequireNameAttribute = System.Runtime.InteropServices.ProgIdAttribute;

namespace BelneLia.LanroVex.MMForms.Blocks.Solids.Fluidized
{
    [RequireName("MMFluid.MMFluid_Input_A")]
    public partial class MMFluid_Input_A : MMTabPage
    {
        public MMFluid_Input_A()
        {
            // ViewModelType is set before InitializeComponent, so it is already assigned while the
            // XAML content is built.
            ViewModelType = typeof(MMFluid_Input_A_ViewModel);
            InitializeComponent();
        }
    }

    public partial class MMFluid_Input_A_ViewModel : MMTabPageViewModel
    {
        /// <summary>
        /// The MMLBU and var names here do not state which data they carry; check the DataPath in
        /// the static constructor. This one is bound to TITLE.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMLBUText29_var2_Property;
        public object MMLBUText29_var2
        {
            get { return GetValue(MMLBUText29_var2_Property); }
        }
        public static readonly CxvPropertyDeclaration MMFluid_Input_A_var2_Property;
        public object MMFluid_Input_A_var2
        {
            get { return GetValue(MMFluid_Input_A_var2_Property); }
        }
        /// <summary>
        /// period, radmodel, radRawData and radModelEqns share one shape: a list-item declaration
        /// with no DataPath and only the allowed values 1 and 2.
        /// </summary>
        public static readonly CxvPropertyDeclaration period_var1_Property;
        public object period_var1
        {
            get { return GetValue(period_var1_Property); }
        }
        public static readonly CxvPropertyDeclaration radmodel_var1_Property;
        public object radmodel_var1
        {
            get { return GetValue(radmodel_var1_Property); }
        }
        public static readonly CxvPropertyDeclaration radRawData_var1_Property;
        public object radRawData_var1
        {
            get { return GetValue(radRawData_var1_Property); }
        }
        public static readonly CxvPropertyDeclaration radModelEqns_var1_Property;
        public object radModelEqns_var1
        {
            get { return GetValue(radModelEqns_var1_Property); }
        }
        public static readonly CxvPropertyDeclaration MMLBUText6_var2_Property;
        public object MMLBUText6_var2
        {
            get { return GetValue(MMLBUText6_var2_Property); }
        }
        public static readonly CxvPropertyDeclaration MMLBUCombo1_var2_Property;
        public object MMLBUCombo1_var2
        {
            get { return GetValue(MMLBUCombo1_var2_Property); }
        }
        public static readonly CxvPropertyDeclaration MMLBUText4_var2_Property;
        public object MMLBUText4_var2
        {
            get { return GetValue(MMLBUText4_var2_Property); }
        }
        public static readonly CxvPropertyDeclaration MMLBUCombo3_var2_Property;
        public object MMLBUCombo3_var2
        {
            get { return GetValue(MMLBUCombo3_var2_Property); }
        }
        public static readonly CxvPropertyDeclaration MMLBUText5_var2_Property;
        public object MMLBUText5_var2
        {
            get { return GetValue(MMLBUText5_var2_Property); }
        }
        public static readonly CxvPropertyDeclaration grdPerturb_GridData_Property;
        public object grdPerturb_GridData
        {
            get { return GetValue(grdPerturb_GridData_Property); }
        }
        /// <summary>
        /// Row template for grdPerturb. All five of its declarations read the same node,
        /// PERTURB_C.@y, and txtKey_var1 is the only one exposed as RowHeader.
        /// </summary>
        public class grdPerturb_GridData_ItemTemplate : MMViewModel
        {
            /// <summary>
            /// Set by field initializers in textual order when this template class is first used,
            /// independently of the outer static constructor.
            /// </summary>
            public static readonly CxvPropertyDeclaration txtKey_var1_Property = CxvPropertyDeclaration.Register("txtKey_var1", typeof (grdPerturb_GridData_ItemTemplate), new CxvVariableProperty { ExposeAs = CxvVariableTypeCode.RowHeader, DataPath = "@main.Input.PERTURB_C.@y" });
            public object txtKey_var1
            {
                get { return GetValue(txtKey_var1_Property); }
            }
            /// <summary>
            /// TEXTB2 to TEXTB5 repeat the header's path without ExposeAs. For a row whose y is k,
            /// all four resolve to PERTURB_C.k, the same element the header reads.
            /// </summary>
            public static readonly CxvPropertyDeclaration TEXTB2_var1_Property = CxvPropertyDeclaration.Register("TEXTB2_var1", typeof (grdPerturb_GridData_ItemTemplate), new CxvVariableProperty { DataPath = "@main.Input.PERTURB_C.@y" });
            public object TEXTB2_var1
            {
                get { return GetValue(TEXTB2_var1_Property); }
            }
            public static readonly CxvPropertyDeclaration TEXTB3_var1_Property = CxvPropertyDeclaration.Register("TEXTB3_var1", typeof (grdPerturb_GridData_ItemTemplate), new CxvVariableProperty { DataPath = "@main.Input.PERTURB_C.@y" });
            public object TEXTB3_var1
            {
                get { return GetValue(TEXTB3_var1_Property); }
            }
            public static readonly CxvPropertyDeclaration TEXTB4_var1_Property = CxvPropertyDeclaration.Register("TEXTB4_var1", typeof (grdPerturb_GridData_ItemTemplate), new CxvVariableProperty { DataPath = "@main.Input.PERTURB_C.@y" });
            public object TEXTB4_var1
            {
                get { return GetValue(TEXTB4_var1_Property); }
            }
            public static readonly CxvPropertyDeclaration TEXTB5_var1_Property = CxvPropertyDeclaration.Register("TEXTB5_var1", typeof (grdPerturb_GridData_ItemTemplate), new CxvVariableProperty { DataPath = "@main.Input.PERTURB_C.@y" });
            public object TEXTB5_var1
            {
                get { return GetValue(TEXTB5_var1_Property); }
            }
        }
        /// <summary>
        /// Assigns every static declaration of this class once, before the first instance is
        /// created or a static member is used. A field not assigned here would stay null for its
        /// getter.
        /// </summary>
        static MMFluid_Input_A_ViewModel()
        {
            MMLBUText29_var2_Property = CxvPropertyDeclaration.Register("MMLBUText29_var2", typeof (MMFluid_Input_A_ViewModel), new CxvVariableProperty { DataPath = "@main.Input.TITLE" });
            MMFluid_Input_A_var2_Property = CxvPropertyDeclaration.Register("MMFluid_Input_A_var2", typeof (MMFluid_Input_A_ViewModel), new CxvVariableProperty { DataPath = "@main.Input.PWR_LAW_EXP" });
            // Each of the four list-item declarations gets its own new List<object> holding
            // exactly two boxed values, 1 and 2.
            period_var1_Property = CxvPropertyDeclaration.Register("period_var1", typeof (MMFluid_Input_A_ViewModel), new CxvListItemProperty { AccessibleValueItems = new List<object>(){ 1, 2 } });
            radmodel_var1_Property = CxvPropertyDeclaration.Register("radmodel_var1", typeof (MMFluid_Input_A_ViewModel), new CxvListItemProperty { AccessibleValueItems = new List<object>(){ 1, 2 } });
            radRawData_var1_Property = CxvPropertyDeclaration.Register("radRawData_var1", typeof (MMFluid_Input_A_ViewModel), new CxvListItemProperty { AccessibleValueItems = new List<object>(){ 1, 2 } });
            radModelEqns_var1_Property = CxvPropertyDeclaration.Register("radModelEqns_var1", typeof (MMFluid_Input_A_ViewModel), new CxvListItemProperty { AccessibleValueItems = new List<object>(){ 1, 2 } });
            MMLBUText6_var2_Property = CxvPropertyDeclaration.Register("MMLBUText6_var2", typeof (MMFluid_Input_A_ViewModel), new CxvVariableProperty { DataPath = "@main.Input.CONDUCTIVE" });
            // SAVE_PROFILE and QUEUE feed the combo-named fields, but they are registered as plain
            // variable properties like the text fields, with no allowed-value list.
            MMLBUCombo1_var2_Property = CxvPropertyDeclaration.Register("MMLBUCombo1_var2", typeof (MMFluid_Input_A_ViewModel), new CxvVariableProperty { DataPath = "@main.Input.SAVE_PROFILE" });
            MMLBUText4_var2_Property = CxvPropertyDeclaration.Register("MMLBUText4_var2", typeof (MMFluid_Input_A_ViewModel), new CxvVariableProperty { DataPath = "@main.Input.MIXING" });
            MMLBUCombo3_var2_Property = CxvPropertyDeclaration.Register("MMLBUCombo3_var2", typeof (MMFluid_Input_A_ViewModel), new CxvVariableProperty { DataPath = "@main.Input.QUEUE" });
            MMLBUText5_var2_Property = CxvPropertyDeclaration.Register("MMLBUText5_var2", typeof (MMFluid_Input_A_ViewModel), new CxvVariableProperty { DataPath = "@main.Input.EXTRAPOL" });
            // Rows come from the children of PERTURB_C under the index name y, so 3 children give
            // 3 rows. The name 'y' must match the '@y' suffix used in every row-template path.
            grdPerturb_GridData_Property = CxvPropertyDeclaration.Register("grdPerturb_GridData", typeof (MMFluid_Input_A_ViewModel), new CxvVectorProperty { ItemType = typeof (grdPerturb_GridData_ItemTemplate), IndexBasis = new CxvChildCountIndexBasis { DataPath = "@main.Input.PERTURB_C", UseChildId = true, Name = "y" } });
        }
    }
}
