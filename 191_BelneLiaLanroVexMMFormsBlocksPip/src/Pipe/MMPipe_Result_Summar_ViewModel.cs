/*
 * Declares sixteen read-only view-model properties for a pipe results summary tab, each linking a
 * path under @main.Output to a displayed value and attaching a visibility rule. Each property
 * pairs a static CxvPropertyDeclaration, registered once for this type, with an instance getter
 * that reads it through GetValue. The rules split the fields into groups: six show when PIP_METH
 * equals "1", three when PIP_METH is not "1", six when S_METH is not "1", and one only when both
 * PIP_METH and S_METH tests pass together. The class exposes no setters, so none of these values
 * is written from here.
 */
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;
using BelneLia.LanroVex.Localization;
using BelneLia.CydaRa;

using System.Windows;
using System.Windows.Controls;
using System.Runtime.ExceptionServices;

namespace BelneLia.LanroVex.MMForms.Blocks.Pipe_Valve.Pipe
{
    /// <summary>
    /// Derives from MMTabPageViewModel, which supplies GetValue, and every static declaration below
    /// names this class as its owner type in the Register call.
    /// </summary>
    public class MMPipe_Result_Summar_ViewModel : MMTabPageViewModel
    {
        /// <summary>
        /// Declaration of ViewModel dependence property for MMVariableEdit named lbtuAccel_dpacc
        /// </summary>
        public static readonly CxvPropertyDeclaration lbtuAccel_dpacc_Property
            = CxvPropertyDeclaration.Register("lbtuAccel_dpacc",
            typeof(MMPipe_Result_Summar_ViewModel),
            new CxvVariableProperty
            {
                DataPath = "@main.Output.DPACC",
                IsVisibleCondition = new CxvLogicalTest
                {
                    DataPath = "@main.Output.PIP_METH",
                    Operator = CxvLogicalOperator.IsEqualTo,
                    Value = "1"
                }
            });

        public object lbtuAccel_dpacc
        {
            // GetValue is passed the static declaration object itself, not the name string, so
            // each getter must keep passing the field declared just above it.
            get { return GetValue(lbtuAccel_dpacc_Property); }
        }
        /// <summary>
        /// Declaration of ViewModel dependence property for MMVariableEdit named lbtuTotal_dptotl
        /// </summary>
        public static readonly CxvPropertyDeclaration lbtuTotal_dptotl_Property
            = CxvPropertyDeclaration.Register("lbtuTotal_dptotl",
            typeof(MMPipe_Result_Summar_ViewModel),
            new CxvVariableProperty
            {
                DataPath = "@main.Output.DPTOTL",
                IsVisibleCondition = new CxvLogicalTest
                {
                    DataPath = "@main.Output.PIP_METH",
                    Operator = CxvLogicalOperator.IsEqualTo,
                    Value = "1"
                }
            });

        /// <summary>
        /// Reads DPTOTL under the same PIP_METH equals "1" rule as the other five fields of this
        /// group, so all six appear or hide together.
        /// </summary>
        public object lbtuTotal_dptotl
        {
            get { return GetValue(lbtuTotal_dptotl_Property); }
        }
        /// <summary>
        /// Declaration of ViewModel dependence property for MMVariableEdit named lbtuFrict_dpfric
        /// </summary>
        public static readonly CxvPropertyDeclaration lbtuFrict_dpfric_Property
            = CxvPropertyDeclaration.Register("lbtuFrict_dpfric",
            typeof(MMPipe_Result_Summar_ViewModel),
            new CxvVariableProperty
            {
                DataPath = "@main.Output.DPFRIC",
                IsVisibleCondition = new CxvLogicalTest
                {
                    DataPath = "@main.Output.PIP_METH",
                    Operator = CxvLogicalOperator.IsEqualTo,
                    Value = "1"
                }
            });

        /// <summary>
        /// Reads DPFRIC; the string passed to Register matches this property name exactly, as it
        /// does for every pair in this class, so renaming one means renaming both.
        /// </summary>
        public object lbtuFrict_dpfric
        {
            get { return GetValue(lbtuFrict_dpfric_Property); }
        }
        /// <summary>
        /// Declaration of ViewModel dependence property for MMVariableEdit named lbtuElevatn_dpelev
        /// </summary>
        public static readonly CxvPropertyDeclaration lbtuElevatn_dpelev_Property
            = CxvPropertyDeclaration.Register("lbtuElevatn_dpelev",
            typeof(MMPipe_Result_Summar_ViewModel),
            new CxvVariableProperty
            {
                DataPath = "@main.Output.DPELEV",
                IsVisibleCondition = new CxvLogicalTest
                {
                    DataPath = "@main.Output.PIP_METH",
                    Operator = CxvLogicalOperator.IsEqualTo,
                    Value = "1"
                }
            });

