/*
 * Declares a fluidized-bed input tab page and its view model. The view model exposes ten numbered
 * combo values, each paired with a label value. Every read-only property returns GetValue for its
 * own static declaration field, so a property and its field must change together. The page sets
 * this view-model type before building its XAML content.
 */
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;
using BelneLia.Engineering.GridControls;
using RequireNameAttribute = System.Runtime.InteropServices.ProgIdAttribute;

namespace BelneLia.LanroVex.MMForms.Blocks.Solids.Fluidized
{
    [RequireName("MMFluid.MMFluid_Input_B")]
    public partial class MMFluid_Input_B : MMTabPage
    {
        /// <summary>
        /// ViewModelType is assigned ahead of InitializeComponent, so the type is set before any
        /// XAML-defined content is created.
        /// </summary>
        public MMFluid_Input_B()
        {
            ViewModelType = typeof(MMFluid_Input_B_ViewModel);
            InitializeComponent();
        }
    }

    public partial class MMFluid_Input_B_ViewModel : MMTabPageViewModel
    {
        /// <summary>
        /// Each combo value has a matching label property, cmbN_var1 and cmbNLbl_var1 for N from 1
        /// to 10. Keep the pair in step when adding or renumbering.
        /// </summary>
        public static readonly CxvPropertyDeclaration cmb1_var1_Property;
        /// <summary>
        /// Typed as object, so callers must cast whatever GetValue returns.
        /// </summary>
        public object cmb1_var1
        {
            get { return GetValue(cmb1_var1_Property); }
        }
        /// <summary>
        /// Label counterpart of cmb1_var1. It reads through its own declaration, not through the
        /// combo's.
        /// </summary>
        public static readonly CxvPropertyDeclaration cmb1Lbl_var1_Property;
        public object cmb1Lbl_var1
        {
            get { return GetValue(cmb1Lbl_var1_Property); }
        }
        public static readonly CxvPropertyDeclaration cmb2_var1_Property;
        public object cmb2_var1
        {
            get { return GetValue(cmb2_var1_Property); }
        }
        public static readonly CxvPropertyDeclaration cmb2Lbl_var1_Property;
        public object cmb2Lbl_var1
        {
            get { return GetValue(cmb2Lbl_var1_Property); }
        }
        public static readonly CxvPropertyDeclaration cmb3_var1_Property;
        public object cmb3_var1
        {
            get { return GetValue(cmb3_var1_Property); }
        }
        public static readonly CxvPropertyDeclaration cmb3Lbl_var1_Property;
        public object cmb3Lbl_var1
        {
            get { return GetValue(cmb3Lbl_var1_Property); }
        }
        /// <summary>
        /// The declaration fields are public static readonly, so C# allows them to be assigned only
        /// in a static field initializer or static constructor of this class.
        /// </summary>
        public static readonly CxvPropertyDeclaration cmb4_var1_Property;
        public object cmb4_var1
        {
            get { return GetValue(cmb4_var1_Property); }
        }
        public static readonly CxvPropertyDeclaration cmb4Lbl_var1_Property;
        public object cmb4Lbl_var1
        {
            get { return GetValue(cmb4Lbl_var1_Property); }
        }
        public static readonly CxvPropertyDeclaration cmb5_var1_Property;
        public object cmb5_var1
        {
            get { return GetValue(cmb5_var1_Property); }
        }
        public static readonly CxvPropertyDeclaration cmb5Lbl_var1_Property;
        public object cmb5Lbl_var1
        {
            get { return GetValue(cmb5Lbl_var1_Property); }
        }
        public static readonly CxvPropertyDeclaration cmb6_var1_Property;
        public object cmb6_var1
        {
            get { return GetValue(cmb6_var1_Property); }
        }
        public static readonly CxvPropertyDeclaration cmb6Lbl_var1_Property;
        public object cmb6Lbl_var1
        {
            get { return GetValue(cmb6Lbl_var1_Property); }
        }
        public static readonly CxvPropertyDeclaration cmb7_var1_Property;
        public object cmb7_var1
        {
            get { return GetValue(cmb7_var1_Property); }
        }
        public static readonly CxvPropertyDeclaration cmb7Lbl_var1_Property;
        public object cmb7Lbl_var1
        {
            get { return GetValue(cmb7Lbl_var1_Property); }
        }
        public static readonly CxvPropertyDeclaration cmb8_var1_Property;
        public object cmb8_var1
        {
            get { return GetValue(cmb8_var1_Property); }
        }
        public static readonly CxvPropertyDeclaration cmb8Lbl_var1_Property;
        public object cmb8Lbl_var1
        {
            get { return GetValue(cmb8Lbl_var1_Property); }
        }
        public static readonly CxvPropertyDeclaration cmb9_var1_Property;
        public object cmb9_var1
        {
            get { return GetValue(cmb9_var1_Property); }
        }
        public static readonly CxvPropertyDeclaration cmb9Lbl_var1_Property;
        public object cmb9Lbl_var1
        {
            get { return GetValue(cmb9Lbl_var1_Property); }
        }
        /// <summary>
        /// cmb10 closes the numbered series. The names run from 1 to 10 with no gap, twenty
        /// declarations in all.
        /// </summary>
        public static readonly CxvPropertyDeclaration cmb10_var1_Property;
        public object cmb10_var1
        {
            get { return GetValue(cmb10_var1_Property); }
        }
        /// <summary>
        /// Last label in the series. Like the others, its getter returns whatever GetValue gives
        /// for cmb10Lbl_var1_Property, typed only as object.
        /// </summary>
        public static readonly CxvPropertyDeclaration cmb10Lbl_var1_Property;
        public object cmb10Lbl_var1
        {
            get { return GetValue(cmb10Lbl_var1_Property); }
        }
    }
}
