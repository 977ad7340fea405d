/*
 * Declares the bindable data for a crusher tab holding a single grid. Its rows are indexed by y
 * over @main.Input.SIZE_RAT1, and each row shows the SIZE_RAT1 entry beside the VALUE1 entry at
 * the same y. The row declaration is registered in the static constructor, while the item template
 * registers its two properties inline.
 */
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.Blocks.Solids.Crusher
{
    public class MMCrusher_Input_SelFun_ViewModel : MMTabPageViewModel
    {
        #region Bindable Properties
        public object MMScrollArea1_GridData
        {
            get { return GetValue(MMScrollArea1_GridData_Property); }
        }
        public static readonly CxvPropertyDeclaration MMScrollArea1_GridData_Property;
        public class MMScrollArea1_GridData_ItemTemplate : MMViewModel
        {
            #region Bindable Properties
            public object MMTextBox3_var1
            {
                get { return GetValue(MMTextBox3_var1_Property); }
            }
            public object MMTextBox4_var1
            {
                get { return GetValue(MMTextBox4_var1_Property); }
            }
            public static readonly CxvPropertyDeclaration MMTextBox3_var1_Property = CxvPropertyDeclaration.Register("MMTextBox3_var1", typeof(MMScrollArea1_GridData_ItemTemplate), new CxvVariableProperty()
            {
                DataPath = "@main.Input.SIZE_RAT1.@y"
            });
            /// <summary>
            /// VALUE1 is read at the y taken from SIZE_RAT1, so its entries are expected to use the
            /// same ids.
            /// </summary>
            public static readonly CxvPropertyDeclaration MMTextBox4_var1_Property = CxvPropertyDeclaration.Register("MMTextBox4_var1", typeof(MMScrollArea1_GridData_ItemTemplate), new CxvVariableProperty()
            {
                DataPath = "@main.Input.VALUE1.@y"
            });
            #endregion //Bindable Properties
        } //MMScrollArea1_GridData_ItemTemplate

        #endregion //Bindable Properties

        #region Constructors
        public MMCrusher_Input_SelFun_ViewModel()
        {
        }
        /// <summary>
        /// Runs once, before first use of the type, so the declaration is already assigned when the
        /// getter passes it to GetValue.
        /// </summary>
        static MMCrusher_Input_SelFun_ViewModel()
        {
            // The basis name y must match the @y in the template paths; the index source here is
            // SIZE_RAT1, with UseChildId set.
            MMScrollArea1_GridData_Property = CxvPropertyDeclaration.Register("MMScrollArea1_GridData", typeof(MMCrusher_Input_SelFun_ViewModel), new CxvVectorProperty()
            {
                IndexBasis = new CxvChildCountIndexBasis()
                {
                    Name = "y",
                    DataPath = "@main.Input.SIZE_RAT1",
                    UseChildId = true
                },
                ItemType = typeof(MMScrollArea1_GridData_ItemTemplate)
            });
        }
        #endregion //Constructors
    }
}
