/*
 * Holds the values of an option tab: one property taken from the parameter "stropt" and a grid
 * whose rows are built from the children of BASIS_STFD. The grid's index basis is named y, and
 * that same y appears as the placeholder in each row's data paths. Each row is a
 * grdAdd_GridData_ItemTemplate, so the row's properties resolve against their own child entry.
 */
namespace BelneLia.LanroVex.MMForms.Blocks.Petrofrac
{
    using BelneLia.CydaRa;
    using BelneLia.CydaRa.CxsViewModel;
    using BelneLia.LanroVex.MMControls;

    /// <summary>
    /// MMPetrofrac_SSetup_Option ViewModel
    /// </summary>
    public partial class MMPetrofrac_SSetup_Option_ViewModel : MMTabPageViewModel
    {
        /// <summary>
        /// This value comes from the named parameter "stropt", not from a data path.
        /// </summary>
        public static readonly CxvPropertyDeclaration fraAdd_stropt_Property = CxvPropertyDeclaration.Register("fraAdd_stropt", typeof(MMPetrofrac_SSetup_Option_ViewModel), new CxvParameterProperty()
        {
            Parameter = "stropt"
        });
        public object fraAdd_stropt { get { return this.GetValue(fraAdd_stropt_Property); } }
        /// <summary>
        /// The grid's rows come from a child-count index basis over BASIS_STFD, with UseChildId set
        /// to false.
        /// </summary>
        public static readonly CxvPropertyDeclaration grdAdd_GridData_Property = CxvPropertyDeclaration.Register("grdAdd_GridData", typeof(MMPetrofrac_SSetup_Option_ViewModel), new CxvVectorProperty()
        {
            ItemType = typeof(grdAdd_GridData_ItemTemplate),
            IndexBasis = new CxvChildCountIndexBasis()
            {
                Name = "y",
                DataPath = "@main.Input.BASIS_STFD.@id",
                UseChildId = false,

            },

        });
        public object grdAdd_GridData { get { return this.GetValue(grdAdd_GridData_Property); } }
        /// <summary>
        /// grdAdd ItemTemplate
        /// </summary>
        public class grdAdd_GridData_ItemTemplate : MMViewModel
        {
            /// <summary>
            /// The row's spin box is exposed as a stream spec and reads the y-th child of
            /// BASIS_STFD.
            /// </summary>
            public static readonly CxvPropertyDeclaration MMSpinBox1_var1_Property = CxvPropertyDeclaration.Register("MMSpinBox1_var1", typeof(grdAdd_GridData_ItemTemplate), new CxvVariableProperty()
            {
                ExposeAs = CxvVariableTypeCode.StreamSpec,
                DataPath = "@main.Input.BASIS_STFD.@id.@y",

            });
            public object MMSpinBox1_var1 { get { return this.GetValue(MMSpinBox1_var1_Property); } }
            /// <summary>
            /// This value shares the spin box's data path and adds a basis path indexed by the same
            /// y, under STFD_BASIS.
            /// </summary>
            public static readonly CxvPropertyDeclaration lbtuAdd_var1_Property = CxvPropertyDeclaration.Register("lbtuAdd_var1", typeof(grdAdd_GridData_ItemTemplate), new CxvVariableProperty()
            {
                DataPath = "@main.Input.BASIS_STFD.@id.@y",
                BasisPath = "@main.Input.STFD_BASIS.@id.@y",

            });
            public object lbtuAdd_var1 { get { return this.GetValue(lbtuAdd_var1_Property); } }
        }
    }
}
