/*
 * Provides the view model for a tab page with a scrolling grid built from the children under
 * @main.Input.DIELEC. The page-level vector property creates one
 * MMScrollArea1_GridData_ItemTemplate per child and binds the index y to that child's id. Each
 * item's two properties then resolve the same path through y: one shows the child's value and the
 * other its id. All values are read through GetValue against the static declarations.
 */
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;
using BelneLia.LanroVex.Localization;
using BelneLia.Engineering.GridControls;

namespace BelneLia.LanroVex.MMForms.Blocks.Solids.Esp
{
    public class MMESP_Input_Dielec_ViewModel : MMTabPageViewModel
    {
        #region Property Declarations

        public static readonly CxvPropertyDeclaration MMScrollArea1_GridData_Property = CxvPropertyDeclaration.Register(
            "MMScrollArea1_GridData",
            typeof(MMESP_Input_Dielec_ViewModel),
            new CxvVectorProperty()
            {
                ItemType = typeof(MMScrollArea1_GridData_ItemTemplate),
                IndexBasis = new CxvChildCountIndexBasis()
                {
                    Name = "y",
                    DataPath = "@main.Input.DIELEC",
                    UseChildId = true
                }
             }
        
        );

        #endregion

        #region Properties

        public object MMScrollArea1_GridData
        {
            get { return this.GetValue(MMScrollArea1_GridData_Property); }
        }


        #endregion

        #region Constructor

        public MMESP_Input_Dielec_ViewModel()
        {


        }

        #endregion

        #region Item Templates

        public class MMScrollArea1_GridData_ItemTemplate : MMViewModel
        {
            public static readonly CxvPropertyDeclaration MMTextBox2_var1_Property = CxvPropertyDeclaration.Register(
                "MMTextBox2_var1",
                typeof(MMScrollArea1_GridData_ItemTemplate),
                new CxvVariableProperty()
                {
                    DataPath = "@main.Input.DIELEC.@y"
                }
            );
            /// <summary>
            /// Binds the same path as MMTextBox2_var1, but ExposeAs Id exposes the child's id
            /// instead of its value, and DisplayedCase shows it in upper case.
            /// </summary>
            public static readonly CxvPropertyDeclaration MMTextBox1_var1_Property = CxvPropertyDeclaration.Register(
                "MMTextBox1_var1",
                typeof(MMScrollArea1_GridData_ItemTemplate),
                new CxvVariableProperty()
                {
                    ExposeAs = CxvVariableTypeCode.Id,
                    DataPath = "@main.Input.DIELEC.@y",
                    DisplayedCase = CxsDisplayedCase.Upper
                }
            );

            public object MMTextBox2_var1
            {
                get { return this.GetValue(MMTextBox2_var1_Property); }
            }
            public object MMTextBox1_var1
            {
                get { return this.GetValue(MMTextBox1_var1_Property); }
            }

            public MMScrollArea1_GridData_ItemTemplate()
            {
            }
        }

        #endregion
    }
}
