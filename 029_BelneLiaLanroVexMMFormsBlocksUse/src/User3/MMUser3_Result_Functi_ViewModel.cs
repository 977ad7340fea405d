/*
 * Declares the view model for a grid of function results, with one row for each child of
 * @main.Output.FUNCTIONS. The vector property indexes rows under the name y and builds each row
 * from the nested item template. Each row has five cells, which read FUNCTIONS, FFSTATUS,
 * RESIDUAL, FACTOR and SCALERES at that same index. This file declares only the view model and its
 * row template, with no view class.
 */
using System.Diagnostics.CodeAnalysis;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;
using BelneLia.LanroVex.MMForms.Blocks.User;

namespace BelneLia.LanroVex.MMForms.Blocks.User.User3
{
    // ViewModel
    public class MMUser3_Result_Functi_ViewModel : MMTabPageViewModel
    {
        public static readonly CxvPropertyDeclaration grdAll_GridData_Property = CxvPropertyDeclaration.Register("grdAll_GridData", typeof(MMUser3_Result_Functi_ViewModel), new CxvVectorProperty()
        {
            ItemType = typeof(grdAll_GridData_ItemTemplate),
            IndexBasis = new CxvChildCountIndexBasis()
            {
                Name = "y",
                DataPath = "@main.Output.FUNCTIONS",
                UseChildId = true
            }
        });

        /// <summary>
        /// Returns the whole row collection, typed as object, through GetValue.
        /// </summary>
        public object grdAll_GridData
        {
            get
            {
                return this.GetValue(grdAll_GridData_Property);
            }
        }
        /// <summary>
        /// Row template built once per index. It derives from MMViewModel rather than
        /// MMTabPageViewModel, and each cell reads its output at the row's current value of y.
        /// </summary>
        public class grdAll_GridData_ItemTemplate : MMViewModel
        {
            public static readonly CxvPropertyDeclaration MMTextBox1_var1_Property = CxvPropertyDeclaration.Register("MMTextBox1_var1", typeof(MMUser3_Result_Functi_ViewModel.grdAll_GridData_ItemTemplate), new CxvVariableProperty()
            {
                DataPath = "@main.Output.FUNCTIONS.@y"
            });

            /// <summary>
            /// FFSTATUS, RESIDUAL, FACTOR and SCALERES are read only at indices taken from
            /// FUNCTIONS, so they line up with it row by row.
            /// </summary>
            public static readonly CxvPropertyDeclaration MMTextBox2_var1_Property = CxvPropertyDeclaration.Register("MMTextBox2_var1", typeof(MMUser3_Result_Functi_ViewModel.grdAll_GridData_ItemTemplate), new CxvVariableProperty()
            {
                DataPath = "@main.Output.FFSTATUS.@y"
            });

            public static readonly CxvPropertyDeclaration MMTextBox3_var1_Property = CxvPropertyDeclaration.Register("MMTextBox3_var1", typeof(MMUser3_Result_Functi_ViewModel.grdAll_GridData_ItemTemplate), new CxvVariableProperty()
            {
                DataPath = "@main.Output.RESIDUAL.@y"
            });

            public static readonly CxvPropertyDeclaration MMTextBox4_var1_Property = CxvPropertyDeclaration.Register("MMTextBox4_var1", typeof(MMUser3_Result_Functi_ViewModel.grdAll_GridData_ItemTemplate), new CxvVariableProperty()
            {
                DataPath = "@main.Output.FACTOR.@y"
            });

            public static readonly CxvPropertyDeclaration MMTextBox5_var1_Property = CxvPropertyDeclaration.Register("MMTextBox5_var1", typeof(MMUser3_Result_Functi_ViewModel.grdAll_GridData_ItemTemplate), new CxvVariableProperty()
            {
                DataPath = "@main.Output.SCALERES.@y"
            });

            public object MMTextBox1_var1
            {
                get
                {
                    return this.GetValue(MMTextBox1_var1_Property);
                }
            }

            public object MMTextBox2_var1
            {
                get
                {
                    return this.GetValue(MMTextBox2_var1_Property);
                }
            }

            public object MMTextBox3_var1
            {
                get
                {
                    return this.GetValue(MMTextBox3_var1_Property);
                }
            }

            public object MMTextBox4_var1
            {
                get
                {
                    return this.GetValue(MMTextBox4_var1_Property);
                }
            }

            public object MMTextBox5_var1
            {
                get
                {
                    return this.GetValue(MMTextBox5_var1_Property);
                }
            }

        }
    }
}
