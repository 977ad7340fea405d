/*
 * View model for a results tab that shows binary parameters for one selected entry, named by the
 * parameter choice11. Choosing an item from the BS_VAL output collection sets choice11. Both grids
 * then follow it: the Status grid reads under BSCOMP (through VALUEoutp), and the Values grid
 * reads under BS_VAL. Each grid builds rows from index y over the children of its source, and each
 * row builds cells from index z over the children of that row. A second selector writes
 * gridVisiblityValue, and three logical properties compare that value with fixed strings to decide
 * which grid and the status label are shown.
 */
using BelneLia.CydaRa;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;
using BelneLia.LanroVex.MMForms.PhysicalProperties.Parameters.Results.Converter;
using System;

namespace BelneLia.LanroVex.MMForms.PhysicalProperties.Parameters.Results.Binary_Interaction
{
    public class MMResults_BinarySca_ViewModel : MMTabPageViewModel
    {

        /// <summary>
        /// Exposes the current value of the choice11 parameter, the same key that both grids and
        /// the parameter selector depend on.
        /// </summary>
        public static readonly CxvPropertyDeclaration fraBinaryComponents_choice11_Property = CxvPropertyDeclaration.Register("fraBinaryComponents_choice11", typeof(MMResults_BinarySca_ViewModel), new CxvParameterProperty() { Parameter = "choice11" });

        /// <summary>
        /// Resolves the BSCOMP output entry keyed by the current choice11. The Status grid and its
        /// item templates start their paths at this property, so changing this path moves the whole
        /// Status grid at once.
        /// </summary>
        public static readonly CxvPropertyDeclaration VALUEoutp_Property = CxvPropertyDeclaration.Register("VALUEoutp", typeof(MMResults_BinarySca_ViewModel), new CxvVariableProperty() { DataPath = "@main.Output.BSCOMP.@choice11" });

        /// <summary>
        /// Status grid rows: y takes the child id of each child under VALUEoutp, giving one row
        /// item per child. For example, if that entry has children A and B, the grid gets two rows,
        /// with y bound to A and then to B.
        /// </summary>
        public static readonly CxvPropertyDeclaration grdBinaryParametersStatus_GridData_Property = CxvPropertyDeclaration.Register("grdBinaryParametersStatus_GridData", typeof(MMResults_BinarySca_ViewModel), new CxvVectorProperty() { ItemType = typeof(grdBinaryParametersStatus_GridData_ItemTemplate), IndexBasis = new CxvChildCountIndexBasis() { Name = "y", DataPath = "@VALUEoutp", UseChildId = true } });

        /// <summary>
        /// Values grid rows are built the same way, but the path names BS_VAL.@choice11 directly
        /// instead of going through VALUEoutp.
        /// </summary>
        public static readonly CxvPropertyDeclaration grdBinaryParametersValue_GridData_Property = CxvPropertyDeclaration.Register("grdBinaryParametersValue_GridData", typeof(MMResults_BinarySca_ViewModel), new CxvVectorProperty() { ItemType = typeof(grdBinaryParametersValue_GridData_ItemTemplate), IndexBasis = new CxvChildCountIndexBasis() { Name = "y", DataPath = "@main.Output.BS_VAL.@choice11", UseChildId = true } });

        /// <summary>
        /// A second view of choice11, and the target that advParameters_var1 writes its selection
        /// into.
        /// </summary>
        public static readonly CxvPropertyDeclaration advParameters_var2_Property = CxvPropertyDeclaration.Register("advParameters_var2", typeof(MMResults_BinarySca_ViewModel), new CxvParameterProperty() { Parameter = "choice11" });

        /// <summary>
        /// Lists the entries under the BS_VAL output and binds the selected one to
        /// advParameters_var2.Value, which sets choice11. New entries are asked for with a plain
        /// string prompt.
        /// </summary>
        public static readonly CxvPropertyDeclaration advParameters_var1_Property = CxvPropertyDeclaration.Register("advParameters_var1", typeof(MMResults_BinarySca_ViewModel), new CxvAdvCollectionProperty() { DataPath = "@main.Output.BS_VAL", SelectedItemBinding = "advParameters_var2.Value", CreateNewPrompt = "Parameter:", CreateNewPromptResourceKey = "MMResults_BinarySca_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_Parameter_", CreateNewInputMask = BelneLia.CydaRa.CxsViewModel.CxsInputMask.String });

        /// <summary>
        /// Fixed two-item view selector whose selection is written to gridVisiblityValue. The
        /// Display texts "Parameters" and "Status" are the same strings the visibility tests below
        /// compare against, so rename them together.
        /// </summary>
        public static readonly CxvPropertyDeclaration advView_AdvCollection_Property = CxvPropertyDeclaration.Register("advView_AdvCollection", typeof(MMResults_BinarySca_ViewModel), new CxvAdvCollectionProperty() { UseItemsCollection = true, SelectedItemBinding = "gridVisiblityValue.Value", Items = { new CxvAdvCollectionItem() { Display = "Parameters", DisplayResourceKey = "MMResults_BinarySca_ViewModel__CxvAdvCollectionItem_Display_Parameters" }, new CxvAdvCollectionItem() { Display = "Status", DisplayResourceKey = "MMResults_BinarySca_ViewModel__CxvAdvCollectionItem_Display_Status" } }, CreateNewPrompt = "View:", CreateNewPromptResourceKey = "MMResults_BinarySca_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_View_", IsCalculated = true });

