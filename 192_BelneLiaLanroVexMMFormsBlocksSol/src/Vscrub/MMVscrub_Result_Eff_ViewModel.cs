/*
 * Declares the efficiency tab's bindable properties as static registrations tied to paths under
 * @main.Output. It defines a grid of rows indexed by "x" over DROP_DIAM2, a unit text bound to
 * DROP_DIAM2 itself, and a header list indexed by "z" over LINE1. The nested item templates read
 * these index names in their own data paths, so each index name declared here must match the name
 * used by the templates.
 */
using BelneLia.CydaRa.CxsViewModel;

using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.Blocks.Solids.Vscrub
{
    public partial class MMVscrub_Result_Eff_ViewModel : MMTabPageViewModel
    {
        public static readonly CxvPropertyDeclaration grdEff_GridData_Property =
            CxvPropertyDeclaration.Register("grdEff_GridData", typeof(MMVscrub_Result_Eff_ViewModel), new CxvVectorProperty
            {
                IndexBasis = new CxvChildCountIndexBasis
                {
                    Name = "x",
                    DataPath = @"@main.Output.DROP_DIAM2",
                    UseChildId = true
                },
                ItemType = typeof(grdEff_GridData_ItemTemplate)
            });

        public object grdEff_GridData => GetValue(grdEff_GridData_Property);

        /// <summary>
        /// This binds to the DROP_DIAM2 node itself rather than to one indexed child, so it yields
        /// one value for the whole page.
        /// </summary>
        public static readonly CxvPropertyDeclaration txtUnit_var1_Property =
            CxvPropertyDeclaration.Register("txtUnit_var1", typeof(MMVscrub_Result_Eff_ViewModel), new CxvVariableProperty
            {
                DataPath = @"@main.Output.DROP_DIAM2"
            });

        public object txtUnit_var1 => GetValue(txtUnit_var1_Property);

        /// <summary>
        /// The column headers are counted over the children of LINE1 with the index name "z". The
        /// grid's inner cells use the same LINE1 path for their "y" index, so headers and cells
        /// come from the same source.
        /// </summary>
        public static readonly CxvPropertyDeclaration grdColumnHeader_Property =
            CxvPropertyDeclaration.Register("grdColumnHeader", typeof(MMVscrub_Result_Eff_ViewModel), new CxvVectorProperty
            {
                IndexBasis = new CxvChildCountIndexBasis
                {
                    Name = "z",
                    DataPath = @"@main.Output.LINE1",
                    UseChildId = true
                },
                ItemType = typeof(grdColumnHeader_ItemTemplate)
            });

        public object grdColumnHeader => GetValue(grdColumnHeader_Property);
    }
}
