/*
 * Builds the view model for a results tab that shows a single POLGEN value and a grid of per-row
 * output values. The grid makes one row per child of @main.Output.DPN. Every cell reads its own
 * output variable at that same Row id. There is no selector or visibility logic; each member is a
 * read-only getter over a registered declaration.
 */
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;
using System;

namespace BelneLia.LanroVex.MMForms.Blocks.Reactor.Rbatch
{
    /// <summary>
    /// Interaction logic for MMRbatch_Result_PolyAttr.xaml
    /// </summary>
    [System.Runtime.InteropServices.ProgId("MMRbatch.MMRbatch_Result_PolyAttr")]
    public partial class MMRbatch_Result_PolyAttr : MMTabPage
    {
        /// <summary>
        /// ViewModelType is assigned before InitializeComponent, so the view model type is set by
        /// the time the XAML content is built.
        /// </summary>
        public MMRbatch_Result_PolyAttr()
        {
            this.ViewModelType = typeof(MMRbatch_Result_PolyAttr_ViewModel);
            this.InitializeComponent();
        }

    }

    public class MMRbatch_Result_PolyAttr_ViewModel : MMTabPageViewModel
    {
        /// <summary>
        /// Binds the whole POLGEN output, not indexed by Row; the grid's MMTextBox7_POLGEN reads
        /// single entries of the same variable.
        /// </summary>
        public static readonly CxvPropertyDeclaration lbtuPolGen_POLGEN_Property =
            CxvPropertyDeclaration.Register("lbtuPolGen_POLGEN",
                typeof(MMRbatch_Result_PolyAttr_ViewModel),
                new CxvVariableProperty
                {
                    DataPath = "@main.Output.POLGEN",
                });

        public object lbtuPolGen_POLGEN
        {
            get { return GetValue(lbtuPolGen_POLGEN_Property); }
        }

        /// <summary>
        /// The row count follows the children of DPN alone. POLGEN, PDI, MWW, MWS, MWN and DPW are
        /// read at DPN's child ids, so an entry in those variables without a matching DPN child id
        /// is never shown.
        /// </summary>
        public static readonly CxvPropertyDeclaration grdAttr_GridData_Property =
            CxvPropertyDeclaration.Register("grdAttr_GridData",
                typeof(MMRbatch_Result_PolyAttr_ViewModel),
                new CxvVectorProperty
                {
                    IndexBasis = new CxvChildCountIndexBasis
                    {
                        Name = "Row",
                        DataPath = "@main.Output.DPN",
                        UseChildId = true,
                    },
                    ItemType = typeof(grdAttr_GridData_ItemTemplate),
                });

        public object grdAttr_GridData
        {
            get { return GetValue(grdAttr_GridData_Property); }
        }

        /// <summary>
        /// One grid row. Each property pairs a text box with one output variable at the current Row
        /// id; for example, at Row id 2, txtPDI_PDI reads the PDI entry with child id 2.
        /// </summary>
        public class grdAttr_GridData_ItemTemplate : MMViewModel
        {
            public static readonly CxvPropertyDeclaration MMTextBox7_POLGEN_Property =
                CxvPropertyDeclaration.Register("MMTextBox7_POLGEN",
                    typeof(MMRbatch_Result_PolyAttr_ViewModel.grdAttr_GridData_ItemTemplate),
                    new CxvVariableProperty
                    {
                        DataPath = "@main.Output.POLGEN.@Row",
                    });

            public object MMTextBox7_POLGEN
            {
                get { return GetValue(MMTextBox7_POLGEN_Property); }
            }

            public static readonly CxvPropertyDeclaration txtPDI_PDI_Property =
                CxvPropertyDeclaration.Register("txtPDI_PDI",
                    typeof(MMRbatch_Result_PolyAttr_ViewModel.grdAttr_GridData_ItemTemplate),
                    new CxvVariableProperty
                    {
                        DataPath = "@main.Output.PDI.@Row",
                    });

            public object txtPDI_PDI
            {
                get { return GetValue(txtPDI_PDI_Property); }
            }

            public static readonly CxvPropertyDeclaration txtMWW_MWW_Property =
                CxvPropertyDeclaration.Register("txtMWW_MWW",
                    typeof(MMRbatch_Result_PolyAttr_ViewModel.grdAttr_GridData_ItemTemplate),
                    new CxvVariableProperty
                    {
                        DataPath = "@main.Output.MWW.@Row",
                    });

            public object txtMWW_MWW
            {
                get { return GetValue(txtMWW_MWW_Property); }
            }

            public static readonly CxvPropertyDeclaration txtMWS_MWS_Property =
                CxvPropertyDeclaration.Register("txtMWS_MWS",
                    typeof(MMRbatch_Result_PolyAttr_ViewModel.grdAttr_GridData_ItemTemplate),
                    new CxvVariableProperty
                    {
                        DataPath = "@main.Output.MWS.@Row",
                    });

            public object txtMWS_MWS
            {
                get { return GetValue(txtMWS_MWS_Property); }
            }

            public static readonly CxvPropertyDeclaration txtMWN_MWN_Property =
                CxvPropertyDeclaration.Register("txtMWN_MWN",
                    typeof(MMRbatch_Result_PolyAttr_ViewModel.grdAttr_GridData_ItemTemplate),
                    new CxvVariableProperty
                    {
                        DataPath = "@main.Output.MWN.@Row",
                    });

            public object txtMWN_MWN
            {
                get { return GetValue(txtMWN_MWN_Property); }
            }

            public static readonly CxvPropertyDeclaration txtDPW_DPW_Property =
                CxvPropertyDeclaration.Register("txtDPW_DPW",
                    typeof(MMRbatch_Result_PolyAttr_ViewModel.grdAttr_GridData_ItemTemplate),
                    new CxvVariableProperty
                    {
                        DataPath = "@main.Output.DPW.@Row",
                    });

            public object txtDPW_DPW
            {
                get { return GetValue(txtDPW_DPW_Property); }
            }

            public static readonly CxvPropertyDeclaration txtDPN_DPN_Property =
                CxvPropertyDeclaration.Register("txtDPN_DPN",
                    typeof(MMRbatch_Result_PolyAttr_ViewModel.grdAttr_GridData_ItemTemplate),
                    new CxvVariableProperty
                    {
                        DataPath = "@main.Output.DPN.@Row",
                    });

            public object txtDPN_DPN
            {
                get { return GetValue(txtDPN_DPN_Property); }
            }

            /// <summary>
            /// Uses the same path as txtDPN_DPN, but ExposeAs Char presents the DPN entry as
            /// character data. This column shows DPN as text while txtDPN_DPN keeps the variable's
            /// own type.
            /// </summary>
            public static readonly CxvPropertyDeclaration txtAttrName_AttrName_Property =
                CxvPropertyDeclaration.Register("txtAttrName_AttrName",
                    typeof(MMRbatch_Result_PolyAttr_ViewModel.grdAttr_GridData_ItemTemplate),
                    new CxvVariableProperty
                    {
                        ExposeAs = CxvVariableTypeCode.Char,
                        DataPath = "@main.Output.DPN.@Row",
                    });

            public object txtAttrName_AttrName
            {
                get { return GetValue(txtAttrName_AttrName_Property); }
            }

        }

    }
}