        /// <summary>
        /// Holds the chosen view name that all three visibility properties test.
        /// </summary>
        public static CxvPropertyDeclaration gridVisiblityValue_Property = CxvPropertyDeclaration.Register("gridVisiblityValue", typeof(MMResults_BinarySca_ViewModel), new CxvParameterProperty() { Parameter = "gridVisiblityValue" });

        /// <summary>
        /// The status label is shown under the same test as the Status grid: gridVisiblityValue
        /// equal to "Status".
        /// </summary>
        public static CxvPropertyDeclaration lblStatus_Visible_Property = CxvPropertyDeclaration.Register("lblStatus_Visible", typeof(MMResults_BinarySca_ViewModel), new CxvLogicalProperty() { Value = true, Tests = { new CxvLogicalTest() { Parameter = "gridVisiblityValue", Operator = CxvLogicalOperator.Equal, Value = "Status" } } });

        public static CxvPropertyDeclaration grdBinaryParametersStatus_Visible_Property = CxvPropertyDeclaration.Register("grdBinaryParametersStatus_Visible", typeof(MMResults_BinarySca_ViewModel), new CxvLogicalProperty() { Value = true, Tests = { new CxvLogicalTest() { Parameter = "gridVisiblityValue", Operator = CxvLogicalOperator.Equal, Value = "Status" } } });

        /// <summary>
        /// The Values grid uses the opposite test ("Parameters"), so the two grids are selected by
        /// different values of the same parameter.
        /// </summary>
        public static CxvPropertyDeclaration grdBinaryParametersValue_Visible_Property = CxvPropertyDeclaration.Register("grdBinaryParametersValue_Visible", typeof(MMResults_BinarySca_ViewModel), new CxvLogicalProperty() { Value = true, Tests = { new CxvLogicalTest() { Parameter = "gridVisiblityValue", Operator = CxvLogicalOperator.Equal, Value = "Parameters" } } });

        #region MMResults_BinarySca_ViewModel Properties

        /// <summary>
        /// Each wrapper below is get-only and reads through GetValue with its registered
        /// declaration. None of them can be assigned from this class.
        /// </summary>
        public object fraBinaryComponents_choice11
        {
            get { return GetValue(fraBinaryComponents_choice11_Property); }
        }

        public object VALUEoutp
        {
            get { return GetValue(VALUEoutp_Property); }
        }

        public object grdBinaryParametersStatus_GridData
        {
            get { return GetValue(grdBinaryParametersStatus_GridData_Property); }
        }

        public object grdBinaryParametersValue_GridData
        {
            get { return GetValue(grdBinaryParametersValue_GridData_Property); }
        }

        public object advParameters_var2
        {
            get { return GetValue(advParameters_var2_Property); }
        }

        public object advParameters_var1
        {
            get { return GetValue(advParameters_var1_Property); }
        }

        public object advView_AdvCollection
        {
            get { return GetValue(advView_AdvCollection_Property); }
        }

        public object gridVisiblityValue
        {
            get { return GetValue(gridVisiblityValue_Property); }
        }

        public object lblStatus_Visible
        {
            get { return GetValue(lblStatus_Visible_Property); }
        }

        public object grdBinaryParametersStatus_Visible
        {
            get { return GetValue(grdBinaryParametersStatus_Visible_Property); }
        }

        public object grdBinaryParametersValue_Visible
        {
            get { return GetValue(grdBinaryParametersValue_Visible_Property); }
        }
        #endregion

        public class grdBinaryParametersStatus_GridData_ItemTemplate : MMViewModel
        {

            /// <summary>
            /// Row header showing the entry at VALUEoutp.@y, exposed as Real and shown in upper
            /// case.
            /// </summary>
            public static readonly CxvPropertyDeclaration txtcomponent_i_var1_Property = CxvPropertyDeclaration.Register("txtcomponent_i_var1", typeof(grdBinaryParametersStatus_GridData_ItemTemplate), new CxvVariableProperty() { ExposeAs = CxvVariableTypeCode.Real, DataPath = "@VALUEoutp.@y", DisplayedCase = CxsDisplayedCase.UpperLimit });

            /// <summary>
            /// Creates one cell per child of the row's entry. For example, if row A has children B
            /// and C, then z is bound to B and then to C, giving two cells.
            /// </summary>
            public static readonly CxvPropertyDeclaration inner_Property = CxvPropertyDeclaration.Register("inner", typeof(grdBinaryParametersStatus_GridData_ItemTemplate), new CxvVectorProperty() { ItemType = typeof(grdBinaryParametersStatus_GridData_ItemTemplate_inner_ItemTemplate), IndexBasis = new CxvChildCountIndexBasis() { Name = "z", DataPath = "@VALUEoutp.@y", UseChildId = true } });

