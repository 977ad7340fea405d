/*
 * Backs a result tab that lists output values in a grid, one row per index taken from
 * @main.Output.COMPID. The view model declares a single vector property whose index basis, named
 * y, takes its data path from COMPID. Each row is a nested item template whose four read-only
 * properties fetch the COMPID, MOLEFRAC2, MASSFRAC2 and VOLFRAC entries at index @y.
 * MMAssay_Result_Pseudo assigns this view model type before loading its XAML.
 */
using System.Windows;
using System.Windows.Controls;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;
using BelneLia.LanroVex.Localization;

namespace BelneLia.LanroVex.MMForms.Components.AssayBlend
{
    public class MMAssay_Result_Pseudo_ViewModel : MMTabPageViewModel
    {
        /// <summary>
        /// COMPID both supplies the row indices and is shown in each row through txtCID_CID, so the
        /// identifier values and the set of rows come from the same output.
        /// </summary>
        public static readonly CxvPropertyDeclaration grdPCBreakdown_GridData_Property = CxvPropertyDeclaration.Register("grdPCBreakdown_GridData", typeof(MMAssay_Result_Pseudo_ViewModel), new CxvVectorProperty()
        {
            ItemType = typeof(grdPCBreakdown_GridData_ItemTemplate),
            IndexBasis = new CxvChildCountIndexBasis()
            {
                Name = "y",
                DataPath = "@main.Output.COMPID",
                UseChildId = true
            }
        });
        public object grdPCBreakdown_GridData
        {
            get
            {
                return GetValue(grdPCBreakdown_GridData_Property);
            }
        }

        /// <summary>
        /// One grid row; each of its paths ends in .@y and so resolves at the index the vector
        /// assigns to that row.
        /// </summary>
        public class grdPCBreakdown_GridData_ItemTemplate : MMViewModel
        {
            /// <summary>
            /// Row identifier, read from the same COMPID entry that defined this row's index.
            /// </summary>
            public static readonly CxvPropertyDeclaration txtCID_CID_Property = CxvPropertyDeclaration.Register("txtCID_CID", typeof(grdPCBreakdown_GridData_ItemTemplate), new CxvVariableProperty
            {
                DataPath = "@main.Output.COMPID.@y"
            });

            public object txtCID_CID
            {
                get
                {
                    return GetValue(txtCID_CID_Property);
                }
            }

            /// <summary>
            /// Reads MOLEFRAC2, as the next property reads MASSFRAC2; the volume property further
            /// down reads VOLFRAC, which has no 2 suffix.
            /// </summary>
            public static readonly CxvPropertyDeclaration txtMolePct_MOLEFRAC_Property = CxvPropertyDeclaration.Register("txtMolePct_MOLEFRAC", typeof(grdPCBreakdown_GridData_ItemTemplate), new CxvVariableProperty
            {
                DataPath = "@main.Output.MOLEFRAC2.@y"
            });

            public object txtMolePct_MOLEFRAC
            {
                get
                {
                    return GetValue(txtMolePct_MOLEFRAC_Property);
                }
            }

            public static readonly CxvPropertyDeclaration txtWtPct_MASSFRAC_Property = CxvPropertyDeclaration.Register("txtWtPct_MASSFRAC", typeof(grdPCBreakdown_GridData_ItemTemplate), new CxvVariableProperty
            {
                DataPath = "@main.Output.MASSFRAC2.@y"
            });

            public object txtWtPct_MASSFRAC
            {
                get
                {
                    return GetValue(txtWtPct_MASSFRAC_Property);
                }
            }

            /// <summary>
            /// Volume fraction at index y; the name keeps its mixed-case spelling txtVolPCt, which
            /// the registered string repeats.
            /// </summary>
            public static readonly CxvPropertyDeclaration txtVolPCt_VOLFRAC_Property = CxvPropertyDeclaration.Register("txtVolPCt_VOLFRAC", typeof(grdPCBreakdown_GridData_ItemTemplate), new CxvVariableProperty
            {
                DataPath = "@main.Output.VOLFRAC.@y"
            });

            public object txtVolPCt_VOLFRAC
            {
                get
                {
                    return GetValue(txtVolPCt_VOLFRAC_Property);
                }
            }

            public grdPCBreakdown_GridData_ItemTemplate()
            {
            }
        }
    }

    [System.Runtime.InteropServices.ProgId("MMAssay.MMAssay_Result_Pseudo")]
    public partial class MMAssay_Result_Pseudo : MMTabPage
    {
        public MMAssay_Result_Pseudo()
        {
            // The view model type is set before InitializeComponent, so it is in place while the
            // XAML-declared content is created.
            this.ViewModelType = typeof(MMAssay_Result_Pseudo_ViewModel);
            this.InitializeComponent();
        }
    }
}
