/*
 * Shows @main.Output.HETP3 as a one-level grid with one row per child, plus one property bound to
 * HETP3 as a whole. Each row reads the same node, HETP3.@y, twice: once exposed as a Name to label
 * the row, and once as a plain variable to show its value. The page control only sets its view
 * model type and loads its markup.
 */
#pragma warning disable 1591

namespace BelneLia.LanroVex.MMForms.Blocks.Radfrac
{
    using System.Runtime.InteropServices;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Markup;

    using BelneLia.CydaRa.CxsViewModel;
    using BelneLia.LanroVex.Localization;
    using BelneLia.LanroVex.MMControls;

    #region ViewModel

    public class MMRadfrac_DREffi_PaHETP_ViewModel : MMTabPageViewModel
    {
        /// <summary>
        /// Bound to the whole HETP3 node rather than to one child, unlike the grid cells below.
        /// </summary>
        public static readonly CxvPropertyDeclaration lbtuHETP_var1_Property =
            CxvPropertyDeclaration.Register(
                "lbtuHETP_var1",
                typeof(MMRadfrac_DREffi_PaHETP_ViewModel),
                new CxvVariableProperty
                {
                    DataPath = "@main.Output.HETP3",
                });

        public object lbtuHETP_var1
        {
            get { return GetValue(lbtuHETP_var1_Property); }
        }

        /// <summary>
        /// Rows follow the child count of HETP3 and publish y. There is no inner vector here,
        /// unlike the CEFF2 grid, so five children give five rows of two cells each.
        /// </summary>
        public static readonly CxvPropertyDeclaration grdPack_HETP_GridData_Property =
            CxvPropertyDeclaration.Register(
                "grdPack_HETP_GridData",
                typeof(MMRadfrac_DREffi_PaHETP_ViewModel),
                new CxvVectorProperty
                {
                    ItemType = typeof(grdPack_HETP_GridData_ItemTemplate),
                    IndexBasis = new CxvChildCountIndexBasis
                    {
                        DataPath = "@main.Output.HETP3",
                        UseChildId = true,
                        Name = "y",
                    },
                });

        public object grdPack_HETP_GridData
        {
            get { return GetValue(grdPack_HETP_GridData_Property); }
        }

        public class grdPack_HETP_GridData_ItemTemplate : MMViewModel
        {
            public static readonly CxvPropertyDeclaration txtSegment_display_Property =
                CxvPropertyDeclaration.Register(
                    "txtSegment_display",
                    typeof(grdPack_HETP_GridData_ItemTemplate),
                    new CxvVariableProperty
                    {
                        ExposeAs = CxvVariableTypeCode.Name,
                DataPath = "@main.Output.HETP3.@y",
                    });

            public object txtSegment_display
            {
                get { return GetValue(txtSegment_display_Property); }
            }

            /// <summary>
            /// Uses the same data path as txtSegment_display and differs only in having no ExposeAs
            /// Name setting, which makes this the value cell of the row.
            /// </summary>
            public static readonly CxvPropertyDeclaration txtHETP_display_Property =
                CxvPropertyDeclaration.Register(
                    "txtHETP_display",
                    typeof(grdPack_HETP_GridData_ItemTemplate),
                    new CxvVariableProperty
                    {
                        DataPath = "@main.Output.HETP3.@y",
                    });

            public object txtHETP_display
            {
                get { return GetValue(txtHETP_display_Property); }
            }
        }
    }
    #endregion

    [ProgId("MMRadfrac.MMRadfrac_DREffi_PaHETP")]
    public partial class MMRadfrac_DREffi_PaHETP : MMTabPage
    {
        /// <summary>
        /// Sets ViewModelType before InitializeComponent, in the same order as the other pages in
        /// this document.
        /// </summary>
        public MMRadfrac_DREffi_PaHETP()
        {
base.ViewModelType = typeof(MMRadfrac_DREffi_PaHETP_ViewModel);
            InitializeComponent();
        }
    }
}
#pragma warning restore 1591
