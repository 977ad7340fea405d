using System.Windows;
using Microsoft.Practices.Unity;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.Localization;
using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.Blocks.Petrofrac
{
    /// <summary>
    /// View model of Profil_TPFQ page.
    /// </summary>
    public partial class MMPetrofrac_Profil_TPFQ_ViewModel : MMTabPageViewModel
    {
        #region Class grdAll_GridData_ItemTemplate
        /// <summary>
        /// View model representation of grdAll_GridData_ItemTemplate in Profiles Page
        /// </summary>
        public partial class grdAll_GridData_ItemTemplate : MMViewModel
        {
            #region StageNum

            /// <summary>
            /// StageNum_Property metadata. This is standalone dependency property.
            /// </summary>
            public static readonly CxvPropertyDeclaration StageNum_Property = CxvPropertyDeclaration.Register("StageNum", typeof (grdAll_GridData_ItemTemplate),
                           new CxvVariableProperty { ExposeAs = CxvVariableTypeCode.Output, DataPath = "@main.Output.B_TEMP5.@y" });
            #endregion  //StageNum

            #region Text_SMN_1

            /// <summary>
            /// Text_SMN_1_Property metadata. This is standalone dependency property.
            /// </summary>
            public static readonly CxvPropertyDeclaration Text_SMN_1_Property = CxvPropertyDeclaration.Register("Text_SMN_1", typeof (grdAll_GridData_ItemTemplate),
                           new CxvVariableProperty { DataPath = "@main.Output.B_TEMP5.@y" });
            #endregion  //Text_SMN_1

            #region Text_SMN_2

            /// <summary>
            /// Text_SMN_2_Property metadata. This is standalone dependency property.
            /// </summary>
            public static readonly CxvPropertyDeclaration Text_SMN_2_Property = CxvPropertyDeclaration.Register("Text_SMN_2", typeof (grdAll_GridData_ItemTemplate),
                           new CxvVariableProperty { DataPath = "@main.Output.B_PRES7.@y" });
            #endregion  //Text_SMN_2

            #region Text_SMN_3

            /// <summary>
            /// Text_SMN_3_Property metadata. This is standalone dependency property.
            /// </summary>
            public static readonly CxvPropertyDeclaration Text_SMN_3_Property = CxvPropertyDeclaration.Register("Text_SMN_3", typeof (grdAll_GridData_ItemTemplate),
                           new CxvVariableProperty { DataPath = "@main.Output.DUTY5.@y" });
            #endregion  //Text_SMN_3

            #region Text_SMN_4

            /// <summary>
            /// Text_SMN_4_Property metadata. This is standalone dependency property.
            /// </summary>
            public static readonly CxvPropertyDeclaration Text_SMN_4_Property = CxvPropertyDeclaration.Register("Text_SMN_4", typeof (grdAll_GridData_ItemTemplate),
                           new CxvVariableProperty { DataPath = "@main.Output.LIQ_FLOW5.@y" });
            #endregion  //Text_SMN_4

            #region Text_SMN_5

            /// <summary>
            /// Text_SMN_5_Property metadata. This is standalone dependency property.
            /// </summary>
            public static readonly CxvPropertyDeclaration Text_SMN_5_Property = CxvPropertyDeclaration.Register("Text_SMN_5", typeof (grdAll_GridData_ItemTemplate),
                           new CxvVariableProperty { DataPath = "@main.Output.VAP_FLOW3.@y" });
            #endregion  //Text_SMN_5

            #region Text_SM_1

            /// <summary>
            /// Text_SM_1_Property metadata. This is standalone dependency property.
            /// </summary>
            public static readonly CxvPropertyDeclaration Text_SM_1_Property = CxvPropertyDeclaration.Register("Text_SM_1", typeof (grdAll_GridData_ItemTemplate),
                           new CxvVariableProperty { DataPath = "@main.Output.B_TEMPLM.@y" });
            #endregion  //Text_SM_1

            #region Text_SM_2

            /// <summary>
            /// Text_SM_2_Property metadata. This is standalone dependency property.
            /// </summary>
            public static readonly CxvPropertyDeclaration Text_SM_2_Property = CxvPropertyDeclaration.Register("Text_SM_2", typeof (grdAll_GridData_ItemTemplate),
                           new CxvVariableProperty { DataPath = "@main.Output.B_TEMPVM.@y" });
            #endregion  //Text_SM_2

            #region Text_SM_3

            /// <summary>
            /// Text_SM_3_Property metadata. This is standalone dependency property.
            /// </summary>
            public static readonly CxvPropertyDeclaration Text_SM_3_Property = CxvPropertyDeclaration.Register("Text_SM_3", typeof (grdAll_GridData_ItemTemplate),
                           new CxvVariableProperty { DataPath = "@main.Output.B_TEMP5.@y" });
            #endregion  //Text_SM_3

            #region Text_SM_4

            /// <summary>
            /// Text_SM_4_Property metadata. This is standalone dependency property.
            /// </summary>
            public static readonly CxvPropertyDeclaration Text_SM_4_Property = CxvPropertyDeclaration.Register("Text_SM_4", typeof (grdAll_GridData_ItemTemplate),
                           new CxvVariableProperty { DataPath = "@main.Output.B_PRES7.@y" });
            #endregion  //Text_SM_4

            #region Text_SM_5

            /// <summary>
            /// Text_SM_5_Property metadata. This is standalone dependency property.
            /// </summary>
            public static readonly CxvPropertyDeclaration Text_SM_5_Property = CxvPropertyDeclaration.Register("Text_SM_5", typeof (grdAll_GridData_ItemTemplate),
                           new CxvVariableProperty { DataPath = "@main.Output.DUTY5.@y" });
            #endregion  //Text_SM_5

            #region Text_SM_6

            /// <summary>
            /// Text_SM_6_Property metadata. This is standalone dependency property.
            /// </summary>
            public static readonly CxvPropertyDeclaration Text_SM_6_Property = CxvPropertyDeclaration.Register("Text_SM_6", typeof (grdAll_GridData_ItemTemplate),
                           new CxvVariableProperty { DataPath = "@main.Output.LIQ_FLOW5.@y" });
            #endregion  //Text_SM_6

            #region Text_SM_7

            /// <summary>
            /// Text_SM_7_Property metadata. This is standalone dependency property.
            /// </summary>
            public static readonly CxvPropertyDeclaration Text_SM_7_Property = CxvPropertyDeclaration.Register("Text_SM_7", typeof (grdAll_GridData_ItemTemplate),
                           new CxvVariableProperty { DataPath = "@main.Output.VAP_FLOW3.@y" });
            #endregion  //Text_SM_7
            #region Text_SumamryMassN_1

            /// <summary>
            /// Text_SumamryMassN_1_Property metadata. This is standalone dependency property.
            /// </summary>
            public static readonly CxvPropertyDeclaration Text_SumamryMassN_1_Property = CxvPropertyDeclaration.Register("Text_SumamryMassN_1", typeof (grdAll_GridData_ItemTemplate),
                           new CxvVariableProperty { DataPath = "@main.Output.B_TEMP5.@y" });
            #endregion  //Text_SumamryMassN_1

            #region Text_SumamryMassN_2

            /// <summary>
            /// Text_SumamryMassN_2_Property metadata. This is standalone dependency property.
            /// </summary>
            public static readonly CxvPropertyDeclaration Text_SumamryMassN_2_Property = CxvPropertyDeclaration.Register("Text_SumamryMassN_2", typeof (grdAll_GridData_ItemTemplate),
                           new CxvVariableProperty { DataPath = "@main.Output.B_PRES7.@y" });
            #endregion  //Text_SumamryMassN_2

            #region Text_SumamryMassN_3

            /// <summary>
            /// Text_SumamryMassN_3_Property metadata. This is standalone dependency property.
            /// </summary>
            public static readonly CxvPropertyDeclaration Text_SumamryMassN_3_Property = CxvPropertyDeclaration.Register("Text_SumamryMassN_3", typeof (grdAll_GridData_ItemTemplate),
                           new CxvVariableProperty { DataPath = "@main.Output.DUTY5.@y" });
            #endregion  //Text_SumamryMassN_3

            #region Text_SumamryMassN_4

            /// <summary>
            /// Text_SumamryMassN_4_Property metadata. This is standalone dependency property.
            /// </summary>
            public static readonly CxvPropertyDeclaration Text_SumamryMassN_4_Property = CxvPropertyDeclaration.Register("Text_SumamryMassN_4", typeof (grdAll_GridData_ItemTemplate),
                           new CxvVariableProperty { DataPath = "@main.Output.LIQ_FLOW7.@y" });
            #endregion  //Text_SumamryMassN_4

            #region Text_SumamryMassN_5

            /// <summary>
            /// Text_SumamryMassN_5_Property metadata. This is standalone dependency property.
            /// </summary>
            public static readonly CxvPropertyDeclaration Text_SumamryMassN_5_Property = CxvPropertyDeclaration.Register("Text_SumamryMassN_5", typeof (grdAll_GridData_ItemTemplate),
                           new CxvVariableProperty { DataPath = "@main.Output.VAP_FLOW5.@y" });
            #endregion  //Text_SumamryMassN_5
            #region Text_SumamryMass_1

            /// <summary>
            /// Text_SumamryMass_1_Property metadata. This is standalone dependency property.
            /// </summary>
            public static readonly CxvPropertyDeclaration Text_SumamryMass_1_Property = CxvPropertyDeclaration.Register("Text_SumamryMass_1", typeof (grdAll_GridData_ItemTemplate),
                           new CxvVariableProperty { DataPath = "@main.Output.B_TEMPLM.@y" });
            #endregion  //Text_SumamryMass_1

            #region Text_SumamryMass_2

            /// <summary>
            /// Text_SumamryMass_2_Property metadata. This is standalone dependency property.
            /// </summary>
            public static readonly CxvPropertyDeclaration Text_SumamryMass_2_Property = CxvPropertyDeclaration.Register("Text_SumamryMass_2", typeof (grdAll_GridData_ItemTemplate),
                           new CxvVariableProperty { DataPath = "@main.Output.B_TEMPVM.@y" });
            #endregion  //Text_SumamryMass_2

            #region Text_SumamryMass_3

            /// <summary>
            /// Text_SumamryMass_3_Property metadata. This is standalone dependency property.
            /// </summary>
            public static readonly CxvPropertyDeclaration Text_SumamryMass_3_Property = CxvPropertyDeclaration.Register("Text_SumamryMass_3", typeof (grdAll_GridData_ItemTemplate),
                           new CxvVariableProperty { DataPath = "@main.Output.B_TEMP5.@y" });
            #endregion  //Text_SumamryMass_3

            #region Text_SumamryMass_4

            /// <summary>
            /// Text_SumamryMass_4_Property metadata. This is standalone dependency property.
            /// </summary>
            public static readonly CxvPropertyDeclaration Text_SumamryMass_4_Property = CxvPropertyDeclaration.Register("Text_SumamryMass_4", typeof (grdAll_GridData_ItemTemplate),
                           new CxvVariableProperty { DataPath = "@main.Output.B_PRES7.@y" });
            #endregion  //Text_SumamryMass_4

            #region Text_SumamryMass_5

            /// <summary>
            /// Text_SumamryMass_5_Property metadata. This is standalone dependency property.
            /// </summary>
            public static readonly CxvPropertyDeclaration Text_SumamryMass_5_Property = CxvPropertyDeclaration.Register("Text_SumamryMass_5", typeof (grdAll_GridData_ItemTemplate),
                           new CxvVariableProperty { DataPath = "@main.Output.DUTY5.@y" });
            #endregion  //Text_SumamryMass_5

            #region Text_SumamryMass_6

            /// <summary>
            /// Text_SumamryMass_6_Property metadata. This is standalone dependency property.
            /// </summary>
            public static readonly CxvPropertyDeclaration Text_SumamryMass_6_Property = CxvPropertyDeclaration.Register("Text_SumamryMass_6", typeof (grdAll_GridData_ItemTemplate),
                           new CxvVariableProperty { DataPath = "@main.Output.LIQ_FLOW7.@y" });
            #endregion  //Text_SumamryMass_6

            #region Text_SumamryMass_7

            /// <summary>
            /// Text_SumamryMass_7_Property metadata. This is standalone dependency property.
            /// </summary>
            public static readonly CxvPropertyDeclaration Text_SumamryMass_7_Property = CxvPropertyDeclaration.Register("Text_SumamryMass_7", typeof (grdAll_GridData_ItemTemplate),
                           new CxvVariableProperty { DataPath = "@main.Output.VAP_FLOW5.@y" });
            #endregion  //Text_SumamryMass_7
            #region Text_SumamryStdVolN_1

            /// <summary>
            /// Text_SumamryStdVolN_1_Property metadata. This is standalone dependency property.
            /// </summary>
            public static readonly CxvPropertyDeclaration Text_SumamryStdVolN_1_Property = CxvPropertyDeclaration.Register("Text_SumamryStdVolN_1", typeof (grdAll_GridData_ItemTemplate),
                           new CxvVariableProperty { DataPath = "@main.Output.B_TEMP5.@y" });
            #endregion  //Text_SumamryStdVolN_1

            #region Text_SumamryStdVolN_2

            /// <summary>
            /// Text_SumamryStdVolN_2_Property metadata. This is standalone dependency property.
            /// </summary>
            public static readonly CxvPropertyDeclaration Text_SumamryStdVolN_2_Property = CxvPropertyDeclaration.Register("Text_SumamryStdVolN_2", typeof (grdAll_GridData_ItemTemplate),
                           new CxvVariableProperty { DataPath = "@main.Output.B_PRES7.@y" });
            #endregion  //Text_SumamryStdVolN_2

            #region Text_SumamryStdVolN_3

            /// <summary>
            /// Text_SumamryStdVolN_3_Property metadata. This is standalone dependency property.
            /// </summary>
            public static readonly CxvPropertyDeclaration Text_SumamryStdVolN_3_Property = CxvPropertyDeclaration.Register("Text_SumamryStdVolN_3", typeof (grdAll_GridData_ItemTemplate),
                           new CxvVariableProperty { DataPath = "@main.Output.DUTY5.@y" });
            #endregion  //Text_SumamryStdVolN_3

            #region Text_SumamryStdVolN_4

            /// <summary>
            /// Text_SumamryStdVolN_4_Property metadata. This is standalone dependency property.
            /// </summary>
            public static readonly CxvPropertyDeclaration Text_SumamryStdVolN_4_Property = CxvPropertyDeclaration.Register("Text_SumamryStdVolN_4", typeof (grdAll_GridData_ItemTemplate),
                           new CxvVariableProperty { DataPath = "@main.Output.LIQ_FLOW9.@y" });
            #endregion  //Text_SumamryStdVolN_4

            #region Text_SumamryStdVolN_5

            /// <summary>
            /// Text_SumamryStdVolN_5_Property metadata. This is standalone dependency property.
            /// </summary>
            public static readonly CxvPropertyDeclaration Text_SumamryStdVolN_5_Property = CxvPropertyDeclaration.Register("Text_SumamryStdVolN_5", typeof (grdAll_GridData_ItemTemplate),
                           new CxvVariableProperty { DataPath = "@main.Output.VAP_FLOW7.@y" });
            #endregion  //Text_SumamryStdVolN_5
            #region Text_SumamryStdVol_1

            /// <summary>
            /// Text_SumamryStdVol_1_Property metadata. This is standalone dependency property.
            /// </summary>
            public static readonly CxvPropertyDeclaration Text_SumamryStdVol_1_Property = CxvPropertyDeclaration.Register("Text_SumamryStdVol_1", typeof (grdAll_GridData_ItemTemplate),
                           new CxvVariableProperty { DataPath = "@main.Output.B_TEMPLM.@y" });
            #endregion  //Text_SumamryStdVol_1

            #region Text_SumamryStdVol_2

            /// <summary>
            /// Text_SumamryStdVol_2_Property metadata. This is standalone dependency property.
            /// </summary>
            public static readonly CxvPropertyDeclaration Text_SumamryStdVol_2_Property = CxvPropertyDeclaration.Register("Text_SumamryStdVol_2", typeof (grdAll_GridData_ItemTemplate),
                           new CxvVariableProperty { DataPath = "@main.Output.B_TEMPVM.@y" });
            #endregion  //Text_SumamryStdVol_2

            #region Text_SumamryStdVol_3

            /// <summary>
            /// Text_SumamryStdVol_3_Property metadata. This is standalone dependency property.
            /// </summary>
            public static readonly CxvPropertyDeclaration Text_SumamryStdVol_3_Property = CxvPropertyDeclaration.Register("Text_SumamryStdVol_3", typeof (grdAll_GridData_ItemTemplate),
                           new CxvVariableProperty { DataPath = "@main.Output.B_TEMP5.@y" });
            #endregion  //Text_SumamryStdVol_3

            #region Text_SumamryStdVol_4

            /// <summary>
            /// Text_SumamryStdVol_4_Property metadata. This is standalone dependency property.
            /// </summary>
            public static readonly CxvPropertyDeclaration Text_SumamryStdVol_4_Property = CxvPropertyDeclaration.Register("Text_SumamryStdVol_4", typeof (grdAll_GridData_ItemTemplate),
                           new CxvVariableProperty { DataPath = "@main.Output.B_PRES7.@y" });
            #endregion  //Text_SumamryStdVol_4

            #region Text_SumamryStdVol_5

            /// <summary>
            /// Text_SumamryStdVol_5_Property metadata. This is standalone dependency property.
            /// </summary>
            public static readonly CxvPropertyDeclaration Text_SumamryStdVol_5_Property = CxvPropertyDeclaration.Register("Text_SumamryStdVol_5", typeof (grdAll_GridData_ItemTemplate),
                           new CxvVariableProperty { DataPath = "@main.Output.DUTY5.@y" });
            #endregion  //Text_SumamryStdVol_5

            #region Text_SumamryStdVol_6

            /// <summary>
            /// Text_SumamryStdVol_6_Property metadata. This is standalone dependency property.
            /// </summary>
            public static readonly CxvPropertyDeclaration Text_SumamryStdVol_6_Property = CxvPropertyDeclaration.Register("Text_SumamryStdVol_6", typeof (grdAll_GridData_ItemTemplate),
                           new CxvVariableProperty { DataPath = "@main.Output.LIQ_FLOW9.@y" });
            #endregion  //Text_SumamryStdVol_6

            #region Text_SumamryStdVol_7

            /// <summary>
            /// Text_SumamryStdVol_7_Property metadata. This is standalone dependency property.
            /// </summary>
            public static readonly CxvPropertyDeclaration Text_SumamryStdVol_7_Property = CxvPropertyDeclaration.Register("Text_SumamryStdVol_7", typeof (grdAll_GridData_ItemTemplate),
                           new CxvVariableProperty { DataPath = "@main.Output.VAP_FLOW7.@y" });
            #endregion  //Text_SumamryStdVol_7
            #region Text_FPMoleN_Temperature

            /// <summary>
            /// Text_FPMoleN_Temperature_Property metadata. This is standalone dependency property.
            /// </summary>
            public static readonly CxvPropertyDeclaration Text_FPMoleN_Temperature_Property = CxvPropertyDeclaration.Register("Text_FPMoleN_Temperature", typeof (grdAll_GridData_ItemTemplate),
                           new CxvVariableProperty { DataPath = "@main.Output.B_TEMP5.@y" });
            #endregion  //Text_FPMoleN_Temperature

            #region Text_FPMoleN_1

            /// <summary>
            /// Text_FPMoleN_1_Property metadata. This is standalone dependency property.
            /// </summary>
            public static readonly CxvPropertyDeclaration Text_FPMoleN_1_Property = CxvPropertyDeclaration.Register("Text_FPMoleN_1", typeof (grdAll_GridData_ItemTemplate),
                           new CxvVariableProperty { DataPath = "@main.Output.FEED_LFLOW2.@y" });
            #endregion  //Text_FPMoleN_1

            #region Text_FPMoleN_2

            /// <summary>
            /// Text_FPMoleN_2_Property metadata. This is standalone dependency property.
            /// </summary>
            public static readonly CxvPropertyDeclaration Text_FPMoleN_2_Property = CxvPropertyDeclaration.Register("Text_FPMoleN_2", typeof (grdAll_GridData_ItemTemplate),
                           new CxvVariableProperty { DataPath = "@main.Output.FEED_VFLOW2.@y" });
            #endregion  //Text_FPMoleN_2

            #region Text_FPMoleN_3

            /// <summary>
            /// Text_FPMoleN_3_Property metadata. This is standalone dependency property.
            /// </summary>
            public static readonly CxvPropertyDeclaration Text_FPMoleN_3_Property = CxvPropertyDeclaration.Register("Text_FPMoleN_3", typeof (grdAll_GridData_ItemTemplate),
                           new CxvVariableProperty { DataPath = "@main.Output.FEED_FLOW3.@y" });
            #endregion  //Text_FPMoleN_3

            #region Text_FPMoleN_4

            /// <summary>
            /// Text_FPMoleN_4_Property metadata. This is standalone dependency property.
            /// </summary>
            public static readonly CxvPropertyDeclaration Text_FPMoleN_4_Property = CxvPropertyDeclaration.Register("Text_FPMoleN_4", typeof (grdAll_GridData_ItemTemplate),
                           new CxvVariableProperty { DataPath = "@main.Output.PROD_LFLOW2.@y" });
            #endregion  //Text_FPMoleN_4

            #region Text_FPMoleN_5

            /// <summary>
            /// Text_FPMoleN_5_Property metadata. This is standalone dependency property.
            /// </summary>
            public static readonly CxvPropertyDeclaration Text_FPMoleN_5_Property = CxvPropertyDeclaration.Register("Text_FPMoleN_5", typeof (grdAll_GridData_ItemTemplate),
                           new CxvVariableProperty { DataPath = "@main.Output.PROD_VFLOW2.@y" });
            #endregion  //Text_FPMoleN_5
            #region Text_FPMole_LT

            /// <summary>
            /// Text_FPMole_LT_Property metadata. This is standalone dependency property.
            /// </summary>
            public static readonly CxvPropertyDeclaration Text_FPMole_LT_Property = CxvPropertyDeclaration.Register("Text_FPMole_LT", typeof (grdAll_GridData_ItemTemplate),
                           new CxvVariableProperty { DataPath = "@main.Output.B_TEMPLM.@y" });
            #endregion  //Text_FPMole_LT

            #region Text_FPMole_VT

            /// <summary>
            /// Text_FPMole_VT_Property metadata. This is standalone dependency property.
            /// </summary>
            public static readonly CxvPropertyDeclaration Text_FPMole_VT_Property = CxvPropertyDeclaration.Register("Text_FPMole_VT", typeof (grdAll_GridData_ItemTemplate),
                           new CxvVariableProperty { DataPath = "@main.Output.B_TEMPVM.@y" });
            #endregion  //Text_FPMole_VT

            #region Text_FPMole_ET

            /// <summary>
            /// Text_FPMole_ET_Property metadata. This is standalone dependency property.
            /// </summary>
            public static readonly CxvPropertyDeclaration Text_FPMole_ET_Property = CxvPropertyDeclaration.Register("Text_FPMole_ET", typeof (grdAll_GridData_ItemTemplate),
                           new CxvVariableProperty { DataPath = "@main.Output.B_TEMP5.@y" });
            #endregion  //Text_FPMole_ET
            #region Text_FPMassN_1

            /// <summary>
            /// Text_FPMassN_1_Property metadata. This is standalone dependency property.
            /// </summary>
            public static readonly CxvPropertyDeclaration Text_FPMassN_1_Property = CxvPropertyDeclaration.Register("Text_FPMassN_1", typeof (grdAll_GridData_ItemTemplate),
                           new CxvVariableProperty { DataPath = "@main.Output.FEED_LFLOW4.@y" });
            #endregion  //Text_FPMassN_1

            #region Text_FPMassN_2

            /// <summary>
            /// Text_FPMassN_2_Property metadata. This is standalone dependency property.
            /// </summary>
            public static readonly CxvPropertyDeclaration Text_FPMassN_2_Property = CxvPropertyDeclaration.Register("Text_FPMassN_2", typeof (grdAll_GridData_ItemTemplate),
                           new CxvVariableProperty { DataPath = "@main.Output.FEED_VFLOW4.@y" });
            #endregion  //Text_FPMassN_2

            #region Text_FPMassN_3

            /// <summary>
            /// Text_FPMassN_3_Property metadata. This is standalone dependency property.
            /// </summary>
            public static readonly CxvPropertyDeclaration Text_FPMassN_3_Property = CxvPropertyDeclaration.Register("Text_FPMassN_3", typeof (grdAll_GridData_ItemTemplate),
                           new CxvVariableProperty { DataPath = "@main.Output.FEED_FLOW5.@y" });
            #endregion  //Text_FPMassN_3

            #region Text_FPMassN_4

            /// <summary>
            /// Text_FPMassN_4_Property metadata. This is standalone dependency property.
            /// </summary>
            public static readonly CxvPropertyDeclaration Text_FPMassN_4_Property = CxvPropertyDeclaration.Register("Text_FPMassN_4", typeof (grdAll_GridData_ItemTemplate),
                           new CxvVariableProperty { DataPath = "@main.Output.PROD_LFLOW4.@y" });
            #endregion  //Text_FPMassN_4

            #region Text_FPMassN_5

            /// <summary>
            /// Text_FPMassN_5_Property metadata. This is standalone dependency property.
            /// </summary>
            public static readonly CxvPropertyDeclaration Text_FPMassN_5_Property = CxvPropertyDeclaration.Register("Text_FPMassN_5", typeof (grdAll_GridData_ItemTemplate),
                           new CxvVariableProperty { DataPath = "@main.Output.PROD_VFLOW4.@y" });
            #endregion  //Text_FPMassN_5
            #region Text_FPStdVolN_1

            /// <summary>
            /// Text_FPStdVolN_1_Property metadata. This is standalone dependency property.
            /// </summary>
            public static readonly CxvPropertyDeclaration Text_FPStdVolN_1_Property = CxvPropertyDeclaration.Register("Text_FPStdVolN_1", typeof (grdAll_GridData_ItemTemplate),
                           new CxvVariableProperty { DataPath = "@main.Output.FEED_LFLOW6.@y" });
            #endregion  //Text_FPStdVolN_1

            #region Text_FPStdVolN_2

            /// <summary>
            /// Text_FPStdVolN_2_Property metadata. This is standalone dependency property.
            /// </summary>
            public static readonly CxvPropertyDeclaration Text_FPStdVolN_2_Property = CxvPropertyDeclaration.Register("Text_FPStdVolN_2", typeof (grdAll_GridData_ItemTemplate),
                           new CxvVariableProperty { DataPath = "@main.Output.FEED_VFLOW6.@y" });
            #endregion  //Text_FPStdVolN_2

            #region Text_FPStdVolN_3

            /// <summary>
            /// Text_FPStdVolN_3_Property metadata. This is standalone dependency property.
            /// </summary>
            public static readonly CxvPropertyDeclaration Text_FPStdVolN_3_Property = CxvPropertyDeclaration.Register("Text_FPStdVolN_3", typeof (grdAll_GridData_ItemTemplate),
                           new CxvVariableProperty { DataPath = "@main.Output.FEED_FLOW7.@y" });
            #endregion  //Text_FPStdVolN_3

            #region Text_FPStdVolN_4

            /// <summary>
            /// Text_FPStdVolN_4_Property metadata. This is standalone dependency property.
            /// </summary>
            public static readonly CxvPropertyDeclaration Text_FPStdVolN_4_Property = CxvPropertyDeclaration.Register("Text_FPStdVolN_4", typeof (grdAll_GridData_ItemTemplate),
                           new CxvVariableProperty { DataPath = "@main.Output.PROD_LFLOW6.@y" });
            #endregion  //Text_FPStdVolN_4

            #region Text_FPStdVolN_5

            /// <summary>
            /// Text_FPStdVolN_5_Property metadata. This is standalone dependency property.
            /// </summary>
            public static readonly CxvPropertyDeclaration Text_FPStdVolN_5_Property = CxvPropertyDeclaration.Register("Text_FPStdVolN_5", typeof (grdAll_GridData_ItemTemplate),
                           new CxvVariableProperty { DataPath = "@main.Output.PROD_VFLOW6.@y" });
            #endregion  //Text_FPStdVolN_5
            #region Text_SFMoleN_1

            /// <summary>
            /// Text_SFMoleN_1_Property metadata. This is standalone dependency property.
            /// </summary>
            public static readonly CxvPropertyDeclaration Text_SFMoleN_1_Property = CxvPropertyDeclaration.Register("Text_SFMoleN_1", typeof (grdAll_GridData_ItemTemplate),
                           new CxvVariableProperty { DataPath = "@main.Output.LIQ_FLOW5.@y" });
            #endregion  //Text_SFMoleN_1

            #region Text_SFMoleN_2

            /// <summary>
            /// Text_SFMoleN_2_Property metadata. This is standalone dependency property.
            /// </summary>
            public static readonly CxvPropertyDeclaration Text_SFMoleN_2_Property = CxvPropertyDeclaration.Register("Text_SFMoleN_2", typeof (grdAll_GridData_ItemTemplate),
                           new CxvVariableProperty { DataPath = "@main.Output.L1_FLOW2.@y" });
            #endregion  //Text_SFMoleN_2

            #region Text_SFMoleN_3

            /// <summary>
            /// Text_SFMoleN_3_Property metadata. This is standalone dependency property.
            /// </summary>
            public static readonly CxvPropertyDeclaration Text_SFMoleN_3_Property = CxvPropertyDeclaration.Register("Text_SFMoleN_3", typeof (grdAll_GridData_ItemTemplate),
                           new CxvVariableProperty { DataPath = "@main.Output.L2_FLOW2.@y" });
            #endregion  //Text_SFMoleN_3

            #region Text_SFMoleN_4

            /// <summary>
            /// Text_SFMoleN_4_Property metadata. This is standalone dependency property.
            /// </summary>
            public static readonly CxvPropertyDeclaration Text_SFMoleN_4_Property = CxvPropertyDeclaration.Register("Text_SFMoleN_4", typeof (grdAll_GridData_ItemTemplate),
                           new CxvVariableProperty { DataPath = "@main.Output.VAP_FLOW3.@y" });
            #endregion  //Text_SFMoleN_4
            #region Text_SFMassN_1

            /// <summary>
            /// Text_SFMassN_1_Property metadata. This is standalone dependency property.
            /// </summary>
            public static readonly CxvPropertyDeclaration Text_SFMassN_1_Property = CxvPropertyDeclaration.Register("Text_SFMassN_1", typeof (grdAll_GridData_ItemTemplate),
                           new CxvVariableProperty { DataPath = "@main.Output.LIQ_FLOW7.@y" });
            #endregion  //Text_SFMassN_1

            #region Text_SFMassN_2

            /// <summary>
            /// Text_SFMassN_2_Property metadata. This is standalone dependency property.
            /// </summary>
            public static readonly CxvPropertyDeclaration Text_SFMassN_2_Property = CxvPropertyDeclaration.Register("Text_SFMassN_2", typeof (grdAll_GridData_ItemTemplate),
                           new CxvVariableProperty { DataPath = "@main.Output.VAP_FLOW_MS3.@y" });
            #endregion  //Text_SFMassN_2

            #region Text_SFMassN_3

            /// <summary>
            /// Text_SFMassN_3_Property metadata. This is standalone dependency property.
            /// </summary>
            public static readonly CxvPropertyDeclaration Text_SFMassN_3_Property = CxvPropertyDeclaration.Register("Text_SFMassN_3", typeof (grdAll_GridData_ItemTemplate),
                           new CxvVariableProperty { DataPath = "@main.Output.LIQ_FLOW_MS3.@y" });
            #endregion  //Text_SFMassN_3

            #region Text_SFMassN_4

            /// <summary>
            /// Text_SFMassN_4_Property metadata. This is standalone dependency property.
            /// </summary>
            public static readonly CxvPropertyDeclaration Text_SFMassN_4_Property = CxvPropertyDeclaration.Register("Text_SFMassN_4", typeof (grdAll_GridData_ItemTemplate),
                           new CxvVariableProperty { DataPath = "@main.Output.VAP_FLOW5.@y" });
            #endregion  //Text_SFMassN_4
            #region Text_SFStdVolN_1

            /// <summary>
            /// Text_SFStdVolN_1_Property metadata. This is standalone dependency property.
            /// </summary>
            public static readonly CxvPropertyDeclaration Text_SFStdVolN_1_Property = CxvPropertyDeclaration.Register("Text_SFStdVolN_1", typeof (grdAll_GridData_ItemTemplate),
                           new CxvVariableProperty { DataPath = "@main.Output.LIQ_FLOW9.@y" });
            #endregion  //Text_SFStdVolN_1

            #region Text_SFStdVolN_2

            /// <summary>
            /// Text_SFStdVolN_2_Property metadata. This is standalone dependency property.
            /// </summary>
            public static readonly CxvPropertyDeclaration Text_SFStdVolN_2_Property = CxvPropertyDeclaration.Register("Text_SFStdVolN_2", typeof (grdAll_GridData_ItemTemplate),
                           new CxvVariableProperty { DataPath = "@main.Output.VAP_FLOW_VL3.@y" });
            #endregion  //Text_SFStdVolN_2

            #region Text_SFStdVolN_3

            /// <summary>
            /// Text_SFStdVolN_3_Property metadata. This is standalone dependency property.
            /// </summary>
            public static readonly CxvPropertyDeclaration Text_SFStdVolN_3_Property = CxvPropertyDeclaration.Register("Text_SFStdVolN_3", typeof (grdAll_GridData_ItemTemplate),
                           new CxvVariableProperty { DataPath = "@main.Output.LIQ_FLOW_VL3.@y" });
            #endregion  //Text_SFStdVolN_3

            #region Text_SFStdVolN_4

            /// <summary>
            /// Text_SFStdVolN_4_Property metadata. This is standalone dependency property.
            /// </summary>
            public static readonly CxvPropertyDeclaration Text_SFStdVolN_4_Property = CxvPropertyDeclaration.Register("Text_SFStdVolN_4", typeof (grdAll_GridData_ItemTemplate),
                           new CxvVariableProperty { DataPath = "@main.Output.VAP_FLOW7.@y" });
            #endregion  //Text_SFStdVolN_4
            #region Text_HEMoleN_1

            /// <summary>
            /// Text_HEMoleN_1_Property metadata. This is standalone dependency property.
            /// </summary>
            public static readonly CxvPropertyDeclaration Text_HEMoleN_1_Property = CxvPropertyDeclaration.Register("Text_HEMoleN_1", typeof (grdAll_GridData_ItemTemplate),
                           new CxvVariableProperty { DataPath = "@main.Output.DUTY5.@y" });
            #endregion  //Text_HEMoleN_1

            #region Text_HEMoleN_2

            /// <summary>
            /// Text_HEMoleN_2_Property metadata. This is standalone dependency property.
            /// </summary>
            public static readonly CxvPropertyDeclaration Text_HEMoleN_2_Property = CxvPropertyDeclaration.Register("Text_HEMoleN_2", typeof (grdAll_GridData_ItemTemplate),
                           new CxvVariableProperty { DataPath = "@main.Output.LIQ_ENTH2.@y" });
            #endregion  //Text_HEMoleN_2

            #region Text_HEMoleN_3

            /// <summary>
            /// Text_HEMoleN_3_Property metadata. This is standalone dependency property.
            /// </summary>
            public static readonly CxvPropertyDeclaration Text_HEMoleN_3_Property = CxvPropertyDeclaration.Register("Text_HEMoleN_3", typeof (grdAll_GridData_ItemTemplate),
                           new CxvVariableProperty { DataPath = "@main.Output.VAP_ENTH2.@y" });
            #endregion  //Text_HEMoleN_3

            #region Text_HEMoleN_4

            /// <summary>
            /// Text_HEMoleN_4_Property metadata. This is standalone dependency property.
            /// </summary>
            public static readonly CxvPropertyDeclaration Text_HEMoleN_4_Property = CxvPropertyDeclaration.Register("Text_HEMoleN_4", typeof (grdAll_GridData_ItemTemplate),
                           new CxvVariableProperty { DataPath = "@main.Output.L1_ENTH2.@y" });
            #endregion  //Text_HEMoleN_4

            #region Text_HEMoleN_5

            /// <summary>
            /// Text_HEMoleN_5_Property metadata. This is standalone dependency property.
            /// </summary>
            public static readonly CxvPropertyDeclaration Text_HEMoleN_5_Property = CxvPropertyDeclaration.Register("Text_HEMoleN_5", typeof (grdAll_GridData_ItemTemplate),
                           new CxvVariableProperty { DataPath = "@main.Output.L2_ENTH2.@y" });
            #endregion  //Text_HEMoleN_5
            #region Text_AllMoleN_6

            /// <summary>
            /// Text_AllMoleN_6_Property metadata. This is standalone dependency property.
            /// </summary>
            public static readonly CxvPropertyDeclaration Text_AllMoleN_6_Property = CxvPropertyDeclaration.Register("Text_AllMoleN_6", typeof (grdAll_GridData_ItemTemplate),
                           new CxvVariableProperty { DataPath = "@main.Output.FEED_LFLOW2.@y" });
            #endregion  //Text_AllMoleN_6

            #region Text_AllMoleN_7

            /// <summary>
            /// Text_AllMoleN_7_Property metadata. This is standalone dependency property.
            /// </summary>
            public static readonly CxvPropertyDeclaration Text_AllMoleN_7_Property = CxvPropertyDeclaration.Register("Text_AllMoleN_7", typeof (grdAll_GridData_ItemTemplate),
                           new CxvVariableProperty { DataPath = "@main.Output.L1_FLOW2.@y" });
            #endregion  //Text_AllMoleN_7

            #region Text_AllMoleN_8

            /// <summary>
            /// Text_AllMoleN_8_Property metadata. This is standalone dependency property.
            /// </summary>
            public static readonly CxvPropertyDeclaration Text_AllMoleN_8_Property = CxvPropertyDeclaration.Register("Text_AllMoleN_8", typeof (grdAll_GridData_ItemTemplate),
                           new CxvVariableProperty { DataPath = "@main.Output.L2_FLOW2.@y" });
            #endregion  //Text_AllMoleN_8

            #region Text_AllMoleN_9

            /// <summary>
            /// Text_AllMoleN_9_Property metadata. This is standalone dependency property.
            /// </summary>
            public static readonly CxvPropertyDeclaration Text_AllMoleN_9_Property = CxvPropertyDeclaration.Register("Text_AllMoleN_9", typeof (grdAll_GridData_ItemTemplate),
                           new CxvVariableProperty { DataPath = "@main.Output.FEED_VFLOW2.@y" });
            #endregion  //Text_AllMoleN_9

            #region Text_AllMoleN_10

            /// <summary>
            /// Text_AllMoleN_10_Property metadata. This is standalone dependency property.
            /// </summary>
            public static readonly CxvPropertyDeclaration Text_AllMoleN_10_Property = CxvPropertyDeclaration.Register("Text_AllMoleN_10", typeof (grdAll_GridData_ItemTemplate),
                           new CxvVariableProperty { DataPath = "@main.Output.FEED_FLOW3.@y" });
            #endregion  //Text_AllMoleN_10

            #region Text_AllMoleN_11

            /// <summary>
            /// Text_AllMoleN_11_Property metadata. This is standalone dependency property.
            /// </summary>
            public static readonly CxvPropertyDeclaration Text_AllMoleN_11_Property = CxvPropertyDeclaration.Register("Text_AllMoleN_11", typeof (grdAll_GridData_ItemTemplate),
                           new CxvVariableProperty { DataPath = "@main.Output.PROD_LFLOW2.@y" });
            #endregion  //Text_AllMoleN_11

            #region Text_AllMoleN_12

            /// <summary>
            /// Text_AllMoleN_12_Property metadata. This is standalone dependency property.
            /// </summary>
            public static readonly CxvPropertyDeclaration Text_AllMoleN_12_Property = CxvPropertyDeclaration.Register("Text_AllMoleN_12", typeof (grdAll_GridData_ItemTemplate),
                           new CxvVariableProperty { DataPath = "@main.Output.PROD_VFLOW2.@y" });
            #endregion  //Text_AllMoleN_12

            #region Text_AllMoleN_13

            /// <summary>
            /// Text_AllMoleN_13_Property metadata. This is standalone dependency property.
            /// </summary>
            public static readonly CxvPropertyDeclaration Text_AllMoleN_13_Property = CxvPropertyDeclaration.Register("Text_AllMoleN_13", typeof (grdAll_GridData_ItemTemplate),
                           new CxvVariableProperty { DataPath = "@main.Output.LIQ_ENTH2.@y" });
            #endregion  //Text_AllMoleN_13

            #region Text_AllMoleN_14

            /// <summary>
            /// Text_AllMoleN_14_Property metadata. This is standalone dependency property.
            /// </summary>
            public static readonly CxvPropertyDeclaration Text_AllMoleN_14_Property = CxvPropertyDeclaration.Register("Text_AllMoleN_14", typeof (grdAll_GridData_ItemTemplate),
                           new CxvVariableProperty { DataPath = "@main.Output.VAP_ENTH2.@y" });
            #endregion  //Text_AllMoleN_14

            #region Text_AllMoleN_15

            /// <summary>
            /// Text_AllMoleN_15_Property metadata. This is standalone dependency property.
            /// </summary>
            public static readonly CxvPropertyDeclaration Text_AllMoleN_15_Property = CxvPropertyDeclaration.Register("Text_AllMoleN_15", typeof (grdAll_GridData_ItemTemplate),
                           new CxvVariableProperty { DataPath = "@main.Output.L1_ENTH2.@y" });
            #endregion  //Text_AllMoleN_15

            #region Text_AllMoleN_16

            /// <summary>
            /// Text_AllMoleN_16_Property metadata. This is standalone dependency property.
            /// </summary>
            public static readonly CxvPropertyDeclaration Text_AllMoleN_16_Property = CxvPropertyDeclaration.Register("Text_AllMoleN_16", typeof (grdAll_GridData_ItemTemplate),
                           new CxvVariableProperty { DataPath = "@main.Output.L2_ENTH2.@y" });
            #endregion  //Text_AllMoleN_16
            #region Text_AllMassN_4

            /// <summary>
            /// Text_AllMassN_4_Property metadata. This is standalone dependency property.
            /// </summary>
            public static readonly CxvPropertyDeclaration Text_AllMassN_4_Property = CxvPropertyDeclaration.Register("Text_AllMassN_4", typeof (grdAll_GridData_ItemTemplate),
                           new CxvVariableProperty { DataPath = "@main.Output.LIQ_FLOW7.@y" });
            #endregion  //Text_AllMassN_4

            #region Text_AllMassN_5

            /// <summary>
            /// Text_AllMassN_5_Property metadata. This is standalone dependency property.
            /// </summary>
            public static readonly CxvPropertyDeclaration Text_AllMassN_5_Property = CxvPropertyDeclaration.Register("Text_AllMassN_5", typeof (grdAll_GridData_ItemTemplate),
                           new CxvVariableProperty { DataPath = "@main.Output.VAP_FLOW5.@y" });
            #endregion  //Text_AllMassN_5

            #region Text_AllMassN_6

            /// <summary>
            /// Text_AllMassN_6_Property metadata. This is standalone dependency property.
            /// </summary>
            public static readonly CxvPropertyDeclaration Text_AllMassN_6_Property = CxvPropertyDeclaration.Register("Text_AllMassN_6", typeof (grdAll_GridData_ItemTemplate),
                           new CxvVariableProperty { DataPath = "@main.Output.FEED_LFLOW4.@y" });
            #endregion  //Text_AllMassN_6

            #region Text_AllMassN_7

            /// <summary>
            /// Text_AllMassN_7_Property metadata. This is standalone dependency property.
            /// </summary>
            public static readonly CxvPropertyDeclaration Text_AllMassN_7_Property = CxvPropertyDeclaration.Register("Text_AllMassN_7", typeof (grdAll_GridData_ItemTemplate),
                           new CxvVariableProperty { DataPath = "@main.Output.VAP_FLOW_MS3.@y" });
            #endregion  //Text_AllMassN_7

            #region Text_AllMassN_8

            /// <summary>
            /// Text_AllMassN_8_Property metadata. This is standalone dependency property.
            /// </summary>
            public static readonly CxvPropertyDeclaration Text_AllMassN_8_Property = CxvPropertyDeclaration.Register("Text_AllMassN_8", typeof (grdAll_GridData_ItemTemplate),
                           new CxvVariableProperty { DataPath = "@main.Output.LIQ_FLOW_MS3.@y" });
            #endregion  //Text_AllMassN_8

            #region Text_AllMassN_9

            /// <summary>
            /// Text_AllMassN_9_Property metadata. This is standalone dependency property.
            /// </summary>
            public static readonly CxvPropertyDeclaration Text_AllMassN_9_Property = CxvPropertyDeclaration.Register("Text_AllMassN_9", typeof (grdAll_GridData_ItemTemplate),
                           new CxvVariableProperty { DataPath = "@main.Output.FEED_VFLOW4.@y" });
            #endregion  //Text_AllMassN_9

            #region Text_AllMassN_10

            /// <summary>
            /// Text_AllMassN_10_Property metadata. This is standalone dependency property.
            /// </summary>
            public static readonly CxvPropertyDeclaration Text_AllMassN_10_Property = CxvPropertyDeclaration.Register("Text_AllMassN_10", typeof (grdAll_GridData_ItemTemplate),
                           new CxvVariableProperty { DataPath = "@main.Output.FEED_FLOW5.@y" });
            #endregion  //Text_AllMassN_10

            #region Text_AllMassN_11

            /// <summary>
            /// Text_AllMassN_11_Property metadata. This is standalone dependency property.
            /// </summary>
            public static readonly CxvPropertyDeclaration Text_AllMassN_11_Property = CxvPropertyDeclaration.Register("Text_AllMassN_11", typeof (grdAll_GridData_ItemTemplate),
                           new CxvVariableProperty { DataPath = "@main.Output.PROD_LFLOW4.@y" });
            #endregion  //Text_AllMassN_11

            #region Text_AllMassN_12

            /// <summary>
            /// Text_AllMassN_12_Property metadata. This is standalone dependency property.
            /// </summary>
            public static readonly CxvPropertyDeclaration Text_AllMassN_12_Property = CxvPropertyDeclaration.Register("Text_AllMassN_12", typeof (grdAll_GridData_ItemTemplate),
                           new CxvVariableProperty { DataPath = "@main.Output.PROD_VFLOW4.@y" });
            #endregion  //Text_AllMassN_12
            #region Text_AllStdVolN_4

            /// <summary>
            /// Text_AllStdVolN_4_Property metadata. This is standalone dependency property.
            /// </summary>
            public static readonly CxvPropertyDeclaration Text_AllStdVolN_4_Property = CxvPropertyDeclaration.Register("Text_AllStdVolN_4", typeof (grdAll_GridData_ItemTemplate),
                           new CxvVariableProperty { DataPath = "@main.Output.LIQ_FLOW9.@y" });
            #endregion  //Text_AllStdVolN_4

            #region Text_AllStdVolN_5

            /// <summary>
            /// Text_AllStdVolN_5_Property metadata. This is standalone dependency property.
            /// </summary>
            public static readonly CxvPropertyDeclaration Text_AllStdVolN_5_Property = CxvPropertyDeclaration.Register("Text_AllStdVolN_5", typeof (grdAll_GridData_ItemTemplate),
                           new CxvVariableProperty { DataPath = "@main.Output.VAP_FLOW7.@y" });
            #endregion  //Text_AllStdVolN_5

            #region Text_AllStdVolN_6

            /// <summary>
            /// Text_AllStdVolN_6_Property metadata. This is standalone dependency property.
            /// </summary>
            public static readonly CxvPropertyDeclaration Text_AllStdVolN_6_Property = CxvPropertyDeclaration.Register("Text_AllStdVolN_6", typeof (grdAll_GridData_ItemTemplate),
                           new CxvVariableProperty { DataPath = "@main.Output.FEED_LFLOW6.@y" });
            #endregion  //Text_AllStdVolN_6

            #region Text_AllStdVolN_7

            /// <summary>
            /// Text_AllStdVolN_7_Property metadata. This is standalone dependency property.
            /// </summary>
            public static readonly CxvPropertyDeclaration Text_AllStdVolN_7_Property = CxvPropertyDeclaration.Register("Text_AllStdVolN_7", typeof (grdAll_GridData_ItemTemplate),
                           new CxvVariableProperty { DataPath = "@main.Output.VAP_FLOW_VL3.@y" });
            #endregion  //Text_AllStdVolN_7

            #region Text_AllStdVolN_8

            /// <summary>
            /// Text_AllStdVolN_8_Property metadata. This is standalone dependency property.
            /// </summary>
            public static readonly CxvPropertyDeclaration Text_AllStdVolN_8_Property = CxvPropertyDeclaration.Register("Text_AllStdVolN_8", typeof (grdAll_GridData_ItemTemplate),
                           new CxvVariableProperty { DataPath = "@main.Output.LIQ_FLOW_VL3.@y" });
            #endregion  //Text_AllStdVolN_8

            #region Text_AllStdVolN_9

            /// <summary>
            /// Text_AllStdVolN_9_Property metadata. This is standalone dependency property.
            /// </summary>
            public static readonly CxvPropertyDeclaration Text_AllStdVolN_9_Property = CxvPropertyDeclaration.Register("Text_AllStdVolN_9", typeof (grdAll_GridData_ItemTemplate),
                           new CxvVariableProperty { DataPath = "@main.Output.FEED_VFLOW6.@y" });
            #endregion  //Text_AllStdVolN_9

            #region Text_AllStdVolN_10

            /// <summary>
            /// Text_AllStdVolN_10_Property metadata. This is standalone dependency property.
            /// </summary>
            public static readonly CxvPropertyDeclaration Text_AllStdVolN_10_Property = CxvPropertyDeclaration.Register("Text_AllStdVolN_10", typeof (grdAll_GridData_ItemTemplate),
                           new CxvVariableProperty { DataPath = "@main.Output.FEED_FLOW7.@y" });
            #endregion  //Text_AllStdVolN_10

            #region Text_AllStdVolN_11

            /// <summary>
            /// Text_AllStdVolN_11_Property metadata. This is standalone dependency property.
            /// </summary>
            public static readonly CxvPropertyDeclaration Text_AllStdVolN_11_Property = CxvPropertyDeclaration.Register("Text_AllStdVolN_11", typeof (grdAll_GridData_ItemTemplate),
                           new CxvVariableProperty { DataPath = "@main.Output.PROD_LFLOW6.@y" });
            #endregion  //Text_AllStdVolN_11

            #region Text_AllStdVolN_12

            /// <summary>
            /// Text_AllStdVolN_12_Property metadata. This is standalone dependency property.
            /// </summary>
            public static readonly CxvPropertyDeclaration Text_AllStdVolN_12_Property = CxvPropertyDeclaration.Register("Text_AllStdVolN_12", typeof (grdAll_GridData_ItemTemplate),
                           new CxvVariableProperty { DataPath = "@main.Output.PROD_VFLOW6.@y" });
            #endregion  //Text_AllStdVolN_12
            #region Text_AllMole_7

            /// <summary>
            /// Text_AllMole_7_Property metadata. This is standalone dependency property.
            /// </summary>
            public static readonly CxvPropertyDeclaration Text_AllMole_7_Property = CxvPropertyDeclaration.Register("Text_AllMole_7", typeof (grdAll_GridData_ItemTemplate),
                           new CxvVariableProperty { DataPath = "@main.Output.PROD_LFLOW2.@y" });
            #endregion  //Text_AllMole_7

            #region Text_AllMole_8

            /// <summary>
            /// Text_AllMole_8_Property metadata. This is standalone dependency property.
            /// </summary>
            public static readonly CxvPropertyDeclaration Text_AllMole_8_Property = CxvPropertyDeclaration.Register("Text_AllMole_8", typeof (grdAll_GridData_ItemTemplate),
                           new CxvVariableProperty { DataPath = "@main.Output.PROD_VFLOW2.@y" });
            #endregion  //Text_AllMole_8

            #region Text_AllMole_9

            /// <summary>
            /// Text_AllMole_9_Property metadata. This is standalone dependency property.
            /// </summary>
            public static readonly CxvPropertyDeclaration Text_AllMole_9_Property = CxvPropertyDeclaration.Register("Text_AllMole_9", typeof (grdAll_GridData_ItemTemplate),
                           new CxvVariableProperty { DataPath = "@main.Output.VAP_FLOW3.@y" });
            #endregion  //Text_AllMole_9

            #region Text_AllMole_10

            /// <summary>
            /// Text_AllMole_10_Property metadata. This is standalone dependency property.
            /// </summary>
            public static readonly CxvPropertyDeclaration Text_AllMole_10_Property = CxvPropertyDeclaration.Register("Text_AllMole_10", typeof (grdAll_GridData_ItemTemplate),
                           new CxvVariableProperty { DataPath = "@main.Output.FEED_LFLOW2.@y" });
            #endregion  //Text_AllMole_10

            #region Text_AllMole_11

            /// <summary>
            /// Text_AllMole_11_Property metadata. This is standalone dependency property.
            /// </summary>
            public static readonly CxvPropertyDeclaration Text_AllMole_11_Property = CxvPropertyDeclaration.Register("Text_AllMole_11", typeof (grdAll_GridData_ItemTemplate),
                           new CxvVariableProperty { DataPath = "@main.Output.FEED_VFLOW2.@y" });
            #endregion  //Text_AllMole_11

            #region Text_AllMole_12

            /// <summary>
            /// Text_AllMole_12_Property metadata. This is standalone dependency property.
            /// </summary>
            public static readonly CxvPropertyDeclaration Text_AllMole_12_Property = CxvPropertyDeclaration.Register("Text_AllMole_12", typeof (grdAll_GridData_ItemTemplate),
                           new CxvVariableProperty { DataPath = "@main.Output.FEED_FLOW3.@y" });
            #endregion  //Text_AllMole_12

            #region Text_AllMole_13

            /// <summary>
            /// Text_AllMole_13_Property metadata. This is standalone dependency property.
            /// </summary>
            public static readonly CxvPropertyDeclaration Text_AllMole_13_Property = CxvPropertyDeclaration.Register("Text_AllMole_13", typeof (grdAll_GridData_ItemTemplate),
                           new CxvVariableProperty { DataPath = "@main.Output.L1_FLOW2.@y" });
            #endregion  //Text_AllMole_13

            #region Text_AllMole_14

            /// <summary>
            /// Text_AllMole_14_Property metadata. This is standalone dependency property.
            /// </summary>
            public static readonly CxvPropertyDeclaration Text_AllMole_14_Property = CxvPropertyDeclaration.Register("Text_AllMole_14", typeof (grdAll_GridData_ItemTemplate),
                           new CxvVariableProperty { DataPath = "@main.Output.L2_FLOW2.@y" });
            #endregion  //Text_AllMole_14

            #region Text_AllMole_15

            /// <summary>
            /// Text_AllMole_15_Property metadata. This is standalone dependency property.
            /// </summary>
            public static readonly CxvPropertyDeclaration Text_AllMole_15_Property = CxvPropertyDeclaration.Register("Text_AllMole_15", typeof (grdAll_GridData_ItemTemplate),
                           new CxvVariableProperty { DataPath = "@main.Output.LIQ_ENTH2.@y" });
            #endregion  //Text_AllMole_15

            #region Text_AllMole_16

            /// <summary>
            /// Text_AllMole_16_Property metadata. This is standalone dependency property.
            /// </summary>
            public static readonly CxvPropertyDeclaration Text_AllMole_16_Property = CxvPropertyDeclaration.Register("Text_AllMole_16", typeof (grdAll_GridData_ItemTemplate),
                           new CxvVariableProperty { DataPath = "@main.Output.VAP_ENTH2.@y" });
            #endregion  //Text_AllMole_16

            #region Text_AllMole_17

            /// <summary>
            /// Text_AllMole_17_Property metadata. This is standalone dependency property.
            /// </summary>
            public static readonly CxvPropertyDeclaration Text_AllMole_17_Property = CxvPropertyDeclaration.Register("Text_AllMole_17", typeof (grdAll_GridData_ItemTemplate),
                           new CxvVariableProperty { DataPath = "@main.Output.L1_ENTH2.@y" });
            #endregion  //Text_AllMole_17

            #region Text_AllMole_18

            /// <summary>
            /// Text_AllMole_18_Property metadata. This is standalone dependency property.
            /// </summary>
            public static readonly CxvPropertyDeclaration Text_AllMole_18_Property = CxvPropertyDeclaration.Register("Text_AllMole_18", typeof (grdAll_GridData_ItemTemplate),
                           new CxvVariableProperty { DataPath = "@main.Output.L2_ENTH2.@y" });
            #endregion  //Text_AllMole_18
            #region Text_AllMass_4

            /// <summary>
            /// Text_AllMass_4_Property metadata. This is standalone dependency property.
            /// </summary>
            public static readonly CxvPropertyDeclaration Text_AllMass_4_Property = CxvPropertyDeclaration.Register("Text_AllMass_4", typeof (grdAll_GridData_ItemTemplate),
                           new CxvVariableProperty { DataPath = "@main.Output.B_PRES7.@y" });
            #endregion  //Text_AllMass_4

            #region Text_AllMass_5

            /// <summary>
            /// Text_AllMass_5_Property metadata. This is standalone dependency property.
            /// </summary>
            public static readonly CxvPropertyDeclaration Text_AllMass_5_Property = CxvPropertyDeclaration.Register("Text_AllMass_5", typeof (grdAll_GridData_ItemTemplate),
                           new CxvVariableProperty { DataPath = "@main.Output.DUTY5.@y" });
            #endregion  //Text_AllMass_5

            #region Text_AllMass_6

            /// <summary>
            /// Text_AllMass_6_Property metadata. This is standalone dependency property.
            /// </summary>
            public static readonly CxvPropertyDeclaration Text_AllMass_6_Property = CxvPropertyDeclaration.Register("Text_AllMass_6", typeof (grdAll_GridData_ItemTemplate),
                           new CxvVariableProperty { DataPath = "@main.Output.LIQ_FLOW7.@y" });
            #endregion  //Text_AllMass_6

            #region Text_AllMass_7

            /// <summary>
            /// Text_AllMass_7_Property metadata. This is standalone dependency property.
            /// </summary>
            public static readonly CxvPropertyDeclaration Text_AllMass_7_Property = CxvPropertyDeclaration.Register("Text_AllMass_7", typeof (grdAll_GridData_ItemTemplate),
                           new CxvVariableProperty { DataPath = "@main.Output.PROD_LFLOW4.@y" });
            #endregion  //Text_AllMass_7

            #region Text_AllMass_8

            /// <summary>
            /// Text_AllMass_8_Property metadata. This is standalone dependency property.
            /// </summary>
            public static readonly CxvPropertyDeclaration Text_AllMass_8_Property = CxvPropertyDeclaration.Register("Text_AllMass_8", typeof (grdAll_GridData_ItemTemplate),
                           new CxvVariableProperty { DataPath = "@main.Output.PROD_VFLOW4.@y" });
            #endregion  //Text_AllMass_8

            #region Text_AllMass_9

            /// <summary>
            /// Text_AllMass_9_Property metadata. This is standalone dependency property.
            /// </summary>
            public static readonly CxvPropertyDeclaration Text_AllMass_9_Property = CxvPropertyDeclaration.Register("Text_AllMass_9", typeof (grdAll_GridData_ItemTemplate),
                           new CxvVariableProperty { DataPath = "@main.Output.VAP_FLOW5.@y" });
            #endregion  //Text_AllMass_9

            #region Text_AllMass_10

            /// <summary>
            /// Text_AllMass_10_Property metadata. This is standalone dependency property.
            /// </summary>
            public static readonly CxvPropertyDeclaration Text_AllMass_10_Property = CxvPropertyDeclaration.Register("Text_AllMass_10", typeof (grdAll_GridData_ItemTemplate),
                           new CxvVariableProperty { DataPath = "@main.Output.FEED_LFLOW4.@y" });
            #endregion  //Text_AllMass_10

            #region Text_AllMass_11

            /// <summary>
            /// Text_AllMass_11_Property metadata. This is standalone dependency property.
            /// </summary>
            public static readonly CxvPropertyDeclaration Text_AllMass_11_Property = CxvPropertyDeclaration.Register("Text_AllMass_11", typeof (grdAll_GridData_ItemTemplate),
                           new CxvVariableProperty { DataPath = "@main.Output.FEED_VFLOW4.@y" });
            #endregion  //Text_AllMass_11

            #region Text_AllMass_12

            /// <summary>
            /// Text_AllMass_12_Property metadata. This is standalone dependency property.
            /// </summary>
            public static readonly CxvPropertyDeclaration Text_AllMass_12_Property = CxvPropertyDeclaration.Register("Text_AllMass_12", typeof (grdAll_GridData_ItemTemplate),
                           new CxvVariableProperty { DataPath = "@main.Output.FEED_FLOW5.@y" });
            #endregion  //Text_AllMass_12

            #region Text_AllMass_13

            /// <summary>
            /// Text_AllMass_13_Property metadata. This is standalone dependency property.
            /// </summary>
            public static readonly CxvPropertyDeclaration Text_AllMass_13_Property = CxvPropertyDeclaration.Register("Text_AllMass_13", typeof (grdAll_GridData_ItemTemplate),
                           new CxvVariableProperty { DataPath = "@main.Output.VAP_FLOW_MS3.@y" });
            #endregion  //Text_AllMass_13

            #region Text_AllMass_14

            /// <summary>
            /// Text_AllMass_14_Property metadata. This is standalone dependency property.
            /// </summary>
            public static readonly CxvPropertyDeclaration Text_AllMass_14_Property = CxvPropertyDeclaration.Register("Text_AllMass_14", typeof (grdAll_GridData_ItemTemplate),
                           new CxvVariableProperty { DataPath = "@main.Output.LIQ_FLOW_MS3.@y" });
            #endregion  //Text_AllMass_14
            #region Text_AllStdVol_4

            /// <summary>
            /// Text_AllStdVol_4_Property metadata. This is standalone dependency property.
            /// </summary>
            public static readonly CxvPropertyDeclaration Text_AllStdVol_4_Property = CxvPropertyDeclaration.Register("Text_AllStdVol_4", typeof (grdAll_GridData_ItemTemplate),
                           new CxvVariableProperty { DataPath = "@main.Output.B_PRES7.@y" });
            #endregion  //Text_AllStdVol_4

            #region Text_AllStdVol_5

            /// <summary>
            /// Text_AllStdVol_5_Property metadata. This is standalone dependency property.
            /// </summary>
            public static readonly CxvPropertyDeclaration Text_AllStdVol_5_Property = CxvPropertyDeclaration.Register("Text_AllStdVol_5", typeof (grdAll_GridData_ItemTemplate),
                           new CxvVariableProperty { DataPath = "@main.Output.DUTY5.@y" });
            #endregion  //Text_AllStdVol_5

            #region Text_AllStdVol_6

            /// <summary>
            /// Text_AllStdVol_6_Property metadata. This is standalone dependency property.
            /// </summary>
            public static readonly CxvPropertyDeclaration Text_AllStdVol_6_Property = CxvPropertyDeclaration.Register("Text_AllStdVol_6", typeof (grdAll_GridData_ItemTemplate),
                           new CxvVariableProperty { DataPath = "@main.Output.LIQ_FLOW9.@y" });
            #endregion  //Text_AllStdVol_6

            #region Text_AllStdVol_7

            /// <summary>
            /// Text_AllStdVol_7_Property metadata. This is standalone dependency property.
            /// </summary>
            public static readonly CxvPropertyDeclaration Text_AllStdVol_7_Property = CxvPropertyDeclaration.Register("Text_AllStdVol_7", typeof (grdAll_GridData_ItemTemplate),
                           new CxvVariableProperty { DataPath = "@main.Output.PROD_LFLOW6.@y" });
            #endregion  //Text_AllStdVol_7

            #region Text_AllStdVol_8

            /// <summary>
            /// Text_AllStdVol_8_Property metadata. This is standalone dependency property.
            /// </summary>
            public static readonly CxvPropertyDeclaration Text_AllStdVol_8_Property = CxvPropertyDeclaration.Register("Text_AllStdVol_8", typeof (grdAll_GridData_ItemTemplate),
                           new CxvVariableProperty { DataPath = "@main.Output.PROD_VFLOW6.@y" });
            #endregion  //Text_AllStdVol_8

            #region Text_AllStdVol_9

            /// <summary>
            /// Text_AllStdVol_9_Property metadata. This is standalone dependency property.
            /// </summary>
            public static readonly CxvPropertyDeclaration Text_AllStdVol_9_Property = CxvPropertyDeclaration.Register("Text_AllStdVol_9", typeof (grdAll_GridData_ItemTemplate),
                           new CxvVariableProperty { DataPath = "@main.Output.VAP_FLOW7.@y" });
            #endregion  //Text_AllStdVol_9

            #region Text_AllStdVol_10

            /// <summary>
            /// Text_AllStdVol_10_Property metadata. This is standalone dependency property.
            /// </summary>
            public static readonly CxvPropertyDeclaration Text_AllStdVol_10_Property = CxvPropertyDeclaration.Register("Text_AllStdVol_10", typeof (grdAll_GridData_ItemTemplate),
                           new CxvVariableProperty { DataPath = "@main.Output.FEED_LFLOW6.@y" });
            #endregion  //Text_AllStdVol_10

            #region Text_AllStdVol_11

            /// <summary>
            /// Text_AllStdVol_11_Property metadata. This is standalone dependency property.
            /// </summary>
            public static readonly CxvPropertyDeclaration Text_AllStdVol_11_Property = CxvPropertyDeclaration.Register("Text_AllStdVol_11", typeof (grdAll_GridData_ItemTemplate),
                           new CxvVariableProperty { DataPath = "@main.Output.FEED_VFLOW6.@y" });
            #endregion  //Text_AllStdVol_11

            #region Text_AllStdVol_12

            /// <summary>
            /// Text_AllStdVol_12_Property metadata. This is standalone dependency property.
            /// </summary>
            public static readonly CxvPropertyDeclaration Text_AllStdVol_12_Property = CxvPropertyDeclaration.Register("Text_AllStdVol_12", typeof (grdAll_GridData_ItemTemplate),
                           new CxvVariableProperty { DataPath = "@main.Output.FEED_FLOW7.@y" });
            #endregion  //Text_AllStdVol_12

            #region Text_AllStdVol_13

            /// <summary>
            /// Text_AllStdVol_13_Property metadata. This is standalone dependency property.
            /// </summary>
            public static readonly CxvPropertyDeclaration Text_AllStdVol_13_Property = CxvPropertyDeclaration.Register("Text_AllStdVol_13", typeof (grdAll_GridData_ItemTemplate),
                           new CxvVariableProperty { DataPath = "@main.Output.VAP_FLOW_VL3.@y" });
            #endregion  //Text_AllStdVol_13

            #region Text_AllStdVol_14

            /// <summary>
            /// Text_AllStdVol_14_Property metadata. This is standalone dependency property.
            /// </summary>
            public static readonly CxvPropertyDeclaration Text_AllStdVol_14_Property = CxvPropertyDeclaration.Register("Text_AllStdVol_14", typeof (grdAll_GridData_ItemTemplate),
                           new CxvVariableProperty { DataPath = "@main.Output.LIQ_FLOW_VL3.@y" });
            #endregion  //Text_AllStdVol_14
        }
        #endregion  //Class grdAll_GridData_ItemTemplate
    }
}
