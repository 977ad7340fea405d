/*
 * Builds a two-level grid from @main.Output.CEFF2. There is one row per child of that node, and
 * inside each row one item per child of the node addressed by CEFF2.#0. The row index is published
 * as the parameter y and the inner index as x, and the deepest path, CEFF2.@y.@x, uses both to
 * pick a single value. The page control only sets its view model type and loads its markup.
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

    public class MMRadfrac_DREffi_Compon_ViewModel : MMTabPageViewModel
    {
        public static readonly CxvPropertyDeclaration grdMurphree_GridData_Property =
            CxvPropertyDeclaration.Register(
                "grdMurphree_GridData",
                typeof(MMRadfrac_DREffi_Compon_ViewModel),
                new CxvVectorProperty
                {
                    ItemType = typeof(grdMurphree_GridData_ItemTemplate),
                    IndexBasis = new CxvChildCountIndexBasis
                    {
                        DataPath = "@main.Output.CEFF2",
                        UseChildId = true,
                        Name = "y",
                    },
                });

        public object grdMurphree_GridData
        {
            get { return GetValue(grdMurphree_GridData_Property); }
        }

        public class grdMurphree_GridData_ItemTemplate : MMViewModel
        {
            /// <summary>
            /// ExposeAs Name exposes the CEFF2.@y node as a Name, which labels the row, while
            /// txtMurphree_Effici_display further down shows the values.
            /// </summary>
            public static readonly CxvPropertyDeclaration txtSegment_display_Property =
                CxvPropertyDeclaration.Register(
                    "txtSegment_display",
                    typeof(grdMurphree_GridData_ItemTemplate),
                    new CxvVariableProperty
                    {
                        ExposeAs = CxvVariableTypeCode.Name,
                DataPath = "@main.Output.CEFF2.@y",
                    });

            public object txtSegment_display
            {
                get { return GetValue(txtSegment_display_Property); }
            }

            /// <summary>
            /// The column count is taken from CEFF2.#0 rather than from CEFF2.@y, so every row gets
            /// the same number of inner items whatever y is. With three rows and four children
            /// under CEFF2.#0, the grid holds three times four, so twelve inner items.
            /// </summary>
            public static readonly CxvPropertyDeclaration inner_Property =
                CxvPropertyDeclaration.Register(
                    "inner",
                    typeof(grdMurphree_GridData_ItemTemplate),
                    new CxvVectorProperty
                    {
                        ItemType = typeof(grdMurphree_GridData_ItemTemplate_inner_ItemTemplate),
                        IndexBasis = new CxvChildCountIndexBasis
                        {
                            DataPath = "@main.Output.CEFF2.#0",
                            UseChildId = true,
                            Name = "x",
                        },
                    });

            public object inner
            {
                get { return GetValue(inner_Property); }
            }
        }

        public class grdMurphree_GridData_ItemTemplate_inner_ItemTemplate : MMViewModel
        {
            /// <summary>
            /// Shows the x parameter itself, so each inner item is labelled by the index its row's
            /// inner vector assigned.
            /// </summary>
            public static readonly CxvPropertyDeclaration txtComponent_display_Property =
                CxvPropertyDeclaration.Register(
                    "txtComponent_display",
                    typeof(grdMurphree_GridData_ItemTemplate_inner_ItemTemplate),
                    new CxvParameterProperty
                    {
                        Parameter = "x",
                    });

            public object txtComponent_display
            {
                get { return GetValue(txtComponent_display_Property); }
            }

            /// <summary>
            /// Resolves both parameters, y from the enclosing row and x from this item, so each
            /// cell reads CEFF2.@y.@x with its own pair substituted.
            /// </summary>
            public static readonly CxvPropertyDeclaration txtMurphree_Effici_display_Property =
                CxvPropertyDeclaration.Register(
                    "txtMurphree_Effici_display",
                    typeof(grdMurphree_GridData_ItemTemplate_inner_ItemTemplate),
                    new CxvVariableProperty
                    {
                        DataPath = "@main.Output.CEFF2.@y.@x",
                    });

            public object txtMurphree_Effici_display
            {
                get { return GetValue(txtMurphree_Effici_display_Property); }
            }
        }
    }
    #endregion

    [ProgId("MMRadfrac.MMRadfrac_DREffi_Compon")]
    public partial class MMRadfrac_DREffi_Compon : MMTabPage
    {
        public MMRadfrac_DREffi_Compon()
        {
base.ViewModelType = typeof(MMRadfrac_DREffi_Compon_ViewModel);
            InitializeComponent();
        }
    }
}
#pragma warning restore 1591
