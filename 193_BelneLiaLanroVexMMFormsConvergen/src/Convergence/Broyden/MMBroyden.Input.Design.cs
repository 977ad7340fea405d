/*
 * Provides the Design specification tab of the Broyden input form, whose view model exposes one
 * grid bound to a vector property. The number of rows comes from a child-count index basis named y
 * over @main.Input.SPEC. Each row is an item template whose properties address that row through
 * the @y placeholder in their data paths. Each row reads the y entry of SPEC, STEP_SIZE and
 * MAX_STEP_SIZ, so all three lists are read in step with the entries of SPEC.
 */
namespace BelneLia.LanroVex.MMForms.Convergence.Convergence.Broyden
{
    using System;
    using BelneLia.CydaRa.CxsViewModel;
    using BelneLia.LanroVex.MMControls;

    /// <summary>
    /// Interaction logic for MMBroyden_Input_Design.xaml
    /// </summary>
    public partial class MMBroyden_Input_Design : MMTabPage { }
    
    public class MMBroyden_Input_Design_ViewModel : MMTabPageViewModel
    {
        /// <summary>
        /// UseChildId is true here, while the Fortran tab's grid sets it to false. The row count is
        /// taken from SPEC alone, even though two other lists feed columns.
        /// </summary>
        public static readonly CxvPropertyDeclaration SADspec_GridData_Property = CxvPropertyDeclaration.Register("SADspec_GridData", typeof(MMBroyden_Input_Design_ViewModel)
            , new CxvVectorProperty
            {
                ItemType = typeof(SADspec_GridData_ItemTemplate),
                IndexBasis = new CxvChildCountIndexBasis
                {
                    Name = "y",
                    DataPath = "@main.Input.SPEC",
                    UseChildId = true
                }
            });
        public object SADspec_GridData
        {
            get
            {
                return this.GetValue(SADspec_GridData_Property);
            }
        }
        public class SADspec_GridData_ItemTemplate : MMViewModel
        {
            /// <summary>
            /// cboSpecID_var1 and txtSpec_var1 point at the same SPEC entry, and this one differs
            /// only by being exposed as a String.
            /// </summary>
            public static readonly CxvPropertyDeclaration cboSpecID_var1_Property = CxvPropertyDeclaration.Register("cboSpecID_var1", typeof(SADspec_GridData_ItemTemplate)
                , new CxvVariableProperty
                {
                    DataPath = "@main.Input.SPEC.@y",
                    ExposeAs = CxvVariableTypeCode.String,
                });
            public object cboSpecID_var1
            {
                get
                {
                    return this.GetValue(cboSpecID_var1_Property);
                }
            }
            public static readonly CxvPropertyDeclaration txtSpec_var1_Property = CxvPropertyDeclaration.Register("txtSpec_var1", typeof(SADspec_GridData_ItemTemplate)
                , new CxvVariableProperty
                {
                    DataPath = "@main.Input.SPEC.@y",
                });
            public object txtSpec_var1
            {
                get
                {
                    return this.GetValue(txtSpec_var1_Property);
                }
            }
            /// <summary>
            /// Step size and maximum step are read from their own lists at the row's y index rather
            /// than from SPEC.
            /// </summary>
            public static readonly CxvPropertyDeclaration txtStepSize_var1_Property = CxvPropertyDeclaration.Register("txtStepSize_var1", typeof(SADspec_GridData_ItemTemplate)
                , new CxvVariableProperty
                {
                    DataPath = "@main.Input.STEP_SIZE.@y",
                });
            public object txtStepSize_var1
            {
                get
                {
                    return this.GetValue(txtStepSize_var1_Property);
                }
            }
            public static readonly CxvPropertyDeclaration txtMaxStep_var1_Property = CxvPropertyDeclaration.Register("txtMaxStep_var1", typeof(SADspec_GridData_ItemTemplate)
                , new CxvVariableProperty
                {
                    DataPath = "@main.Input.MAX_STEP_SIZ.@y",
                });
            public object txtMaxStep_var1
            {
                get
                {
                    return this.GetValue(txtMaxStep_var1_Property);
                }
            }
        }
   }
}