            #region grdBinaryParametersStatus_GridData_ItemTemplate Properties

            public object txtcomponent_i_var1
            {
                get { return GetValue(txtcomponent_i_var1_Property); }
            }

            public object inner
            {
                get { return GetValue(inner_Property); }
            }
            #endregion

        }

        /// <summary>
        /// One row of the Values grid, mirroring the Status row but reached through the BS_VAL
        /// path.
        /// </summary>
        public class grdBinaryParametersValue_GridData_ItemTemplate : MMViewModel
        {

            public static readonly CxvPropertyDeclaration txtComponentI_var1_Property = CxvPropertyDeclaration.Register("txtComponentI_var1", typeof(grdBinaryParametersValue_GridData_ItemTemplate), new CxvVariableProperty() { ExposeAs = CxvVariableTypeCode.Real, DataPath = "@main.Output.BS_VAL.@choice11.@y", DisplayedCase = CxsDisplayedCase.UpperLimit });

            public static readonly CxvPropertyDeclaration inner_Property = CxvPropertyDeclaration.Register("inner", typeof(grdBinaryParametersValue_GridData_ItemTemplate), new CxvVectorProperty() { ItemType = typeof(grdBinaryParametersValue_GridData_ItemTemplate_inner_ItemTemplate), IndexBasis = new CxvChildCountIndexBasis() { Name = "z", DataPath = "@main.Output.BS_VAL.@choice11.@y", UseChildId = true } });

            #region grdBinaryParametersValue_GridData_ItemTemplate Properties

            public object txtComponentI_var1
            {
                get { return GetValue(txtComponentI_var1_Property); }
            }

            public object inner
            {
                get { return GetValue(inner_Property); }
            }
            #endregion

        }

        /// <summary>
        /// One cell of a Status row. The column label is the z id itself, and the status is read
        /// from the y/z leaf.
        /// </summary>
        public class grdBinaryParametersStatus_GridData_ItemTemplate_inner_ItemTemplate : MMViewModel
        {

            public static readonly CxvPropertyDeclaration txtcomponent_j_var1_Property = CxvPropertyDeclaration.Register("txtcomponent_j_var1", typeof(grdBinaryParametersStatus_GridData_ItemTemplate_inner_ItemTemplate), new CxvParameterProperty() { Parameter = "z" });

            /// <summary>
            /// Reads VALUEoutp.@y.@z and passes it through StatusDisplayConverter before display.
            /// For example, row A and cell B read VALUEoutp.A.B.
            /// </summary>
            public static readonly CxvPropertyDeclaration txtStatus_var1_Property = CxvPropertyDeclaration.Register("txtStatus_var1", typeof(grdBinaryParametersStatus_GridData_ItemTemplate_inner_ItemTemplate), new CxvVariableProperty() { DataPath = "@VALUEoutp.@y.@z", Converter = typeof(StatusDisplayConverter), DisplayedCase = CxsDisplayedCase.UpperLimit });

            #region grdBinaryParametersStatus_GridData_ItemTemplate_inner_ItemTemplate Properties

            public object txtcomponent_j_var1
            {
                get { return GetValue(txtcomponent_j_var1_Property); }
            }

            public object txtStatus_var1
            {
                get { return GetValue(txtStatus_var1_Property); }
            }
            #endregion

        }

        /// <summary>
        /// One cell of a Values row, holding the z id as its label and the value read at
        /// BS_VAL.@choice11.@y.@z.
        /// </summary>
        public class grdBinaryParametersValue_GridData_ItemTemplate_inner_ItemTemplate : MMViewModel
        {

            public static readonly CxvPropertyDeclaration txtComponentJ_var1_Property = CxvPropertyDeclaration.Register("txtComponentJ_var1", typeof(grdBinaryParametersValue_GridData_ItemTemplate_inner_ItemTemplate), new CxvParameterProperty() { Parameter = "z" });

            /// <summary>
            /// Unlike the status cell, the value is shown without a converter and without a
            /// displayed-case setting.
            /// </summary>
            public static readonly CxvPropertyDeclaration txtValue_var1_Property = CxvPropertyDeclaration.Register("txtValue_var1", typeof(grdBinaryParametersValue_GridData_ItemTemplate_inner_ItemTemplate), new CxvVariableProperty() { DataPath = "@main.Output.BS_VAL.@choice11.@y.@z" });

            #region grdBinaryParametersValue_GridData_ItemTemplate_inner_ItemTemplate Properties

            public object txtComponentJ_var1
            {
                get { return GetValue(txtComponentJ_var1_Property); }
            }

            public object txtValue_var1
            {
                get { return GetValue(txtValue_var1_Property); }
            }
            #endregion

        }

    }
}
