/*
 * Backs a scrolling grid of per-row values on the SQP input. The outer view model registers one
 * vector property whose index basis, named y, is tied to @main.Input.LOWER. Each row is an
 * MMScrollArea3_GridData_ItemTemplate whose data paths contain @y, so one template serves every
 * row. Row properties then read LOWER, UPPER, SCAL, MAX_STEP and STEP at that same index.
 */
using System.Collections.Generic;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.Localization;
using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.Convergence.Convergence.Sqp
{
    public class MMSqp_Input_Fortra_ViewModel : MMTabPageViewModel
    {
        #region ViewModel Properties

        public static readonly CxvPropertyDeclaration MMScrollArea3_GridData_Property = CxvPropertyDeclaration.Register("MMScrollArea3_GridData", typeof(MMSqp_Input_Fortra_ViewModel), new CxvVectorProperty { 
        IndexBasis = new CxvChildCountIndexBasis { Name = "y", DataPath = "@main.Input.LOWER", UseChildId = false },
        ItemType = typeof(MMSqp_Input_Fortra_ViewModel.MMScrollArea3_GridData_ItemTemplate) });
        /// <summary>
        /// Read-only; the row collection is obtained through GetValue on the registered vector
        /// declaration.
        /// </summary>
        public object MMScrollArea3_GridData
        {
            get
            {
                return GetValue(MMScrollArea3_GridData_Property);
            }
        }

        #endregion
        #region ViewModel Types

        public class MMScrollArea3_GridData_ItemTemplate : MMViewModel
        {
            #region ViewModel Properties

            public static readonly CxvPropertyDeclaration MMComboBox5_var1_Property = CxvPropertyDeclaration.Register("MMComboBox5_var1", typeof(MMSqp_Input_Fortra_ViewModel.MMScrollArea3_GridData_ItemTemplate), new CxvVariableProperty { ExposeAs = CxvVariableTypeCode.List, DataPath = "@main.Input.LOWER.@y" });
            public object MMComboBox5_var1
            {
                get
                {
                    return GetValue(MMComboBox5_var1_Property);
                }
            }
            public static readonly CxvPropertyDeclaration txtUpper_var1_Property = CxvPropertyDeclaration.Register("txtUpper_var1", typeof(MMSqp_Input_Fortra_ViewModel.MMScrollArea3_GridData_ItemTemplate), new CxvVariableProperty { DataPath = "@main.Input.UPPER.@y.#0" });
            public object txtUpper_var1
            {
                get
                {
                    return GetValue(txtUpper_var1_Property);
                }
            }
            public static readonly CxvPropertyDeclaration txtLower_var1_Property = CxvPropertyDeclaration.Register("txtLower_var1", typeof(MMSqp_Input_Fortra_ViewModel.MMScrollArea3_GridData_ItemTemplate), new CxvVariableProperty { DataPath = "@main.Input.LOWER.@y.#0" });
            public object txtLower_var1
            {
                get
                {
                    return GetValue(txtLower_var1_Property);
                }
            }
            public static readonly CxvPropertyDeclaration txtScale2_var1_Property = CxvPropertyDeclaration.Register("txtScale2_var1", typeof(MMSqp_Input_Fortra_ViewModel.MMScrollArea3_GridData_ItemTemplate), new CxvVariableProperty { DataPath = "@main.Input.SCAL.@y.#0" });
            public object txtScale2_var1
            {
                get
                {
                    return GetValue(txtScale2_var1_Property);
                }
            }
            public static readonly CxvPropertyDeclaration txtMStep_var1_Property = CxvPropertyDeclaration.Register("txtMStep_var1", typeof(MMSqp_Input_Fortra_ViewModel.MMScrollArea3_GridData_ItemTemplate), new CxvVariableProperty { DataPath = "@main.Input.MAX_STEP.@y.#0" });
            public object txtMStep_var1
            {
                get
                {
                    return GetValue(txtMStep_var1_Property);
                }
            }
            public static readonly CxvPropertyDeclaration txtStep_var1_Property = CxvPropertyDeclaration.Register("txtStep_var1", typeof(MMSqp_Input_Fortra_ViewModel.MMScrollArea3_GridData_ItemTemplate), new CxvVariableProperty { DataPath = "@main.Input.STEP.@y.#0" });
            public object txtStep_var1
            {
                get
                {
                    return GetValue(txtStep_var1_Property);
                }
            }
            public static readonly CxvPropertyDeclaration txtTearVar_var1_Property = CxvPropertyDeclaration.Register("txtTearVar_var1", typeof(MMSqp_Input_Fortra_ViewModel.MMScrollArea3_GridData_ItemTemplate), new CxvVariableProperty { ExposeAs = CxvVariableTypeCode.Lower, DataPath = "@main.Input.LOWER.@y.#0", DisplayedCase = CxsDisplayedCase.Upper });
            public object txtTearVar_var1
            {
                get
                {
                    return GetValue(txtTearVar_var1_Property);
                }
            }

            #endregion
        }

        #endregion
    }
}
