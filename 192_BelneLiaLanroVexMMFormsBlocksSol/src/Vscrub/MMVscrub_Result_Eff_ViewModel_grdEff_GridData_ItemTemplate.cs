/*
 * Item view model for one row of the efficiency grid, indexed by "x" over DROP_DIAM2. Each row
 * shows its drop diameter value and holds an inner list of cells indexed by "y" over LINE1. Inner
 * cells can still resolve "@x" alongside their own "@y".
 */
using BelneLia.CydaRa.CxsViewModel;

using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.Blocks.Solids.Vscrub
{
    public partial class MMVscrub_Result_Eff_ViewModel
    {
        public class grdEff_GridData_ItemTemplate : MMViewModel
        {
            /// <summary>
            /// The inner index counts over LINE1, the same node that sets the header count, so each
            /// row has as many cells as there are column headers.
            /// </summary>
            public static readonly CxvPropertyDeclaration inner_Property =
                CxvPropertyDeclaration.Register("inner", typeof(grdEff_GridData_ItemTemplate), new CxvVectorProperty
                {
                    IndexBasis = new CxvChildCountIndexBasis
                    {
                        Name = "y",
                        DataPath = @"@main.Output.LINE1",
                        UseChildId = true
                    },
                    ItemType = typeof(grdEff_GridData_ItemTemplate_inner_ItemTemplate)
                });

            public object inner => GetValue(inner_Property);

            /// <summary>
            /// This is the row label, the DROP_DIAM2 child at this row's "x".
            /// </summary>
            public static readonly CxvPropertyDeclaration MMTextBox1_var1_Property =
                CxvPropertyDeclaration.Register("MMTextBox1_var1", typeof(grdEff_GridData_ItemTemplate), new CxvVariableProperty
                {
                    DataPath = @"@main.Output.DROP_DIAM2.@x"
                });

            public object MMTextBox1_var1 => GetValue(MMTextBox1_var1_Property);
        }
    }
}
