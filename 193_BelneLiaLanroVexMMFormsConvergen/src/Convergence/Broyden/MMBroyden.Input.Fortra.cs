/*
 * Provides the Fortran tab of the Broyden input form, whose view model exposes one grid of per-row
 * values. The row count comes from a child-count index basis named y over @main.Input.LOWER, so
 * LOWER alone decides how many rows there are. Each column reads the y entry of its own list
 * (UPPER, LOWER, SCALE, MAX_STEP or STEP), mostly with a #0 suffix, so those lists are read in
 * step with LOWER. Three columns read LOWER itself: one as a String, one with the default exposure
 * and one as a Variable shown trimmed.
 */
namespace BelneLia.LanroVex.MMForms.Convergence.Convergence.Broyden
{
    using System;
    using BelneLia.CydaRa.CxsViewModel;
    using BelneLia.LanroVex.MMControls;

    /// <summary>
    /// Interaction logic for MMBroyden_Input_Fortra.xaml
    /// </summary>
    public partial class MMBroyden_Input_Fortra : MMTabPage { }

    public class MMBroyden_Input_Fortra_ViewModel : MMTabPageViewModel
    {
        /// <summary>
        /// UseChildId is false here, unlike the Design tab. The count is taken from the children of
        /// LOWER, even though UPPER, SCALE, MAX_STEP and STEP also feed columns.
        /// </summary>
        public static readonly CxvPropertyDeclaration SAFtear_GridData_Property = CxvPropertyDeclaration.Register("SAFtear_GridData", typeof(MMBroyden_Input_Fortra_ViewModel)
            , new CxvVectorProperty
            {
                ItemType = typeof(SAFtear_GridData_ItemTemplate),
                IndexBasis = new CxvChildCountIndexBasis
                {
                    Name = "y",
                    DataPath = "@main.Input.LOWER",
                    UseChildId = false
                }
            });
        public object SAFtear_GridData
        {
            get
            {
                return this.GetValue(SAFtear_GridData_Property);
            }
        }
        public class SAFtear_GridData_ItemTemplate : MMViewModel
        {
            /// <summary>
            /// The combo box reads LOWER at the row index without the #0 suffix and exposes it as a
            /// String, unlike the value columns that follow.
            /// </summary>
            public static readonly CxvPropertyDeclaration cboForName_var1_Property = CxvPropertyDeclaration.Register("cboForName_var1", typeof(SAFtear_GridData_ItemTemplate)
                , new CxvVariableProperty
                {
                    DataPath = "@main.Input.LOWER.@y",
                    ExposeAs = CxvVariableTypeCode.String,
                });
            public object cboForName_var1
            {
                get
                {
                    return this.GetValue(cboForName_var1_Property);
                }
            }
            /// <summary>
            /// UPPER, SCALE, MAX_STEP and STEP each append #0 to the row's entry in their own list.
            /// They are indexed by the y taken from LOWER, not by a count of their own.
            /// </summary>
            public static readonly CxvPropertyDeclaration txtUpper_var1_Property = CxvPropertyDeclaration.Register("txtUpper_var1", typeof(SAFtear_GridData_ItemTemplate)
                , new CxvVariableProperty
                {
                    DataPath = "@main.Input.UPPER.@y.#0",
                });
            public object txtUpper_var1
            {
                get
                {
                    return this.GetValue(txtUpper_var1_Property);
                }
            }
            /// <summary>
            /// txtLower_var1 and txtVarName_var1 share this exact path and differ only in how the
            /// value is exposed.
            /// </summary>
            public static readonly CxvPropertyDeclaration txtLower_var1_Property = CxvPropertyDeclaration.Register("txtLower_var1", typeof(SAFtear_GridData_ItemTemplate)
                , new CxvVariableProperty
                {
                    DataPath = "@main.Input.LOWER.@y.#0",
                });
            public object txtLower_var1
            {
                get
                {
                    return this.GetValue(txtLower_var1_Property);
                }
            }
            public static readonly CxvPropertyDeclaration txtScale_var1_Property = CxvPropertyDeclaration.Register("txtScale_var1", typeof(SAFtear_GridData_ItemTemplate)
                , new CxvVariableProperty
                {
                    DataPath = "@main.Input.SCALE.@y.#0",
                });
            public object txtScale_var1
            {
                get
                {
                    return this.GetValue(txtScale_var1_Property);
                }
            }
            public static readonly CxvPropertyDeclaration txtMaxSS_var1_Property = CxvPropertyDeclaration.Register("txtMaxSS_var1", typeof(SAFtear_GridData_ItemTemplate)
                , new CxvVariableProperty
                {
                    DataPath = "@main.Input.MAX_STEP.@y.#0",
                });
            public object txtMaxSS_var1
            {
                get
                {
                    return this.GetValue(txtMaxSS_var1_Property);
                }
            }
            public static readonly CxvPropertyDeclaration txtStep_var1_Property = CxvPropertyDeclaration.Register("txtStep_var1", typeof(SAFtear_GridData_ItemTemplate)
                , new CxvVariableProperty
                {
                    DataPath = "@main.Input.STEP.@y.#0",
                });
            public object txtStep_var1
            {
                get
                {
                    return this.GetValue(txtStep_var1_Property);
                }
            }
            /// <summary>
            /// Uses the same LOWER.@y.#0 path as txtLower_var1, but is exposed as a Variable with
            /// the TrimmedVariable displayed case instead of the default exposure.
            /// </summary>
            public static readonly CxvPropertyDeclaration txtVarName_var1_Property = CxvPropertyDeclaration.Register("txtVarName_var1", typeof(SAFtear_GridData_ItemTemplate)
                , new CxvVariableProperty
                {
                    DataPath = "@main.Input.LOWER.@y.#0",
                    ExposeAs = CxvVariableTypeCode.Variable,
                    DisplayedCase = CxsDisplayedCase.TrimmedVariable
                });
            public object txtVarName_var1
            {
                get
                {
                    return this.GetValue(txtVarName_var1_Property);
                }
            }
        }
    }
}
