/*
 * Item view model for one grid column header, created once for each "z" index over LINE1. It reads
 * three header lines from LINE1, LINE2 and LINE3 at that same "z" position. Only LINE1 sets how
 * many headers exist.
 */
using BelneLia.CydaRa.CxsViewModel;

using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.Blocks.Solids.Vscrub
{
    public partial class MMVscrub_Result_Eff_ViewModel
    {
        public class grdColumnHeader_ItemTemplate : MMViewModel
        {
            public static readonly CxvPropertyDeclaration HeaderLine1_Property =
                CxvPropertyDeclaration.Register("HeaderLine1", typeof(grdColumnHeader_ItemTemplate), new CxvVariableProperty
                {
                    DataPath = @"@main.Output.LINE1.@z"
                });

            public object HeaderLine1 => GetValue(HeaderLine1_Property);

            /// <summary>
            /// This uses the same "z" index as HeaderLine1, so the second line stays in the same
            /// column as the first.
            /// </summary>
            public static readonly CxvPropertyDeclaration HeaderLine2_Property =
                CxvPropertyDeclaration.Register("HeaderLine2", typeof(grdColumnHeader_ItemTemplate), new CxvVariableProperty
                {
                    DataPath = @"@main.Output.LINE2.@z"
                });

            public object HeaderLine2 => GetValue(HeaderLine2_Property);

            /// <summary>
            /// This is the third header line for the same column, read from LINE3.
            /// </summary>
            public static readonly CxvPropertyDeclaration HeaderLine3_Property =
                CxvPropertyDeclaration.Register("HeaderLine3", typeof(grdColumnHeader_ItemTemplate), new CxvVariableProperty
                {
                    DataPath = @"@main.Output.LINE3.@z"
                });

            public object HeaderLine3 => GetValue(HeaderLine3_Property);
        }
    }
}