        /// <summary>
        /// Reads DPELEV, gated like the fields above: with PIP_METH at "1" it is visible, and with
        /// any other PIP_METH value it is hidden.
        /// </summary>
        public object lbtuElevatn_dpelev
        {
            get { return GetValue(lbtuElevatn_dpelev_Property); }
        }
        /// <summary>
        /// Declaration of ViewModel dependence property for MMVariableEdit named lbtuHeatDuty_duty
        /// </summary>
        public static readonly CxvPropertyDeclaration lbtuHeatDuty_duty_Property
            = CxvPropertyDeclaration.Register("lbtuHeatDuty_duty",
            typeof(MMPipe_Result_Summar_ViewModel),
            new CxvVariableProperty
            {
                DataPath = "@main.Output.DUTY",
                IsVisibleCondition = new CxvLogicalTest
                {
                    DataPath = "@main.Output.PIP_METH",
                    Operator = CxvLogicalOperator.IsEqualTo,
                    Value = "1"
                }
            });

        /// <summary>
        /// Reads DUTY; its counterpart S_DUTY further down uses the opposite operator on the same
        /// PIP_METH test, so for any given PIP_METH value only one of the two heat duty fields is
        /// visible.
        /// </summary>
        public object lbtuHeatDuty_duty
        {
            get { return GetValue(lbtuHeatDuty_duty_Property); }
        }
        /// <summary>
        /// Declaration of ViewModel dependence property for MMVariableEdit named _lbtuEquivLength_equiv_len
        /// </summary>
        public static readonly CxvPropertyDeclaration _lbtuEquivLength_equiv_len_Property
            = CxvPropertyDeclaration.Register("_lbtuEquivLength_equiv_len",
            typeof(MMPipe_Result_Summar_ViewModel),
            new CxvVariableProperty
            {
                DataPath = "@main.Output.EQUIV-LEN",
                IsVisibleCondition = new CxvLogicalTest
                {
                    DataPath = "@main.Output.PIP_METH",
                    Operator = CxvLogicalOperator.IsEqualTo,
                    Value = "1"
                }
            });

        /// <summary>
        /// Reads the EQUIV-LEN path, whose hyphen differs from the underscore in the property name;
        /// the property name starts with an underscore, and the registered name string keeps that
        /// underscore too.
        /// </summary>
        public object _lbtuEquivLength_equiv_len
        {
            get { return GetValue(_lbtuEquivLength_equiv_len_Property); }
        }
        /// <summary>
        /// Declaration of ViewModel dependence property for MMVariableEdit named lblSdptotal_var1
        /// </summary>
        public static readonly CxvPropertyDeclaration lblSdptotal_var1_Property
            = CxvPropertyDeclaration.Register("lblSdptotal_var1",
            typeof(MMPipe_Result_Summar_ViewModel),
            new CxvVariableProperty
            {
                DataPath = "@main.Output.S_DPTOT",
                IsVisibleCondition = new CxvLogicalTest
                {
                    DataPath = "@main.Output.PIP_METH",
                    Operator = CxvLogicalOperator.IsNotEqualTo,
                    Value = "1"
                }
            });

        /// <summary>
        /// Reads S_DPTOT; from here on the tests mostly use IsNotEqualTo, so these fields show for
        /// every value of the tested path other than "1".
        /// </summary>
        public object lblSdptotal_var1
        {
            get { return GetValue(lblSdptotal_var1_Property); }
        }
        /// <summary>
        /// Declaration of ViewModel dependence property for MMVariableEdit named lblSdphorizontal_var1
        /// </summary>
        public static readonly CxvPropertyDeclaration lblSdphorizontal_var1_Property
            = CxvPropertyDeclaration.Register("lblSdphorizontal_var1",
            typeof(MMPipe_Result_Summar_ViewModel),
            new CxvVariableProperty
            {
                DataPath = "@main.Output.S_DPH",
                IsVisibleCondition = new CxvLogicalTest
                {
                    DataPath = "@main.Output.S_METH",
                    Operator = CxvLogicalOperator.IsNotEqualTo,
                    Value = "1"
                }
            });

