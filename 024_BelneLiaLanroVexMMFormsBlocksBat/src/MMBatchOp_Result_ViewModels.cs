/*
 * View models for two batch result tabs. The rates view model adds nothing to MMTabPageViewModel.
 * The polymer attribute view model exposes the whole POLGEN output plus a grid vector whose rows
 * are indexed by a basis named Row over "@main.Output.DPN". Each row is an instance of
 * grdAttr_GridData_ItemTemplate, whose data paths put that row's @Row index into the POLGEN, PDI,
 * MWW, MWS, MWN, DPW and DPN output vectors, so one row shows the values at the same index across
 * all of them.
 */
using System;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.Blocks.BatchOp
{
    /// <summary>
    /// Declares no properties; the page relies only on the behaviour inherited from
    /// MMTabPageViewModel.
    /// </summary>
    public class MMBatchOp_Result_Rates_ViewModel : MMTabPageViewModel
    {
        #region Constructor

        public MMBatchOp_Result_Rates_ViewModel() {} // ctor()

        #endregion
    }

    #region MMBatchOp_Result_PolyAttr_ViewModel

    public class MMBatchOp_Result_PolyAttr_ViewModel : BatchOpResultsViewModel
    {
        public class grdAttr_GridData_ItemTemplate : MMViewModel
        {
            public static readonly CxvPropertyDeclaration MMTextBox7_POLGEN_Property =
                CxvPropertyDeclaration.Register(
                    "MMTextBox7_POLGEN",
                    typeof (grdAttr_GridData_ItemTemplate),
                    new CxvVariableProperty(){DataPath = "@main.Output.POLGEN.@Row"}
                    );
            public object MMTextBox7_POLGEN{get { return GetValue(MMTextBox7_POLGEN_Property); }}

            public static readonly CxvPropertyDeclaration txtPDI_PDI_Property =
                CxvPropertyDeclaration.Register(
                    "txtPDI_PDI",
                    typeof (grdAttr_GridData_ItemTemplate),
                    new CxvVariableProperty(){DataPath = "@main.Output.PDI.@Row"}
                    );
            public object txtPDI_PDI{get { return GetValue(txtPDI_PDI_Property); }}

            public static readonly CxvPropertyDeclaration txtMWW_MWW_Property =
                CxvPropertyDeclaration.Register(
                    "txtMWW_MWW",
                    typeof (grdAttr_GridData_ItemTemplate),
                    new CxvVariableProperty(){DataPath = "@main.Output.MWW.@Row"}
                    );
            public object txtMWW_MWW{get { return GetValue(txtMWW_MWW_Property); }}

            public static readonly CxvPropertyDeclaration txtMWS_MWS_Property =
                CxvPropertyDeclaration.Register(
                    "txtMWS_MWS",
                    typeof (grdAttr_GridData_ItemTemplate),
                    new CxvVariableProperty(){DataPath = "@main.Output.MWS.@Row"}
                    );
            public object txtMWS_MWS{get { return GetValue(txtMWS_MWS_Property); }}

            public static readonly CxvPropertyDeclaration txtMWN_MWN_Property =
                CxvPropertyDeclaration.Register(
                    "txtMWN_MWN",
                    typeof (grdAttr_GridData_ItemTemplate),
                    new CxvVariableProperty(){DataPath = "@main.Output.MWN.@Row"}
                    );
            public object txtMWN_MWN{get { return GetValue(txtMWN_MWN_Property); }}

            public static readonly CxvPropertyDeclaration txtDPW_DPW_Property =
                CxvPropertyDeclaration.Register(
                    "txtDPW_DPW",
                    typeof (grdAttr_GridData_ItemTemplate),
                    new CxvVariableProperty(){DataPath = "@main.Output.DPW.@Row"}
                    );
            public object txtDPW_DPW{get { return GetValue(txtDPW_DPW_Property); }}

            public static readonly CxvPropertyDeclaration txtDPN_DPN_Property =
                CxvPropertyDeclaration.Register(
                    "txtDPN_DPN",
                    typeof (grdAttr_GridData_ItemTemplate),
                    new CxvVariableProperty(){DataPath = "@main.Output.DPN.@Row"}
                    );
            public object txtDPN_DPN{get { return GetValue(txtDPN_DPN_Property); }}

            /// <summary>
            /// Reads the same DPN element as txtDPN_DPN, but with ExposeAs set to String, so the
            /// value is exposed as a string.
            /// </summary>
            public static readonly CxvPropertyDeclaration txtAttrName_AttrName_Property =
                CxvPropertyDeclaration.Register(
                    "txtAttrName_AttrName",
                    typeof (grdAttr_GridData_ItemTemplate),
                    new CxvVariableProperty(){ExposeAs = CxvVariableTypeCode.String, DataPath = "@main.Output.DPN.@Row"}
                    );
            public object txtAttrName_AttrName{get { return GetValue(txtAttrName_AttrName_Property); }}

        }

        /// <summary>
        /// Reads the whole POLGEN variable without a row index, unlike the per-row POLGEN property
        /// in the item template.
        /// </summary>
        public static readonly CxvPropertyDeclaration lbtuPolGen_POLGEN_Property =
            CxvPropertyDeclaration.Register(
                "lbtuPolGen_POLGEN",
                typeof (MMBatchOp_Result_PolyAttr_ViewModel),
                new CxvVariableProperty(){DataPath = "@main.Output.POLGEN"}
                );
        public object lbtuPolGen_POLGEN{get { return GetValue(lbtuPolGen_POLGEN_Property); }}
        public static readonly CxvPropertyDeclaration grdAttr_GridData_Property =
            CxvPropertyDeclaration.Register(
                "grdAttr_GridData",
                typeof (MMBatchOp_Result_PolyAttr_ViewModel),
                new CxvVectorProperty()
                {
                    ItemType = typeof (grdAttr_GridData_ItemTemplate), 
                    IndexBasis = new CxvChildCountIndexBasis() { Name="Row", DataPath = "@main.Output.DPN", UseChildId=true}
                }
                );
        public object grdAttr_GridData{get { return GetValue(grdAttr_GridData_Property); }}

    }

    #endregion

}
