/*
 * Defines the view model for a tab page that shows one grid of reaction rows. The grid is a vector
 * property, and its rows are counted from the children of @main.Input.REAC_STAGE2. Each row is an
 * instance of the nested item template. Every item property reads a variable path that ends in @y,
 * the index name the grid's index basis supplies, so each row binds to the entries of five input
 * paths at that row's index.
 */
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;
using BelneLia.LanroVex.MMControls.CompositeEvents;
using BelneLia.LanroVex.Localization.Properties;

namespace BelneLia.LanroVex.MMForms.Blocks.Radfrac
{
    public class MMRadfrac_Reacti_Specif_ViewModel : MMTabPageViewModel
    {
        public static readonly CxvPropertyDeclaration grdReaction_Names_GridData_Property = CxvPropertyDeclaration.Register("grdReaction_Names_GridData", typeof(MMRadfrac_Reacti_Specif_ViewModel), new CxvVectorProperty { ItemType = typeof(grdReaction_Names_GridData_ItemTemplate), IndexBasis = new CxvChildCountIndexBasis { DataPath = "@main.Input.REAC_STAGE2", UseChildId = true, Name = "y", } });
        /// <summary>
        /// Read-only; the value comes from the registered declaration through GetValue and is typed
        /// as object.
        /// </summary>
        public object grdReaction_Names_GridData { get { return GetValue(grdReaction_Names_GridData_Property); } }

        public MMRadfrac_Reacti_Specif_ViewModel()
        {
        }

        public class grdReaction_Names_GridData_ItemTemplate : MMViewModel
        {
            public static readonly CxvPropertyDeclaration cboREACID_2_var1_Property = CxvPropertyDeclaration.Register("cboREACID_2_var1", typeof(grdReaction_Names_GridData_ItemTemplate), new CxvVariableProperty { ExposeAs = CxvVariableTypeCode.Selection, DataPath = "@main.Input.CHEMID.@y", });
            public static readonly CxvPropertyDeclaration cboREACID_1_var1_Property = CxvPropertyDeclaration.Register("cboREACID_1_var1", typeof(grdReaction_Names_GridData_ItemTemplate), new CxvVariableProperty { ExposeAs = CxvVariableTypeCode.Selection, DataPath = "@main.Input.USRRXNID.@y", });
            public static readonly CxvPropertyDeclaration cboREACID_0_var1_Property = CxvPropertyDeclaration.Register("cboREACID_0_var1", typeof(grdReaction_Names_GridData_ItemTemplate), new CxvVariableProperty { ExposeAs = CxvVariableTypeCode.Selection, DataPath = "@main.Input.REACID.@y", });
            /// <summary>
            /// The two spn properties are plain variables with no ExposeAs. The first reads
            /// REAC_STAGE2, the same path that sets the row count, and the second reads
            /// REAC_STAGE1.
            /// </summary>
            public static readonly CxvPropertyDeclaration spnREAC_STAGE2a_var1_Property = CxvPropertyDeclaration.Register("spnREAC_STAGE2a_var1", typeof(grdReaction_Names_GridData_ItemTemplate), new CxvVariableProperty { DataPath = "@main.Input.REAC_STAGE2.@y", });
            public static readonly CxvPropertyDeclaration spnREAC_STAGE2_var1_Property = CxvPropertyDeclaration.Register("spnREAC_STAGE2_var1", typeof(grdReaction_Names_GridData_ItemTemplate), new CxvVariableProperty { DataPath = "@main.Input.REAC_STAGE1.@y", });

            public object cboREACID_2_var1 { get { return GetValue(cboREACID_2_var1_Property); } }
            public object cboREACID_1_var1 { get { return GetValue(cboREACID_1_var1_Property); } }
            public object cboREACID_0_var1 { get { return GetValue(cboREACID_0_var1_Property); } }
            public object spnREAC_STAGE2a_var1 { get { return GetValue(spnREAC_STAGE2a_var1_Property); } }
            public object spnREAC_STAGE2_var1 { get { return GetValue(spnREAC_STAGE2_var1_Property); } }

            public grdReaction_Names_GridData_ItemTemplate()
            {
            }
        }
    }
}