        /// <summary>
        /// Reads S_DPH; unlike S_DPTOT it tests S_METH rather than PIP_METH, so its visibility does
        /// not depend on PIP_METH and it can show alongside the PIP_METH equals "1" group.
        /// </summary>
        public object lblSdphorizontal_var1
        {
            get { return GetValue(lblSdphorizontal_var1_Property); }
        }
        /// <summary>
        /// Declaration of ViewModel dependence property for MMVariableEdit named lblSdpvertical_var1
        /// </summary>
        public static readonly CxvPropertyDeclaration lblSdpvertical_var1_Property
            = CxvPropertyDeclaration.Register("lblSdpvertical_var1",
            typeof(MMPipe_Result_Summar_ViewModel),
            new CxvVariableProperty
            {
                DataPath = "@main.Output.S_DPV",
                IsVisibleCondition = new CxvLogicalTest
                {
                    DataPath = "@main.Output.S_METH",
                    Operator = CxvLogicalOperator.IsNotEqualTo,
                    Value = "1"
                }
            });

        /// <summary>
        /// Reads S_DPV under the same S_METH rule as S_DPH and S_DPE; for example S_METH "0" shows
        /// all three, while S_METH "1" hides all three.
        /// </summary>
        public object lblSdpvertical_var1
        {
            get { return GetValue(lblSdpvertical_var1_Property); }
        }
        /// <summary>
        /// Declaration of ViewModel dependence property for MMVariableEdit named lblSdpelbow_var1
        /// </summary>
        public static readonly CxvPropertyDeclaration lblSdpelbow_var1_Property
            = CxvPropertyDeclaration.Register("lblSdpelbow_var1",
            typeof(MMPipe_Result_Summar_ViewModel),
            new CxvVariableProperty
            {
                DataPath = "@main.Output.S_DPE",
                IsVisibleCondition = new CxvLogicalTest
                {
                    DataPath = "@main.Output.S_METH",
                    Operator = CxvLogicalOperator.IsNotEqualTo,
                    Value = "1"
                }
            });

        /// <summary>
        /// Reads S_DPE, the third field of the S_METH-only trio that starts at S_DPH.
        /// </summary>
        public object lblSdpelbow_var1
        {
            get { return GetValue(lblSdpelbow_var1_Property); }
        }
        /// <summary>
        /// Declaration of ViewModel dependence property for MMVariableEdit named lblSloading_var1
        /// </summary>
        public static readonly CxvPropertyDeclaration lblSloading_var1_Property
            = CxvPropertyDeclaration.Register("lblSloading_var1",
            typeof(MMPipe_Result_Summar_ViewModel),
            new CxvVariableProperty
            {
                DataPath = "@main.Output.S_LOADING",
                IsVisibleCondition = new CxvLogicalTest
                {
                    DataPath = "@main.Output.PIP_METH",
                    Operator = CxvLogicalOperator.IsNotEqualTo,
                    Value = "1"
                }
            });

        /// <summary>
        /// Reads S_LOADING, which returns to the PIP_METH test, so it shows or hides with S_DPTOT
        /// and S_DUTY rather than with its S_METH neighbours.
        /// </summary>
        public object lblSloading_var1
        {
            get { return GetValue(lblSloading_var1_Property); }
        }
        /// <summary>
        /// Declaration of ViewModel dependence property for MMVariableEdit named lblSslugv_var1
        /// </summary>
        public static readonly CxvPropertyDeclaration lblSslugv_var1_Property
            = CxvPropertyDeclaration.Register("lblSslugv_var1",
            typeof(MMPipe_Result_Summar_ViewModel),
            new CxvVariableProperty
            {
                DataPath = "@main.Output.S_SVEL",
                IsVisibleCondition = new CxvLogicalTest
                {
                    DataPath = "@main.Output.S_METH",
                    Operator = CxvLogicalOperator.IsNotEqualTo,
                    Value = "1"
                }
            });

