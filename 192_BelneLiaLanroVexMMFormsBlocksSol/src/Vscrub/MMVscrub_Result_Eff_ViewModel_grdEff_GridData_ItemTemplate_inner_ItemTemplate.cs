/*
 * Item view model for one cell in a grid row. It exposes the cell's own "y" index and reads the
 * efficiency value addressed by both the row's "x" and the cell's "y".
 */
using BelneLia.CydaRa.CxsViewModel;

using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.Blocks.Solids.Vscrub
{
    public partial class MMVscrub_Result_Eff_ViewModel
    {
        public class grdEff_GridData_ItemTemplate_inner_ItemTemplate : MMViewModel
        {
            /// <summary>
            /// This returns the raw "y" index value, not a value read from a data path.
            /// </summary>
            public static readonly CxvPropertyDeclaration MMTextBox2_var1_Property =
                CxvPropertyDeclaration.Register("MMTextBox2_var1", typeof(grdEff_GridData_ItemTemplate_inner_ItemTemplate), new CxvParameterProperty
                {
                    Parameter = "y"
                });

            public object MMTextBox2_var1 => GetValue(MMTextBox2_var1_Property);

            /// <summary>
            /// Both indices are needed here. For row x and column y, the value comes from
            /// EFFICIENCY1, then child x, then child y.
            /// </summary>
            public static readonly CxvPropertyDeclaration txtEffVar_var1_Property =
                CxvPropertyDeclaration.Register("txtEffVar_var1", typeof(grdEff_GridData_ItemTemplate_inner_ItemTemplate), new CxvVariableProperty
                {
                    DataPath = @"@main.Output.EFFICIENCY1.@x.@y"
                });

            public object txtEffVar_var1 => GetValue(txtEffVar_var1_Property);
        }
    }
}