        /// <summary>
        /// Reads S_SVEL, shown whenever S_METH is anything other than "1", regardless of PIP_METH.
        /// </summary>
        public object lblSslugv_var1
        {
            get { return GetValue(lblSslugv_var1_Property); }
        }
        /// <summary>
        /// Declaration of ViewModel dependence property for MMVariableEdit named lblSslugl_var1
        /// </summary>
        public static readonly CxvPropertyDeclaration lblSslugl_var1_Property
            = CxvPropertyDeclaration.Register("lblSslugl_var1",
            typeof(MMPipe_Result_Summar_ViewModel),
            new CxvVariableProperty
            {
                DataPath = "@main.Output.S_SLEN",
                IsVisibleCondition = new CxvLogicalTest
                {
                    DataPath = "@main.Output.S_METH",
                    Operator = CxvLogicalOperator.IsNotEqualTo,
                    Value = "1"
                }
            });

        /// <summary>
        /// Reads S_SLEN, gated by S_METH exactly like S_SVEL and S_CHARV.
        /// </summary>
        public object lblSslugl_var1
        {
            get { return GetValue(lblSslugl_var1_Property); }
        }
        /// <summary>
        /// Declaration of ViewModel dependence property for MMVariableEdit named lblScharv_var1
        /// </summary>
        public static readonly CxvPropertyDeclaration lblScharv_var1_Property
            = CxvPropertyDeclaration.Register("lblScharv_var1",
            typeof(MMPipe_Result_Summar_ViewModel),
            new CxvVariableProperty
            {
                DataPath = "@main.Output.S_CHARV",
                IsVisibleCondition = new CxvLogicalTest
                {
                    DataPath = "@main.Output.S_METH",
                    Operator = CxvLogicalOperator.IsNotEqualTo,
                    Value = "1"
                }
            });

        /// <summary>
        /// Reads S_CHARV, the last of the six fields whose rule tests S_METH alone.
        /// </summary>
        public object lblScharv_var1
        {
            get { return GetValue(lblScharv_var1_Property); }
        }
        /// <summary>
        /// Declaration of ViewModel dependence property for MMVariableEdit named lblSheatduty_var1
        /// </summary>
        public static readonly CxvPropertyDeclaration lblSheatduty_var1_Property
            = CxvPropertyDeclaration.Register("lblSheatduty_var1",
            typeof(MMPipe_Result_Summar_ViewModel),
            new CxvVariableProperty
            {
                DataPath = "@main.Output.S_DUTY",
                IsVisibleCondition = new CxvLogicalTest
                {
                    DataPath = "@main.Output.PIP_METH",
                    Operator = CxvLogicalOperator.IsNotEqualTo,
                    Value = "1"
                }
            });

        /// <summary>
        /// Reads S_DUTY, visible exactly when DUTY above is hidden, since both compare PIP_METH
        /// with "1" using opposite operators.
        /// </summary>
        public object lblSheatduty_var1
        {
            get { return GetValue(lblSheatduty_var1_Property); }
        }
        /// <summary>
        /// Declaration of ViewModel dependence property for MMVariableEdit named lblSappsvel_var1
        /// </summary>
        public static readonly CxvPropertyDeclaration lblSappsvel_var1_Property
            = CxvPropertyDeclaration.Register("lblSappsvel_var1",
            typeof(MMPipe_Result_Summar_ViewModel),
            new CxvVariableProperty
            {
                DataPath = "@main.Output.S_APPSV",
                IsVisibleCondition = new CxvLogicalTest
                {
                    Operator = CxvLogicalOperator.And,
                    SubConditions =
                    {
                        new CxvLogicalTest{
                            // Under the And operator both subconditions must hold: PIP_METH must
                            // differ from "1" and S_METH must differ from "0". For example
                            // PIP_METH "2" with S_METH "1" shows this field even though the
                            // S_METH-only fields are hidden, while PIP_METH "2" with S_METH "0",
                            // or PIP_METH "1" with any S_METH, hides it.
                            DataPath = "@main.Output.PIP_METH",
                            Operator = CxvLogicalOperator.IsNotEqualTo,
                            Value = "1"
                        },
                        new CxvLogicalTest{
                            DataPath = "@main.Output.S_METH",
                            Operator = CxvLogicalOperator.IsNotEqualTo,
                            Value = "0"
                        }
                    }
                }
            });

        /// <summary>
        /// Reads S_APPSV; this is the only field whose rule combines two tests, and the only one
        /// comparing S_METH with "0" instead of "1".
        /// </summary>
        public object lblSappsvel_var1
        {
            get { return GetValue(lblSappsvel_var1_Property); }
        }
    }
}
