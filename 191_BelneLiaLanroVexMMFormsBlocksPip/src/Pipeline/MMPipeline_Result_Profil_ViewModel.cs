/*
 * Backs a pipeline result profile tab by declaring bindable properties that read values from the
 * main output data and expose them to the view. Scalar output paths are first bound to named
 * properties such as oneoutp or VMIXoutp. Other declarations then refer back to those properties
 * by name through "@name" strings: the label properties do so directly, and the three grid item
 * templates add ".@y" for the row index. Visibility tests on PIP_METH and CNVY_METH choose which
 * profile section shows. The view combo's selected text flows through advcboView_view.Value into
 * UpdateColumnSet, which publishes the matching column list as SelectedColumnData.
 */
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.CydaRa.CxsViewModel.ViewData;
using BelneLia.LanroVex.Localization.Properties;
using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.Blocks.Pipe_Valve.Pipeline
{
    /// <summary>
    /// MMPipeline_Result_Profil_ViewModel
    /// </summary>
    public class MMPipeline_Result_Profil_ViewModel : MMTabPageViewModel
    {
        /// <summary>
        /// Used for Property Binding
        /// </summary>
        public object fraProfile_one { get { return this.GetValue(fraProfile_one_Property); } }

        /// <summary>
        /// 声明定义 fraProfile_one 属性。
        /// </summary>
        public static readonly CxvPropertyDeclaration fraProfile_one_Property = CxvPropertyDeclaration.Register("fraProfile_one",
            typeof(MMPipeline_Result_Profil_ViewModel),
            new CxvParameterProperty
            {
                Parameter = "one",

            }
        );

        /// <summary>
        /// Used for Property Binding
        /// </summary>
        public object fraProfile_two { get { return this.GetValue(fraProfile_two_Property); } }

        /// <summary>
        /// 声明定义 fraProfile_two 属性。
        /// </summary>
        public static readonly CxvPropertyDeclaration fraProfile_two_Property = CxvPropertyDeclaration.Register("fraProfile_two",
            typeof(MMPipeline_Result_Profil_ViewModel),
            new CxvParameterProperty
            {
                Parameter = "two",

            }
        );

        /// <summary>
        /// Used for Property Binding
        /// </summary>
        public object fraProfile_three { get { return this.GetValue(fraProfile_three_Property); } }

        /// <summary>
        /// 声明定义 fraProfile_three 属性。
        /// </summary>
        public static readonly CxvPropertyDeclaration fraProfile_three_Property = CxvPropertyDeclaration.Register("fraProfile_three",
            typeof(MMPipeline_Result_Profil_ViewModel),
            new CxvParameterProperty
            {
                Parameter = "three",

            }
        );

        /// <summary>
        /// Used for Property Binding
        /// </summary>
        public object fraProfile_four { get { return this.GetValue(fraProfile_four_Property); } }

        /// <summary>
        /// 声明定义 fraProfile_four 属性。
        /// </summary>
        public static readonly CxvPropertyDeclaration fraProfile_four_Property = CxvPropertyDeclaration.Register("fraProfile_four",
            typeof(MMPipeline_Result_Profil_ViewModel),
            new CxvParameterProperty
            {
                Parameter = "four",

            }
        );

        /// <summary>
        /// Used for Property Binding
        /// </summary>
        public object fraProfile_five { get { return this.GetValue(fraProfile_five_Property); } }

        /// <summary>
        /// 声明定义 fraProfile_five 属性。
        /// </summary>
        public static readonly CxvPropertyDeclaration fraProfile_five_Property = CxvPropertyDeclaration.Register("fraProfile_five",
            typeof(MMPipeline_Result_Profil_ViewModel),
            new CxvParameterProperty
            {
                Parameter = "five",

            }
        );

        /// <summary>
        /// Used for Property Binding
        /// </summary>
        public object fraProfile_six { get { return this.GetValue(fraProfile_six_Property); } }

        /// <summary>
        /// 声明定义 fraProfile_six 属性。
        /// </summary>
        public static readonly CxvPropertyDeclaration fraProfile_six_Property = CxvPropertyDeclaration.Register("fraProfile_six",
            typeof(MMPipeline_Result_Profil_ViewModel),
            new CxvParameterProperty
            {
                Parameter = "six",

            }
        );

        /// <summary>
        /// Used for Property Binding
        /// </summary>
        public object fraProfile_seven { get { return this.GetValue(fraProfile_seven_Property); } }

        /// <summary>
        /// 声明定义 fraProfile_seven 属性。
        /// </summary>
        public static readonly CxvPropertyDeclaration fraProfile_seven_Property = CxvPropertyDeclaration.Register("fraProfile_seven",
            typeof(MMPipeline_Result_Profil_ViewModel),
            new CxvParameterProperty
            {
                Parameter = "seven",

            }
        );

        /// <summary>
        /// Used for Property Binding
        /// </summary>
        public object fraProfile_eight { get { return this.GetValue(fraProfile_eight_Property); } }

        /// <summary>
        /// 声明定义 fraProfile_eight 属性。
        /// </summary>
        public static readonly CxvPropertyDeclaration fraProfile_eight_Property = CxvPropertyDeclaration.Register("fraProfile_eight",
            typeof(MMPipeline_Result_Profil_ViewModel),
            new CxvParameterProperty
            {
                Parameter = "eight",

            }
        );

        /// <summary>
        /// Used for Property Binding
        /// </summary>
        public object DPFRICoutp { get { return this.GetValue(DPFRICoutp_Property); } }

        /// <summary>
        /// 声明定义 DPFRICoutp 属性。
        /// </summary>
        public static readonly CxvPropertyDeclaration DPFRICoutp_Property = CxvPropertyDeclaration.Register("DPFRICoutp",
            typeof(MMPipeline_Result_Profil_ViewModel),
            new CxvVariableProperty
            {
                DataPath = "@main.Output.CUM_DPFRIC",
            }
        );

        /// <summary>
        /// Used for Property Binding
        /// </summary>
        public object DPELEVoutp { get { return this.GetValue(DPELEVoutp_Property); } }

        /// <summary>
        /// 声明定义 DPELEVoutp 属性。
        /// </summary>
        public static readonly CxvPropertyDeclaration DPELEVoutp_Property = CxvPropertyDeclaration.Register("DPELEVoutp",
            typeof(MMPipeline_Result_Profil_ViewModel),
            new CxvVariableProperty
            {
                DataPath = "@main.Output.CUM_DPELEV",
            }
        );

        /// <summary>
        /// Used for Property Binding
        /// </summary>
        public object DPACCoutp { get { return this.GetValue(DPACCoutp_Property); } }

        /// <summary>
        /// 声明定义 DPACCoutp 属性。
        /// </summary>
        public static readonly CxvPropertyDeclaration DPACCoutp_Property = CxvPropertyDeclaration.Register("DPACCoutp",
            typeof(MMPipeline_Result_Profil_ViewModel),
            new CxvVariableProperty
            {
                DataPath = "@main.Output.CUM_DPACC",
            }
        );

        /// <summary>
        /// Used for Property Binding
        /// </summary>
        public object DPTOTLoutp { get { return this.GetValue(DPTOTLoutp_Property); } }

        /// <summary>
        /// 声明定义 DPTOTLoutp 属性。
        /// </summary>
        public static readonly CxvPropertyDeclaration DPTOTLoutp_Property = CxvPropertyDeclaration.Register("DPTOTLoutp",
            typeof(MMPipeline_Result_Profil_ViewModel),
            new CxvVariableProperty
            {
                DataPath = "@main.Output.CUM_DPTOTL",
            }
        );

        /// <summary>
        /// Used for Property Binding
        /// </summary>
        public object HOLDUPoutp { get { return this.GetValue(HOLDUPoutp_Property); } }

        /// <summary>
        /// 声明定义 HOLDUPoutp 属性。
        /// </summary>
        public static readonly CxvPropertyDeclaration HOLDUPoutp_Property = CxvPropertyDeclaration.Register("HOLDUPoutp",
            typeof(MMPipeline_Result_Profil_ViewModel),
            new CxvVariableProperty
            {
                DataPath = "@main.Output.HOLDUP_OUT",
            }
        );

        /// <summary>
        /// Used for Property Binding
        /// </summary>
        public object PRESOUToutp { get { return this.GetValue(PRESOUToutp_Property); } }

        /// <summary>
        /// 声明定义 PRESOUToutp 属性。
        /// </summary>
        public static readonly CxvPropertyDeclaration PRESOUToutp_Property = CxvPropertyDeclaration.Register("PRESOUToutp",
            typeof(MMPipeline_Result_Profil_ViewModel),
            new CxvVariableProperty
            {
                DataPath = "@main.Output.IN_PRES_OUT",
            }
        );

        /// <summary>
        /// Used for Property Binding
        /// </summary>
        public object TEMPoutp { get { return this.GetValue(TEMPoutp_Property); } }

        /// <summary>
        /// 声明定义 TEMPoutp 属性。
        /// </summary>
        public static readonly CxvPropertyDeclaration TEMPoutp_Property = CxvPropertyDeclaration.Register("TEMPoutp",
            typeof(MMPipeline_Result_Profil_ViewModel),
            new CxvVariableProperty
            {
                DataPath = "@main.Output.IN_TEMP",
            }
        );

        /// <summary>
        /// Used for Property Binding
        /// </summary>
        public object TAMBIENToutp { get { return this.GetValue(TAMBIENToutp_Property); } }

        /// <summary>
        /// 声明定义 TAMBIENToutp 属性。
        /// </summary>
        public static readonly CxvPropertyDeclaration TAMBIENToutp_Property = CxvPropertyDeclaration.Register("TAMBIENToutp",
            typeof(MMPipeline_Result_Profil_ViewModel),
            new CxvVariableProperty
            {
                DataPath = "@main.Output.TAMBIENT",
            }
        );

        /// <summary>
        /// Used for Property Binding
        /// </summary>
        public object VMIXoutp { get { return this.GetValue(VMIXoutp_Property); } }

        /// <summary>
        /// 声明定义 VMIXoutp 属性。
        /// </summary>
        public static readonly CxvPropertyDeclaration VMIXoutp_Property = CxvPropertyDeclaration.Register("VMIXoutp",
            typeof(MMPipeline_Result_Profil_ViewModel),
            new CxvVariableProperty
            {
                DataPath = "@main.Output.VMIX",
            }
        );

        /// <summary>
        /// Used for Property Binding
        /// </summary>
        public object LIQVELoutp { get { return this.GetValue(LIQVELoutp_Property); } }

        /// <summary>
        /// 声明定义 LIQVELoutp 属性。
        /// </summary>
        public static readonly CxvPropertyDeclaration LIQVELoutp_Property = CxvPropertyDeclaration.Register("LIQVELoutp",
            typeof(MMPipeline_Result_Profil_ViewModel),
            new CxvVariableProperty
            {
                DataPath = "@main.Output.LIQ_VEL",
            }
        );

        /// <summary>
        /// Used for Property Binding
        /// </summary>
        public object GASVELoutp { get { return this.GetValue(GASVELoutp_Property); } }

        /// <summary>
        /// 声明定义 GASVELoutp 属性。
        /// </summary>
        public static readonly CxvPropertyDeclaration GASVELoutp_Property = CxvPropertyDeclaration.Register("GASVELoutp",
            typeof(MMPipeline_Result_Profil_ViewModel),
            new CxvVariableProperty
            {
                DataPath = "@main.Output.GAS_VEL",
            }
        );

        /// <summary>
        /// Used for Property Binding
        /// </summary>
        public object EROVELoutp { get { return this.GetValue(EROVELoutp_Property); } }

        /// <summary>
        /// 声明定义 EROVELoutp 属性。
        /// </summary>
        public static readonly CxvPropertyDeclaration EROVELoutp_Property = CxvPropertyDeclaration.Register("EROVELoutp",
            typeof(MMPipeline_Result_Profil_ViewModel),
            new CxvVariableProperty
            {
                DataPath = "@main.Output.ERO_VEL",
            }
        );

        /// <summary>
        /// Used for Property Binding
        /// </summary>
        public object LIQFLOWoutp { get { return this.GetValue(LIQFLOWoutp_Property); } }

        /// <summary>
        /// 声明定义 LIQFLOWoutp 属性。
        /// </summary>
        public static readonly CxvPropertyDeclaration LIQFLOWoutp_Property = CxvPropertyDeclaration.Register("LIQFLOWoutp",
            typeof(MMPipeline_Result_Profil_ViewModel),
            new CxvVariableProperty
            {
                DataPath = "@main.Output.LIQ_FLOW",
            }
        );

        /// <summary>
        /// Used for Property Binding
        /// </summary>
        public object VAPFLOWoutp { get { return this.GetValue(VAPFLOWoutp_Property); } }

        /// <summary>
        /// 声明定义 VAPFLOWoutp 属性。
        /// </summary>
        public static readonly CxvPropertyDeclaration VAPFLOWoutp_Property = CxvPropertyDeclaration.Register("VAPFLOWoutp",
            typeof(MMPipeline_Result_Profil_ViewModel),
            new CxvVariableProperty
            {
                DataPath = "@main.Output.VAP_FLOW",
            }
        );

        /// <summary>
        /// Used for Property Binding
        /// </summary>
        public object lbtuVapor_Flow_var1 { get { return this.GetValue(lbtuVapor_Flow_var1_Property); } }

        /// <summary>
        /// 声明定义 lbtuVapor_Flow_var1 属性。
        /// </summary>
        public static readonly CxvPropertyDeclaration lbtuVapor_Flow_var1_Property = CxvPropertyDeclaration.Register("lbtuVapor_Flow_var1",
            typeof(MMPipeline_Result_Profil_ViewModel),
            new CxvVariableProperty
            {
                DataPath = "@VAPFLOWoutp",
            }
        );

        /// <summary>
        /// Used for Property Binding
        /// </summary>
        public object lbtuLiquid_Flow_var1 { get { return this.GetValue(lbtuLiquid_Flow_var1_Property); } }

        /// <summary>
        /// 声明定义 lbtuLiquid_Flow_var1 属性。
        /// </summary>
        public static readonly CxvPropertyDeclaration lbtuLiquid_Flow_var1_Property = CxvPropertyDeclaration.Register("lbtuLiquid_Flow_var1",
            typeof(MMPipeline_Result_Profil_ViewModel),
            new CxvVariableProperty
            {
                DataPath = "@LIQFLOWoutp",
            }
        );

        /// <summary>
        /// Used for Property Binding
        /// </summary>
        public object lbtuEros_Vel_var1 { get { return this.GetValue(lbtuEros_Vel_var1_Property); } }

        /// <summary>
        /// 声明定义 lbtuEros_Vel_var1 属性。
        /// </summary>
        public static readonly CxvPropertyDeclaration lbtuEros_Vel_var1_Property = CxvPropertyDeclaration.Register("lbtuEros_Vel_var1",
            typeof(MMPipeline_Result_Profil_ViewModel),
            new CxvVariableProperty
            {
                DataPath = "@EROVELoutp",
            }
        );

        /// <summary>
        /// Used for Property Binding
        /// </summary>
        public object lbtuVapor_Vel_var1 { get { return this.GetValue(lbtuVapor_Vel_var1_Property); } }

        /// <summary>
        /// 声明定义 lbtuVapor_Vel_var1 属性。
        /// </summary>
        public static readonly CxvPropertyDeclaration lbtuVapor_Vel_var1_Property = CxvPropertyDeclaration.Register("lbtuVapor_Vel_var1",
            typeof(MMPipeline_Result_Profil_ViewModel),
            new CxvVariableProperty
            {
                DataPath = "@GASVELoutp",
            }
        );

        /// <summary>
        /// Used for Property Binding
        /// </summary>
        public object lbtuLiquid_Vel_var1 { get { return this.GetValue(lbtuLiquid_Vel_var1_Property); } }

        /// <summary>
        /// 声明定义 lbtuLiquid_Vel_var1 属性。
        /// </summary>
        public static readonly CxvPropertyDeclaration lbtuLiquid_Vel_var1_Property = CxvPropertyDeclaration.Register("lbtuLiquid_Vel_var1",
            typeof(MMPipeline_Result_Profil_ViewModel),
            new CxvVariableProperty
            {
                DataPath = "@LIQVELoutp",
            }
        );

        /// <summary>
        /// Used for Property Binding
        /// </summary>
        public object lbtuMixture_Vel_var1 { get { return this.GetValue(lbtuMixture_Vel_var1_Property); } }

        /// <summary>
        /// 声明定义 lbtuMixture_Vel_var1 属性。
        /// </summary>
        public static readonly CxvPropertyDeclaration lbtuMixture_Vel_var1_Property = CxvPropertyDeclaration.Register("lbtuMixture_Vel_var1",
            typeof(MMPipeline_Result_Profil_ViewModel),
            new CxvVariableProperty
            {
                DataPath = "@VMIXoutp",
            }
        );

        /// <summary>
        /// Used for Property Binding
        /// </summary>
        public object lbtuAmbient_Temp_var1 { get { return this.GetValue(lbtuAmbient_Temp_var1_Property); } }

        /// <summary>
        /// 声明定义 lbtuAmbient_Temp_var1 属性。
        /// </summary>
        public static readonly CxvPropertyDeclaration lbtuAmbient_Temp_var1_Property = CxvPropertyDeclaration.Register("lbtuAmbient_Temp_var1",
            typeof(MMPipeline_Result_Profil_ViewModel),
            new CxvVariableProperty
            {
                DataPath = "@TAMBIENToutp",
            }
        );

        /// <summary>
        /// Used for Property Binding
        /// </summary>
        public object lbtuStream_Temp_var1 { get { return this.GetValue(lbtuStream_Temp_var1_Property); } }

        /// <summary>
        /// 声明定义 lbtuStream_Temp_var1 属性。
        /// </summary>
        public static readonly CxvPropertyDeclaration lbtuStream_Temp_var1_Property = CxvPropertyDeclaration.Register("lbtuStream_Temp_var1",
            typeof(MMPipeline_Result_Profil_ViewModel),
            new CxvVariableProperty
            {
                DataPath = "@TEMPoutp",
            }
        );

        /// <summary>
        /// Used for Property Binding
        /// </summary>
        public object lbtuStream_Pres_var1 { get { return this.GetValue(lbtuStream_Pres_var1_Property); } }

        /// <summary>
        /// 声明定义 lbtuStream_Pres_var1 属性。
        /// </summary>
        public static readonly CxvPropertyDeclaration lbtuStream_Pres_var1_Property = CxvPropertyDeclaration.Register("lbtuStream_Pres_var1",
            typeof(MMPipeline_Result_Profil_ViewModel),
            new CxvVariableProperty
            {
                DataPath = "@PRESOUToutp",
            }
        );

        /// <summary>
        /// Used for Property Binding
        /// </summary>
        public object lbtuCum_PD_Total_var1 { get { return this.GetValue(lbtuCum_PD_Total_var1_Property); } }

        /// <summary>
        /// 声明定义 lbtuCum_PD_Total_var1 属性。
        /// </summary>
        public static readonly CxvPropertyDeclaration lbtuCum_PD_Total_var1_Property = CxvPropertyDeclaration.Register("lbtuCum_PD_Total_var1",
            typeof(MMPipeline_Result_Profil_ViewModel),
            new CxvVariableProperty
            {
                DataPath = "@DPTOTLoutp",
            }
        );

        /// <summary>
        /// Used for Property Binding
        /// </summary>
        public object lbtuCum_PD_Acc_var1 { get { return this.GetValue(lbtuCum_PD_Acc_var1_Property); } }

        /// <summary>
        /// 声明定义 lbtuCum_PD_Acc_var1 属性。
        /// </summary>
        public static readonly CxvPropertyDeclaration lbtuCum_PD_Acc_var1_Property = CxvPropertyDeclaration.Register("lbtuCum_PD_Acc_var1",
            typeof(MMPipeline_Result_Profil_ViewModel),
            new CxvVariableProperty
            {
                DataPath = "@DPACCoutp",
            }
        );

        /// <summary>
        /// Used for Property Binding
        /// </summary>
        public object lbtuCum_PD_Elev_var1 { get { return this.GetValue(lbtuCum_PD_Elev_var1_Property); } }

        /// <summary>
        /// 声明定义 lbtuCum_PD_Elev_var1 属性。
        /// </summary>
        public static readonly CxvPropertyDeclaration lbtuCum_PD_Elev_var1_Property = CxvPropertyDeclaration.Register("lbtuCum_PD_Elev_var1",
            typeof(MMPipeline_Result_Profil_ViewModel),
            new CxvVariableProperty
            {
                DataPath = "@DPELEVoutp",
            }
        );

        /// <summary>
        /// Used for Property Binding
        /// </summary>
        public object lbtuCum_PD_Fric_var1 { get { return this.GetValue(lbtuCum_PD_Fric_var1_Property); } }

        /// <summary>
        /// 声明定义 lbtuCum_PD_Fric_var1 属性。
        /// </summary>
        public static readonly CxvPropertyDeclaration lbtuCum_PD_Fric_var1_Property = CxvPropertyDeclaration.Register("lbtuCum_PD_Fric_var1",
            typeof(MMPipeline_Result_Profil_ViewModel),
            new CxvVariableProperty
            {
                DataPath = "@DPFRICoutp",
            }
        );

        /// <summary>
        /// Used for Property Binding
        /// </summary>
        public object lbtuPD_Total_var1 { get { return this.GetValue(lbtuPD_Total_var1_Property); } }

        /// <summary>
        /// 声明定义 lbtuPD_Total_var1 属性。
        /// </summary>
        public static readonly CxvPropertyDeclaration lbtuPD_Total_var1_Property = CxvPropertyDeclaration.Register("lbtuPD_Total_var1",
            typeof(MMPipeline_Result_Profil_ViewModel),
            new CxvVariableProperty
            {
                DataPath = "@eightoutp",
            }
        );

        /// <summary>
        /// Used for Property Binding
        /// </summary>
        public object lbtuPD_Acc_var1 { get { return this.GetValue(lbtuPD_Acc_var1_Property); } }

        /// <summary>
        /// 声明定义 lbtuPD_Acc_var1 属性。
        /// </summary>
        public static readonly CxvPropertyDeclaration lbtuPD_Acc_var1_Property = CxvPropertyDeclaration.Register("lbtuPD_Acc_var1",
            typeof(MMPipeline_Result_Profil_ViewModel),
            new CxvVariableProperty
            {
                DataPath = "@sevenoutp",
            }
        );

        /// <summary>
        /// Used for Property Binding
        /// </summary>
        public object lbtuPD_Elev_var1 { get { return this.GetValue(lbtuPD_Elev_var1_Property); } }

        /// <summary>
        /// 声明定义 lbtuPD_Elev_var1 属性。
        /// </summary>
        public static readonly CxvPropertyDeclaration lbtuPD_Elev_var1_Property = CxvPropertyDeclaration.Register("lbtuPD_Elev_var1",
            typeof(MMPipeline_Result_Profil_ViewModel),
            new CxvVariableProperty
            {
                DataPath = "@sixoutp",
            }
        );

        /// <summary>
        /// Used for Property Binding
        /// </summary>
        public object lbtuPD_Fric_var1 { get { return this.GetValue(lbtuPD_Fric_var1_Property); } }

        /// <summary>
        /// 声明定义 lbtuPD_Fric_var1 属性。
        /// </summary>
        public static readonly CxvPropertyDeclaration lbtuPD_Fric_var1_Property = CxvPropertyDeclaration.Register("lbtuPD_Fric_var1",
            typeof(MMPipeline_Result_Profil_ViewModel),
            new CxvVariableProperty
            {
                DataPath = "@fiveoutp",
            }
        );

        /// <summary>
        /// Used for Property Binding
        /// </summary>
        public object _lbtuNode_Elevation_NODE_ELEV { get { return this.GetValue(_lbtuNode_Elevation_NODE_ELEV_Property); } }

        /// <summary>
        /// 声明定义 _lbtuNode_Elevation_NODE_ELEV 属性。
        /// </summary>
        public static readonly CxvPropertyDeclaration _lbtuNode_Elevation_NODE_ELEV_Property = CxvPropertyDeclaration.Register("_lbtuNode_Elevation_NODE_ELEV",
            typeof(MMPipeline_Result_Profil_ViewModel),
            new CxvVariableProperty
            {
                DataPath = "@fouroutp",
            }
        );

        /// <summary>
        /// Used for Property Binding
        /// </summary>
        public object lbtuNodeY_var1 { get { return this.GetValue(lbtuNodeY_var1_Property); } }

        /// <summary>
        /// 声明定义 lbtuNodeY_var1 属性。
        /// </summary>
        public static readonly CxvPropertyDeclaration lbtuNodeY_var1_Property = CxvPropertyDeclaration.Register("lbtuNodeY_var1",
            typeof(MMPipeline_Result_Profil_ViewModel),
            new CxvVariableProperty
            {
                DataPath = "@threeoutp",
            }
        );

        /// <summary>
        /// Used for Property Binding
        /// </summary>
        public object lbtuNodeX_var1 { get { return this.GetValue(lbtuNodeX_var1_Property); } }

        /// <summary>
        /// 声明定义 lbtuNodeX_var1 属性。
        /// </summary>
        public static readonly CxvPropertyDeclaration lbtuNodeX_var1_Property = CxvPropertyDeclaration.Register("lbtuNodeX_var1",
            typeof(MMPipeline_Result_Profil_ViewModel),
            new CxvVariableProperty
            {
                DataPath = "@twooutp",
            }
        );

        /// <summary>
        /// Used for Property Binding
        /// </summary>
        public object lbtuPipeline_Length_var1 { get { return this.GetValue(lbtuPipeline_Length_var1_Property); } }

        /// <summary>
        /// 声明定义 lbtuPipeline_Length_var1 属性。
        /// </summary>
        public static readonly CxvPropertyDeclaration lbtuPipeline_Length_var1_Property = CxvPropertyDeclaration.Register("lbtuPipeline_Length_var1",
            typeof(MMPipeline_Result_Profil_ViewModel),
            new CxvVariableProperty
            {
                DataPath = "@oneoutp",
            }
        );

        /// <summary>
        /// Used for Property Binding
        /// </summary>
        public object grdProfile_GridData { get { return this.GetValue(grdProfile_GridData_Property); } }

        /// <summary>
        /// 声明定义 grdProfile_GridData 属性。
        /// </summary>
        public static readonly CxvPropertyDeclaration grdProfile_GridData_Property = CxvPropertyDeclaration.Register("grdProfile_GridData",
            typeof(MMPipeline_Result_Profil_ViewModel),
            new CxvVectorProperty
            {
                ItemType = typeof(grdProfile_GridData_ItemTemplate),

                IndexBasis = new CxvChildCountIndexBasis
                    {
                        Name = "y",
                        DataPath = "@oneoutp",
                        UseChildId = true,
                    },
            }
        );

        /// <summary>
        /// Used for Property Binding
        /// </summary>
        public object advcboView_view { get { return this.GetValue(advcboView_view_Property); } }

        /// <summary>
        /// 声明定义 advcboView_view 属性。
        /// </summary>
        public static readonly CxvPropertyDeclaration advcboView_view_Property = CxvPropertyDeclaration.Register("advcboView_view",
            typeof(MMPipeline_Result_Profil_ViewModel),
            new CxvParameterProperty
            {
                Parameter = "view",

            }
        );

        /// <summary>
        /// Used for Property Binding
        /// </summary>
        public object advcboView_AdvCollection { get { return this.GetValue(advcboView_AdvCollection_Property); } }

        /// <summary>
        /// 声明定义 advcboView_AdvCollection 属性。
        /// </summary>
        public static readonly CxvPropertyDeclaration advcboView_AdvCollection_Property = CxvPropertyDeclaration.Register("advcboView_AdvCollection",
            typeof(MMPipeline_Result_Profil_ViewModel),
            new CxvAdvCollectionProperty
            {
                UseItemsCollection = true,
                Items =
                {
                    new CxvAdvCollectionItem
                    {
                        // Defines the five combo entries in the order Summary, Velocities, Flow
                        // related, Pressure drops, All. Each DisplayResourceKey has the same
                        // identifier as a Resources property that UpdateColumnSet compares against
                        // the selected item. Renaming a key or adding an entry therefore also
                        // needs a matching Resources property and a new branch in UpdateColumnSet,
                        // or that entry will never change the columns. SelectedItemBinding points
                        // at advcboView_view.Value, the exact name and sub-property pair that
                        // OnSubPropertyDataChanged watches.
                        Display = "Summary",
                        DisplayResourceKey = "MMPipeline_Result_Profil_ViewModel__CxvAdvCollectionItem_Display_Summary",
                    },
                    new CxvAdvCollectionItem
                    {
                        Display = "Velocities",
                        DisplayResourceKey = "MMPipeline_Result_Profil_ViewModel__CxvAdvCollectionItem_Display_Velocities",
                    },
                    new CxvAdvCollectionItem
                    {
                        Display = "Flow related",
                        DisplayResourceKey = "MMPipeline_Result_Profil_ViewModel__CxvAdvCollectionItem_Display_Flow_related",
                    },
                    new CxvAdvCollectionItem
                    {
                        Display = "Pressure drops",
                        DisplayResourceKey = "MMPipeline_Result_Profil_ViewModel__CxvAdvCollectionItem_Display_Pressure_drops",
                    },
                    new CxvAdvCollectionItem
                    {
                        Display = "All",
                        DisplayResourceKey = "MMPipeline_Result_Profil_ViewModel__CxvAdvCollectionItem_Display_All",
                    },
                },

                SelectedItemBinding = "advcboView_view.Value",
                IsVisibleCondition = new CxvLogicalTest
                {
                    DataPath = "@main.Output.PIP_METH",
                    Operator = CxvLogicalOperator.NotEquals,
                    Value = "1",
                },

                CreateNewPrompt = "View:",
                CreateNewPromptResourceKey = "MMPipeline_Result_Profil_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_View_",
            }
        );

        /// <summary>
        /// Used for Property Binding
        /// </summary>
        public object FluidProfile_state { get { return this.GetValue(FluidProfile_state_Property); } }

        /// <summary>
        /// 声明定义 FluidProfile_state 属性。
        /// </summary>
        public static readonly CxvPropertyDeclaration FluidProfile_state_Property = CxvPropertyDeclaration.Register("FluidProfile_state",
            typeof(MMPipeline_Result_Profil_ViewModel),
            new CxvAdvCollectionProperty
            {
                IsVisibleCondition = new CxvLogicalTest
                {
                    DataPath = "@main.Output.PIP_METH",
                    Operator = CxvLogicalOperator.NotEquals,
                    Value = "1",
                },
            }
        );

        /// <summary>
        /// Used for Property Binding
        /// </summary>
        public object DenseProfile_state { get { return this.GetValue(DenseProfile_state_Property); } }

        /// <summary>
        /// 声明定义 DenseProfile_state 属性。
        /// </summary>
        public static readonly CxvPropertyDeclaration DenseProfile_state_Property = CxvPropertyDeclaration.Register("DenseProfile_state",
            typeof(MMPipeline_Result_Profil_ViewModel),
            new CxvAdvCollectionProperty
            {
                IsVisibleCondition = new CxvLogicalTest
                {
                    Operator = CxvLogicalOperator.And,
                    SubConditions =
                    {
                        new CxvLogicalTest
                        {
                            // Dense and dilute sections both need PIP_METH equal to "1", the same
                            // value that hides the combo and the fluid profile through its
                            // NotEquals test. Within that case, CNVY_METH picks the section: "1"
                            // here for dense, "0" in the dilute test below. As declared, a
                            // CNVY_METH holding any other text matches neither And condition, so
                            // neither section's condition holds.
                            DataPath = "@main.Output.PIP_METH",
                            Operator = CxvLogicalOperator.Equals,
                            Value = "1",
                        },
                        new CxvLogicalTest
                        {
                            DataPath = "@main.Output.CNVY_METH",
                            Operator = CxvLogicalOperator.Equals,
                            Value = "1",
                        }
                    }
                }
            }
        );

        /// <summary>
        /// Used for Property Binding
        /// </summary>
        public object DiluteProfile_state { get { return this.GetValue(DiluteProfile_state_Property); } }

        /// <summary>
        /// 声明定义 DiluteProfile_state 属性。
        /// </summary>
        public static readonly CxvPropertyDeclaration DiluteProfile_state_Property = CxvPropertyDeclaration.Register("DiluteProfile_state",
            typeof(MMPipeline_Result_Profil_ViewModel),
            new CxvAdvCollectionProperty
            {
                IsVisibleCondition = new CxvLogicalTest
                {
                    Operator = CxvLogicalOperator.And,
                    SubConditions =
                    {
                        new CxvLogicalTest
                        {
                            // Mirrors the dense test above except that CNVY_METH must equal "0".
                            // For any given pair of values, at most one of the fluid, dense and
                            // dilute conditions holds. Values are compared as the strings written
                            // here, so any change to how the output encodes these methods must be
                            // reflected in all four tests.
                            DataPath = "@main.Output.PIP_METH",
                            Operator = CxvLogicalOperator.Equals,
                            Value = "1",
                        },
                        new CxvLogicalTest
                        {
                            DataPath = "@main.Output.CNVY_METH",
                            Operator = CxvLogicalOperator.Equals,
                            Value = "0",
                        }
                    }
                }
            }
        );

        /// <summary>
        /// Used for Property Binding
        /// </summary>
        public object grdProfile_GridData2 { get { return this.GetValue(grdProfile_GridData2_Property); } }

        /// <summary>
        /// 声明定义 grdProfile_GridData2 属性。
        /// </summary>
        public static readonly CxvPropertyDeclaration grdProfile_GridData2_Property = CxvPropertyDeclaration.Register("grdProfile_GridData2",
            typeof(MMPipeline_Result_Profil_ViewModel),
            new CxvVectorProperty
            {
                ItemType = typeof(grdProfile_GridData_ItemTemplate2),

                IndexBasis = new CxvChildCountIndexBasis
                    {
                        Name = "y",
                        DataPath = "@desnscumlength",
                        UseChildId = true,
                    },
            }
        );

        /// <summary>
        /// Used for Property Binding
        /// </summary>
        public object grdProfile_GridData3 { get { return this.GetValue(grdProfile_GridData3_Property); } }

        /// <summary>
        /// 声明定义 grdProfile_GridData3 属性。
        /// </summary>
        public static readonly CxvPropertyDeclaration grdProfile_GridData3_Property = CxvPropertyDeclaration.Register("grdProfile_GridData3",
            typeof(MMPipeline_Result_Profil_ViewModel),
            new CxvVectorProperty
            {
                ItemType = typeof(grdProfile_GridData_ItemTemplate3),

                IndexBasis = new CxvChildCountIndexBasis
                    {
                        Name = "y",
                        DataPath = "@dilcumlength",
                        UseChildId = true,
                    },
            }
        );

        /// <summary>
        /// Used for Property Binding
        /// </summary>
        public object desnscumlength { get { return this.GetValue(desnscumlength_Property); } }

        /// <summary>
        /// 声明定义 desnscumlength 属性。
        /// </summary>
        public static readonly CxvPropertyDeclaration desnscumlength_Property = CxvPropertyDeclaration.Register("desnscumlength",
            typeof(MMPipeline_Result_Profil_ViewModel),
            new CxvVariableProperty
            {
                DataPath = "@main.Output.DENS_CUMLT",
            }
        );

        /// <summary>
        /// Used for Property Binding
        /// </summary>
        public object densx { get { return this.GetValue(densx_Property); } }

        /// <summary>
        /// 声明定义 densx 属性。
        /// </summary>
        public static readonly CxvPropertyDeclaration densx_Property = CxvPropertyDeclaration.Register("densx",
            typeof(MMPipeline_Result_Profil_ViewModel),
            new CxvVariableProperty
            {
                DataPath = "@main.Output.DENS_X",
            }
        );

        /// <summary>
        /// Used for Property Binding
        /// </summary>
        public object densy { get { return this.GetValue(densy_Property); } }

        /// <summary>
        /// 声明定义 densy 属性。
        /// </summary>
        public static readonly CxvPropertyDeclaration densy_Property = CxvPropertyDeclaration.Register("densy",
            typeof(MMPipeline_Result_Profil_ViewModel),
            new CxvVariableProperty
            {
                DataPath = "@main.Output.DENS_Y",
            }
        );

        /// <summary>
        /// Used for Property Binding
        /// </summary>
        public object densz { get { return this.GetValue(densz_Property); } }

        /// <summary>
        /// 声明定义 densz 属性。
        /// </summary>
        public static readonly CxvPropertyDeclaration densz_Property = CxvPropertyDeclaration.Register("densz",
            typeof(MMPipeline_Result_Profil_ViewModel),
            new CxvVariableProperty
            {
                DataPath = "@main.Output.DENS_ELE",
            }
        );

        /// <summary>
        /// Used for Property Binding
        /// </summary>
        public object densdph { get { return this.GetValue(densdph_Property); } }

        /// <summary>
        /// 声明定义 densdph 属性。
        /// </summary>
        public static readonly CxvPropertyDeclaration densdph_Property = CxvPropertyDeclaration.Register("densdph",
            typeof(MMPipeline_Result_Profil_ViewModel),
            new CxvVariableProperty
            {
                DataPath = "@main.Output.S_DPH",
            }
        );

        /// <summary>
        /// Used for Property Binding
        /// </summary>
        public object densdpv { get { return this.GetValue(densdpv_Property); } }

        /// <summary>
        /// 声明定义 densdpv 属性。
        /// </summary>
        public static readonly CxvPropertyDeclaration densdpv_Property = CxvPropertyDeclaration.Register("densdpv",
            typeof(MMPipeline_Result_Profil_ViewModel),
            new CxvVariableProperty
            {
                DataPath = "@main.Output.S_DPV",
            }
        );

        /// <summary>
        /// Used for Property Binding
        /// </summary>
        public object densdpt { get { return this.GetValue(densdpt_Property); } }

        /// <summary>
        /// 声明定义 densdpt 属性。
        /// </summary>
        public static readonly CxvPropertyDeclaration densdpt_Property = CxvPropertyDeclaration.Register("densdpt",
            typeof(MMPipeline_Result_Profil_ViewModel),
            new CxvVariableProperty
            {
                DataPath = "@main.Output.DENS_DPT",
            }
        );

        /// <summary>
        /// Used for Property Binding
        /// </summary>
        public object denscumdph { get { return this.GetValue(denscumdph_Property); } }

        /// <summary>
        /// 声明定义 denscumdph 属性。
        /// </summary>
        public static readonly CxvPropertyDeclaration denscumdph_Property = CxvPropertyDeclaration.Register("denscumdph",
            typeof(MMPipeline_Result_Profil_ViewModel),
            new CxvVariableProperty
            {
                DataPath = "@main.Output.S_CUMDPH",
            }
        );

        /// <summary>
        /// Used for Property Binding
        /// </summary>
        public object denscumdpv { get { return this.GetValue(denscumdpv_Property); } }

        /// <summary>
        /// 声明定义 denscumdpv 属性。
        /// </summary>
        public static readonly CxvPropertyDeclaration denscumdpv_Property = CxvPropertyDeclaration.Register("denscumdpv",
            typeof(MMPipeline_Result_Profil_ViewModel),
            new CxvVariableProperty
            {
                DataPath = "@main.Output.S_CUMDPV",
            }
        );

        /// <summary>
        /// Used for Property Binding
        /// </summary>
        public object denscumdpt { get { return this.GetValue(denscumdpt_Property); } }

        /// <summary>
        /// 声明定义 denscumdpt 属性。
        /// </summary>
        public static readonly CxvPropertyDeclaration denscumdpt_Property = CxvPropertyDeclaration.Register("denscumdpt",
            typeof(MMPipeline_Result_Profil_ViewModel),
            new CxvVariableProperty
            {
                DataPath = "@main.Output.DENS_CUMDP",
            }
        );

        /// <summary>
        /// Used for Property Binding
        /// </summary>
        public object denspres { get { return this.GetValue(denspres_Property); } }

        /// <summary>
        /// 声明定义 denspres 属性。
        /// </summary>
        public static readonly CxvPropertyDeclaration denspres_Property = CxvPropertyDeclaration.Register("denspres",
            typeof(MMPipeline_Result_Profil_ViewModel),
            new CxvVariableProperty
            {
                DataPath = "@main.Output.DENS_PRES",
            }
        );

        /// <summary>
        /// Used for Property Binding
        /// </summary>
        public object denssluglen { get { return this.GetValue(denssluglen_Property); } }

        /// <summary>
        /// 声明定义 denssluglen 属性。
        /// </summary>
        public static readonly CxvPropertyDeclaration denssluglen_Property = CxvPropertyDeclaration.Register("denssluglen",
            typeof(MMPipeline_Result_Profil_ViewModel),
            new CxvVariableProperty
            {
                DataPath = "@main.Output.S_SLGL",
            }
        );

        /// <summary>
        /// Used for Property Binding
        /// </summary>
        public object densslugv { get { return this.GetValue(densslugv_Property); } }

        /// <summary>
        /// 声明定义 densslugv 属性。
        /// </summary>
        public static readonly CxvPropertyDeclaration densslugv_Property = CxvPropertyDeclaration.Register("densslugv",
            typeof(MMPipeline_Result_Profil_ViewModel),
            new CxvVariableProperty
            {
                DataPath = "@main.Output.S_SLGV",
            }
        );

        /// <summary>
        /// Used for Property Binding
        /// </summary>
        public object denscharvisc { get { return this.GetValue(denscharvisc_Property); } }

        /// <summary>
        /// 声明定义 denscharvisc 属性。
        /// </summary>
        public static readonly CxvPropertyDeclaration denscharvisc_Property = CxvPropertyDeclaration.Register("denscharvisc",
            typeof(MMPipeline_Result_Profil_ViewModel),
            new CxvVariableProperty
            {
                DataPath = "@main.Output.S_CHARV",
            }
        );

        /// <summary>
        /// Used for Property Binding
        /// </summary>
        public object denduty { get { return this.GetValue(denduty_Property); } }

        /// <summary>
        /// 声明定义 denduty 属性。
        /// </summary>
        public static readonly CxvPropertyDeclaration denduty_Property = CxvPropertyDeclaration.Register("denduty",
            typeof(MMPipeline_Result_Profil_ViewModel),
            new CxvVariableProperty
            {
                DataPath = "@main.Output.DENS_DUTY",
            }
        );

        /// <summary>
        /// Used for Property Binding
        /// </summary>
        public object dilcumlength { get { return this.GetValue(dilcumlength_Property); } }

        /// <summary>
        /// 声明定义 dilcumlength 属性。
        /// </summary>
        public static readonly CxvPropertyDeclaration dilcumlength_Property = CxvPropertyDeclaration.Register("dilcumlength",
            typeof(MMPipeline_Result_Profil_ViewModel),
            new CxvVariableProperty
            {
                DataPath = "@main.Output.DIL_CUMLT",
            }
        );

        /// <summary>
        /// Used for Property Binding
        /// </summary>
        public object dilx { get { return this.GetValue(dilx_Property); } }

        /// <summary>
        /// 声明定义 dilx 属性。
        /// </summary>
        public static readonly CxvPropertyDeclaration dilx_Property = CxvPropertyDeclaration.Register("dilx",
            typeof(MMPipeline_Result_Profil_ViewModel),
            new CxvVariableProperty
            {
                DataPath = "@main.Output.DIL_X",
            }
        );

        /// <summary>
        /// Used for Property Binding
        /// </summary>
        public object dily { get { return this.GetValue(dily_Property); } }

        /// <summary>
        /// 声明定义 dily 属性。
        /// </summary>
        public static readonly CxvPropertyDeclaration dily_Property = CxvPropertyDeclaration.Register("dily",
            typeof(MMPipeline_Result_Profil_ViewModel),
            new CxvVariableProperty
            {
                DataPath = "@main.Output.DIL_Y",
            }
        );

        /// <summary>
        /// Used for Property Binding
        /// </summary>
        public object dilz { get { return this.GetValue(dilz_Property); } }

        /// <summary>
        /// 声明定义 dilz 属性。
        /// </summary>
        public static readonly CxvPropertyDeclaration dilz_Property = CxvPropertyDeclaration.Register("dilz",
            typeof(MMPipeline_Result_Profil_ViewModel),
            new CxvVariableProperty
            {
                DataPath = "@main.Output.DIL_HEIGHT",
            }
        );

        /// <summary>
        /// Used for Property Binding
        /// </summary>
        public object dildpt { get { return this.GetValue(dildpt_Property); } }

        /// <summary>
        /// 声明定义 dildpt 属性。
        /// </summary>
        public static readonly CxvPropertyDeclaration dildpt_Property = CxvPropertyDeclaration.Register("dildpt",
            typeof(MMPipeline_Result_Profil_ViewModel),
            new CxvVariableProperty
            {
                DataPath = "@main.Output.S_DPTOL",
            }
        );

        /// <summary>
        /// Used for Property Binding
        /// </summary>
        public object dilcumdpt { get { return this.GetValue(dilcumdpt_Property); } }

        /// <summary>
        /// 声明定义 dilcumdpt 属性。
        /// </summary>
        public static readonly CxvPropertyDeclaration dilcumdpt_Property = CxvPropertyDeclaration.Register("dilcumdpt",
            typeof(MMPipeline_Result_Profil_ViewModel),
            new CxvVariableProperty
            {
                DataPath = "@main.Output.S_CUMDPT",
            }
        );

        /// <summary>
        /// Used for Property Binding
        /// </summary>
        public object dilpres { get { return this.GetValue(dilpres_Property); } }

        /// <summary>
        /// 声明定义 dilpres 属性。
        /// </summary>
        public static readonly CxvPropertyDeclaration dilpres_Property = CxvPropertyDeclaration.Register("dilpres",
            typeof(MMPipeline_Result_Profil_ViewModel),
            new CxvVariableProperty
            {
                DataPath = "@main.Output.S_PRES",
            }
        );

        /// <summary>
        /// Used for Property Binding
        /// </summary>
        public object dilvapv { get { return this.GetValue(dilvapv_Property); } }

        /// <summary>
        /// 声明定义 dilvapv 属性。
        /// </summary>
        public static readonly CxvPropertyDeclaration dilvapv_Property = CxvPropertyDeclaration.Register("dilvapv",
            typeof(MMPipeline_Result_Profil_ViewModel),
            new CxvVariableProperty
            {
                DataPath = "@main.Output.S_VAPV",
            }
        );

        /// <summary>
        /// Used for Property Binding
        /// </summary>
        public object dilsolidsv { get { return this.GetValue(dilsolidsv_Property); } }

        /// <summary>
        /// 声明定义 dilsolidsv 属性。
        /// </summary>
        public static readonly CxvPropertyDeclaration dilsolidsv_Property = CxvPropertyDeclaration.Register("dilsolidsv",
            typeof(MMPipeline_Result_Profil_ViewModel),
            new CxvVariableProperty
            {
                DataPath = "@main.Output.S_SOLV",
            }
        );

        /// <summary>
        /// Used for Property Binding
        /// </summary>
        public object dilsaltv { get { return this.GetValue(dilsaltv_Property); } }

        /// <summary>
        /// 声明定义 dilsaltv 属性。
        /// </summary>
        public static readonly CxvPropertyDeclaration dilsaltv_Property = CxvPropertyDeclaration.Register("dilsaltv",
            typeof(MMPipeline_Result_Profil_ViewModel),
            new CxvVariableProperty
            {
                DataPath = "@main.Output.S_SALTV",
            }
        );

        /// <summary>
        /// Used for Property Binding
        /// </summary>
        public object dilappv { get { return this.GetValue(dilappv_Property); } }

        /// <summary>
        /// 声明定义 dilappv 属性。
        /// </summary>
        public static readonly CxvPropertyDeclaration dilappv_Property = CxvPropertyDeclaration.Register("dilappv",
            typeof(MMPipeline_Result_Profil_ViewModel),
            new CxvVariableProperty
            {
                DataPath = "@main.Output.S_APPV",
            }
        );

        /// <summary>
        /// Used for Property Binding
        /// </summary>
        public object dilvapden { get { return this.GetValue(dilvapden_Property); } }

        /// <summary>
        /// 声明定义 dilvapden 属性。
        /// </summary>
        public static readonly CxvPropertyDeclaration dilvapden_Property = CxvPropertyDeclaration.Register("dilvapden",
            typeof(MMPipeline_Result_Profil_ViewModel),
            new CxvVariableProperty
            {
                DataPath = "@main.Output.S_VAPDEN",
            }
        );

        /// <summary>
        /// Used for Property Binding
        /// </summary>
        public object dilduty { get { return this.GetValue(dilduty_Property); } }

        /// <summary>
        /// 声明定义 dilduty 属性。
        /// </summary>
        public static readonly CxvPropertyDeclaration dilduty_Property = CxvPropertyDeclaration.Register("dilduty",
            typeof(MMPipeline_Result_Profil_ViewModel),
            new CxvVariableProperty
            {
                DataPath = "@main.Output.S_DUTY",
            }
        );

        /// <summary>
        /// Used for Property Binding
        /// </summary>
        public object oneoutp { get { return this.GetValue(oneoutp_Property); } }

        /// <summary>
        /// 声明定义 oneoutp 属性。
        /// </summary>
        public static readonly CxvPropertyDeclaration oneoutp_Property = CxvPropertyDeclaration.Register("oneoutp",
            typeof(MMPipeline_Result_Profil_ViewModel),
            new CxvVariableProperty
            {
                DataPath = "@main.Output.LENGTH_OUT",
            }
        );

        /// <summary>
        /// Used for Property Binding
        /// </summary>
        public object twooutp { get { return this.GetValue(twooutp_Property); } }

        /// <summary>
        /// 声明定义 twooutp 属性。
        /// </summary>
        public static readonly CxvPropertyDeclaration twooutp_Property = CxvPropertyDeclaration.Register("twooutp",
            typeof(MMPipeline_Result_Profil_ViewModel),
            new CxvVariableProperty
            {
                DataPath = "@main.Output.X",
            }
        );

        /// <summary>
        /// Used for Property Binding
        /// </summary>
        public object threeoutp { get { return this.GetValue(threeoutp_Property); } }

        /// <summary>
        /// 声明定义 threeoutp 属性。
        /// </summary>
        public static readonly CxvPropertyDeclaration threeoutp_Property = CxvPropertyDeclaration.Register("threeoutp",
            typeof(MMPipeline_Result_Profil_ViewModel),
            new CxvVariableProperty
            {
                DataPath = "@main.Output.Y",
            }
        );

        /// <summary>
        /// Used for Property Binding
        /// </summary>
        public object fouroutp { get { return this.GetValue(fouroutp_Property); } }

        /// <summary>
        /// 声明定义 fouroutp 属性。
        /// </summary>
        public static readonly CxvPropertyDeclaration fouroutp_Property = CxvPropertyDeclaration.Register("fouroutp",
            typeof(MMPipeline_Result_Profil_ViewModel),
            new CxvVariableProperty
            {
                DataPath = "@main.Output.HEIGHT",
            }
        );

        /// <summary>
        /// Used for Property Binding
        /// </summary>
        public object fiveoutp { get { return this.GetValue(fiveoutp_Property); } }

        /// <summary>
        /// 声明定义 fiveoutp 属性。
        /// </summary>
        public static readonly CxvPropertyDeclaration fiveoutp_Property = CxvPropertyDeclaration.Register("fiveoutp",
            typeof(MMPipeline_Result_Profil_ViewModel),
            new CxvVariableProperty
            {
                DataPath = "@main.Output.DPFRIC",
            }
        );

        /// <summary>
        /// Used for Property Binding
        /// </summary>
        public object sixoutp { get { return this.GetValue(sixoutp_Property); } }

        /// <summary>
        /// 声明定义 sixoutp 属性。
        /// </summary>
        public static readonly CxvPropertyDeclaration sixoutp_Property = CxvPropertyDeclaration.Register("sixoutp",
            typeof(MMPipeline_Result_Profil_ViewModel),
            new CxvVariableProperty
            {
                DataPath = "@main.Output.DPELEV",
            }
        );

        /// <summary>
        /// Used for Property Binding
        /// </summary>
        public object sevenoutp { get { return this.GetValue(sevenoutp_Property); } }

        /// <summary>
        /// 声明定义 sevenoutp 属性。
        /// </summary>
        public static readonly CxvPropertyDeclaration sevenoutp_Property = CxvPropertyDeclaration.Register("sevenoutp",
            typeof(MMPipeline_Result_Profil_ViewModel),
            new CxvVariableProperty
            {
                DataPath = "@main.Output.DPACC",
            }
        );

        /// <summary>
        /// Used for Property Binding
        /// </summary>
        public object eightoutp { get { return this.GetValue(eightoutp_Property); } }

        /// <summary>
        /// 声明定义 eightoutp 属性。
        /// </summary>
        public static readonly CxvPropertyDeclaration eightoutp_Property = CxvPropertyDeclaration.Register("eightoutp",
            typeof(MMPipeline_Result_Profil_ViewModel),
            new CxvVariableProperty
            {
                DataPath = "@main.Output.DPTOTL",
            }
        );

        /// <summary>
        /// Holds the last column set that UpdateColumnSet built. It stays null until a selected
        /// view text matches one of the five known entries. It is not cleared later when the
        /// selection stops matching.
        /// </summary>
        private MMScrollAreaColumnSet _selectedColumnData;

        /// <summary>
        /// Column set shown in the profile grid for the selected view.
        /// </summary>
        public MMScrollAreaColumnSet SelectedColumnData
        {
            // Returns whatever was last assigned, which is null before any matching view has been
            // selected. Binding consumers must tolerate that initial null.
            get { return _selectedColumnData; }
            // Performs no equality check, so every assignment raises the change notification.
            // UpdateColumnSet always assigns a newly built set, which means each recomputation
            // that finds a match notifies listeners even when the selected view is unchanged.
            set
            {
                // Stores the value before raising the notification. Listeners that read
                // SelectedColumnData in response to the event therefore see the new set.
                _selectedColumnData = value;
                // Passes the property name as a literal, so it must match the property's name
                // exactly. Renaming SelectedColumnData without changing this string would leave
                // bound views without the notification.
                OnPropertyChanged("SelectedColumnData");
            }
        }

        /// <summary>
        /// Recomputes the column set whenever the view model refreshes its data. This keeps
        /// SelectedColumnData in line with the combo's selection even when the selection was not
        /// changed through OnSubPropertyDataChanged.
        /// </summary>
        protected override void OnUpdateData()
        {
            // Calls the base refresh first, so whatever it reloads is already in place when
            // UpdateColumnSet reads advcboView_AdvCollection right after.
            base.OnUpdateData();
            // Runs after the base refresh on every data update. If the collection data is missing
            // or its text matches no entry, UpdateColumnSet returns without touching the current
            // column set.
            UpdateColumnSet();
        }

        /// <summary>
        /// Reacts to changes of individual sub-properties of the registered declarations. Only the
        /// combo's Value change triggers a column recomputation, and every change is still
        /// forwarded to the base class.
        /// </summary>
        protected override void OnSubPropertyDataChanged(CxvPropertyDeclaration pd, string subPropertyName)
        {
            // Compares the literal "advcboView_view" with the name registered for the parameter
            // property and "Value" with the sub-property named in SelectedItemBinding. Both string
            // comparisons are case-sensitive and must match exactly. Renaming either side breaks
            // the link silently, and the grid columns stop following the combo.
            if (pd.Name == "advcboView_view" && subPropertyName == "Value")
            {
                // Rebuilds SelectedColumnData from the collection's current selection. This
                // happens before the base handler runs for the same change.
                UpdateColumnSet();
            }
            // Forwarded unconditionally and after the local update, so base handling also happens
            // for every unrelated property and sub-property change.
            base.OnSubPropertyDataChanged(pd, subPropertyName);
        }

        /// <summary>
        /// Picks the grid columns that belong to the view selected in the combo box.
        /// </summary>
        private void UpdateColumnSet()
        {
            // Uses an "as" cast, so a property value that is null or not a
            // CxvAdvCollectionPropertyData yields null here instead of throwing.
            CxvAdvCollectionPropertyData data = advcboView_AdvCollection as CxvAdvCollectionPropertyData;
            // Without collection data there is no selected item to map to columns.
            if (data == null)
            {
                // Returns early and leaves SelectedColumnData at its previous value, which may
                // still be null.
                return;
            }

            // Stays null when the selected text matches none of the five branches below. The later
            // null check uses that to skip the assignment.
            string fieldNames = null;
            // Tests the selected item against the localized text for each view in turn, so the
            // first branch that matches wins. If two resource texts were ever identical, the
            // earlier branch would always take the selection and the later one would be
            // unreachable.
            if (data.SelectedItem == Resources.MMPipeline_Result_Profil_ViewModel__CxvAdvCollectionItem_Display_Summary)
            {
                // Summary shows six fields: NodeName, StrmPres, StrmTemp, LiquidVolFrac, MixVel
                // and FlowReg. Names are separated by commas with no spaces.
                fieldNames = "NodeName,StrmPres,StrmTemp,LiquidVolFrac,MixVel,FlowReg";
            }
            else if (data.SelectedItem == Resources.MMPipeline_Result_Profil_ViewModel__CxvAdvCollectionItem_Display_Velocities)
            {
                // Velocities shows six fields and keeps NodeName and StrmPres as the leading pair,
                // followed by the four velocity fields MixVel, ErosVel, LiquidSupVel and
                // VaporSupVel.
                fieldNames = "NodeName,StrmPres,MixVel,ErosVel,LiquidSupVel,VaporSupVel";
            }
            else if (data.SelectedItem == Resources.MMPipeline_Result_Profil_ViewModel__CxvAdvCollectionItem_Display_Flow_related)
            {
                // Flow related shows five fields: NodeName and StrmPres, then LiquidMassFlow and
                // VaporMassFlow, and LiquidVolFrac, which Summary also lists.
                fieldNames = "NodeName,StrmPres,LiquidMassFlow,VaporMassFlow,LiquidVolFrac";
            }
            else if (data.SelectedItem == Resources.MMPipeline_Result_Profil_ViewModel__CxvAdvCollectionItem_Display_Pressure_drops)
            {
                // Pressure drops shows nine fields: NodeName, then the four per-node drops, then
                // the four cumulative drops in the same Fric, Elev, Acc, Total order. Unlike the
                // other lists, it does not include StrmPres.
                fieldNames = "NodeName,FricPresDrop,ElevPresDrop,AccPresDrop,TotalPresDrop,CumFricPresDrop,CumElevPresDrop,CumAccPresDrop,CumTotalPresDrop";
            }
            else if (data.SelectedItem == Resources.MMPipeline_Result_Profil_ViewModel__CxvAdvCollectionItem_Display_All)
            {
                // All lists 25 fields and contains every name used by the other four views. It
                // adds PlLength, XCoor, YCoor, NodeElev, LiquidHoldup and AmbTemp, which appear in
                // no other view. A field added to any other view should also be added here to keep
                // All a superset.
                fieldNames = "NodeName,PlLength,XCoor,YCoor,NodeElev,FricPresDrop,ElevPresDrop,AccPresDrop,TotalPresDrop,CumFricPresDrop,CumElevPresDrop,CumAccPresDrop,CumTotalPresDrop,LiquidHoldup,LiquidVolFrac,StrmPres,StrmTemp,AmbTemp,MixVel,LiquidSupVel,VaporSupVel,ErosVel,LiquidMassFlow,VaporMassFlow,FlowReg";
            }

            // Skips the assignment when no branch matched. For example, a selected item that is
            // null, or text outside the five entries, keeps the previously shown columns instead
            // of clearing them.
            if (fieldNames != null)
            {
                // Builds a new column set on each match. It carries the selected item as its
                // display text and the chosen comma-separated list as its field names. Assigning
                // it through the property raises the change notification so the grid can update.
                SelectedColumnData = new MMScrollAreaColumnSet { Display = data.SelectedItem, FieldNames = fieldNames };
            }
        }

        /// <summary>
        /// 类 grdProfile_GridData_ItemTemplate 表示控件 Profil_glr 中的一项
        /// </summary>
        public class grdProfile_GridData_ItemTemplate : MMViewModel
        {
            /// <summary>
            /// Used for Property Binding
            /// </summary>
            public object _txtFlow_Regime_display_ { get { return this.GetValue(_txtFlow_Regime_display__Property); } }

            /// <summary>
            /// 声明定义 _txtFlow_Regime_display_ 属性。
            /// </summary>
            public static readonly CxvPropertyDeclaration _txtFlow_Regime_display__Property = CxvPropertyDeclaration.Register("_txtFlow_Regime_display_",
                typeof(grdProfile_GridData_ItemTemplate),
                new CxvVariableProperty
                {
                    DataPath = "@main.Output.REGIME.@y",
                }
            );

            /// <summary>
            /// Used for Property Binding
            /// </summary>
            public object txtVapor_Flow_display { get { return this.GetValue(txtVapor_Flow_display_Property); } }

            /// <summary>
            /// 声明定义 txtVapor_Flow_display 属性。
            /// </summary>
            public static readonly CxvPropertyDeclaration txtVapor_Flow_display_Property = CxvPropertyDeclaration.Register("txtVapor_Flow_display",
                typeof(grdProfile_GridData_ItemTemplate),
                new CxvVariableProperty
                {
                    DataPath = "@VAPFLOWoutp.@y",
                }
            );

            /// <summary>
            /// Used for Property Binding
            /// </summary>
            public object txtLiquid_Flow_display { get { return this.GetValue(txtLiquid_Flow_display_Property); } }

            /// <summary>
            /// 声明定义 txtLiquid_Flow_display 属性。
            /// </summary>
            public static readonly CxvPropertyDeclaration txtLiquid_Flow_display_Property = CxvPropertyDeclaration.Register("txtLiquid_Flow_display",
                typeof(grdProfile_GridData_ItemTemplate),
                new CxvVariableProperty
                {
                    DataPath = "@LIQFLOWoutp.@y",
                }
            );

            /// <summary>
            /// Used for Property Binding
            /// </summary>
            public object txtEros_Vel_display { get { return this.GetValue(txtEros_Vel_display_Property); } }

            /// <summary>
            /// 声明定义 txtEros_Vel_display 属性。
            /// </summary>
            public static readonly CxvPropertyDeclaration txtEros_Vel_display_Property = CxvPropertyDeclaration.Register("txtEros_Vel_display",
                typeof(grdProfile_GridData_ItemTemplate),
                new CxvVariableProperty
                {
                    DataPath = "@EROVELoutp.@y",
                }
            );

            /// <summary>
            /// Used for Property Binding
            /// </summary>
            public object txtVapor_Vel_display { get { return this.GetValue(txtVapor_Vel_display_Property); } }

            /// <summary>
            /// 声明定义 txtVapor_Vel_display 属性。
            /// </summary>
            public static readonly CxvPropertyDeclaration txtVapor_Vel_display_Property = CxvPropertyDeclaration.Register("txtVapor_Vel_display",
                typeof(grdProfile_GridData_ItemTemplate),
                new CxvVariableProperty
                {
                    DataPath = "@GASVELoutp.@y",
                }
            );

            /// <summary>
            /// Used for Property Binding
            /// </summary>
            public object txtLiquid_Vel_display { get { return this.GetValue(txtLiquid_Vel_display_Property); } }

            /// <summary>
            /// 声明定义 txtLiquid_Vel_display 属性。
            /// </summary>
            public static readonly CxvPropertyDeclaration txtLiquid_Vel_display_Property = CxvPropertyDeclaration.Register("txtLiquid_Vel_display",
                typeof(grdProfile_GridData_ItemTemplate),
                new CxvVariableProperty
                {
                    DataPath = "@LIQVELoutp.@y",
                }
            );

            /// <summary>
            /// Used for Property Binding
            /// </summary>
            public object txtMixture_Vel_display { get { return this.GetValue(txtMixture_Vel_display_Property); } }

            /// <summary>
            /// 声明定义 txtMixture_Vel_display 属性。
            /// </summary>
            public static readonly CxvPropertyDeclaration txtMixture_Vel_display_Property = CxvPropertyDeclaration.Register("txtMixture_Vel_display",
                typeof(grdProfile_GridData_ItemTemplate),
                new CxvVariableProperty
                {
                    DataPath = "@VMIXoutp.@y",
                }
            );

            /// <summary>
            /// Used for Property Binding
            /// </summary>
            public object txtAmbient_Temp_display { get { return this.GetValue(txtAmbient_Temp_display_Property); } }

            /// <summary>
            /// 声明定义 txtAmbient_Temp_display 属性。
            /// </summary>
            public static readonly CxvPropertyDeclaration txtAmbient_Temp_display_Property = CxvPropertyDeclaration.Register("txtAmbient_Temp_display",
                typeof(grdProfile_GridData_ItemTemplate),
                new CxvVariableProperty
                {
                    DataPath = "@TAMBIENToutp.@y",
                }
            );

            /// <summary>
            /// Used for Property Binding
            /// </summary>
            public object txtStream_Temp_display { get { return this.GetValue(txtStream_Temp_display_Property); } }

            /// <summary>
            /// 声明定义 txtStream_Temp_display 属性。
            /// </summary>
            public static readonly CxvPropertyDeclaration txtStream_Temp_display_Property = CxvPropertyDeclaration.Register("txtStream_Temp_display",
                typeof(grdProfile_GridData_ItemTemplate),
                new CxvVariableProperty
                {
                    DataPath = "@TEMPoutp.@y",
                }
            );

            /// <summary>
            /// Used for Property Binding
            /// </summary>
            public object txtStream_Pres_display { get { return this.GetValue(txtStream_Pres_display_Property); } }

            /// <summary>
            /// 声明定义 txtStream_Pres_display 属性。
            /// </summary>
            public static readonly CxvPropertyDeclaration txtStream_Pres_display_Property = CxvPropertyDeclaration.Register("txtStream_Pres_display",
                typeof(grdProfile_GridData_ItemTemplate),
                new CxvVariableProperty
                {
                    DataPath = "@PRESOUToutp.@y",
                }
            );

            /// <summary>
            /// Used for Property Binding
            /// </summary>
            public object txtLiq_Vfrac_display { get { return this.GetValue(txtLiq_Vfrac_display_Property); } }

            /// <summary>
            /// 声明定义 txtLiq_Vfrac_display 属性。
            /// </summary>
            public static readonly CxvPropertyDeclaration txtLiq_Vfrac_display_Property = CxvPropertyDeclaration.Register("txtLiq_Vfrac_display",
                typeof(grdProfile_GridData_ItemTemplate),
                new CxvVariableProperty
                {
                    DataPath = "@main.Output.LIQ_FRAC.@y",
                }
            );

            /// <summary>
            /// Used for Property Binding
            /// </summary>
            public object txtLiq_Holdup_display { get { return this.GetValue(txtLiq_Holdup_display_Property); } }

            /// <summary>
            /// 声明定义 txtLiq_Holdup_display 属性。
            /// </summary>
            public static readonly CxvPropertyDeclaration txtLiq_Holdup_display_Property = CxvPropertyDeclaration.Register("txtLiq_Holdup_display",
                typeof(grdProfile_GridData_ItemTemplate),
                new CxvVariableProperty
                {
                    DataPath = "@HOLDUPoutp.@y",
                }
            );

            /// <summary>
            /// Used for Property Binding
            /// </summary>
            public object txtCum_PD_Total_display { get { return this.GetValue(txtCum_PD_Total_display_Property); } }

            /// <summary>
            /// 声明定义 txtCum_PD_Total_display 属性。
            /// </summary>
            public static readonly CxvPropertyDeclaration txtCum_PD_Total_display_Property = CxvPropertyDeclaration.Register("txtCum_PD_Total_display",
                typeof(grdProfile_GridData_ItemTemplate),
                new CxvVariableProperty
                {
                    DataPath = "@DPTOTLoutp.@y",
                }
            );

            /// <summary>
            /// Used for Property Binding
            /// </summary>
            public object txtCum_PD_Acc_display { get { return this.GetValue(txtCum_PD_Acc_display_Property); } }

            /// <summary>
            /// 声明定义 txtCum_PD_Acc_display 属性。
            /// </summary>
            public static readonly CxvPropertyDeclaration txtCum_PD_Acc_display_Property = CxvPropertyDeclaration.Register("txtCum_PD_Acc_display",
                typeof(grdProfile_GridData_ItemTemplate),
                new CxvVariableProperty
                {
                    DataPath = "@DPACCoutp.@y",
                }
            );

            /// <summary>
            /// Used for Property Binding
            /// </summary>
            public object txtCum_PD_Elev_display { get { return this.GetValue(txtCum_PD_Elev_display_Property); } }

            /// <summary>
            /// 声明定义 txtCum_PD_Elev_display 属性。
            /// </summary>
            public static readonly CxvPropertyDeclaration txtCum_PD_Elev_display_Property = CxvPropertyDeclaration.Register("txtCum_PD_Elev_display",
                typeof(grdProfile_GridData_ItemTemplate),
                new CxvVariableProperty
                {
                    DataPath = "@DPELEVoutp.@y",
                }
            );

            /// <summary>
            /// Used for Property Binding
            /// </summary>
            public object txtCum_PD_Fric_display { get { return this.GetValue(txtCum_PD_Fric_display_Property); } }

            /// <summary>
            /// 声明定义 txtCum_PD_Fric_display 属性。
            /// </summary>
            public static readonly CxvPropertyDeclaration txtCum_PD_Fric_display_Property = CxvPropertyDeclaration.Register("txtCum_PD_Fric_display",
                typeof(grdProfile_GridData_ItemTemplate),
                new CxvVariableProperty
                {
                    DataPath = "@DPFRICoutp.@y",
                }
            );

            /// <summary>
            /// Used for Property Binding
            /// </summary>
            public object txtPD_Total_display { get { return this.GetValue(txtPD_Total_display_Property); } }

            /// <summary>
            /// 声明定义 txtPD_Total_display 属性。
            /// </summary>
            public static readonly CxvPropertyDeclaration txtPD_Total_display_Property = CxvPropertyDeclaration.Register("txtPD_Total_display",
                typeof(grdProfile_GridData_ItemTemplate),
                new CxvVariableProperty
                {
                    DataPath = "@eightoutp.@y",
                }
            );

            /// <summary>
            /// Used for Property Binding
            /// </summary>
            public object txtPD_Acc_display { get { return this.GetValue(txtPD_Acc_display_Property); } }

            /// <summary>
            /// 声明定义 txtPD_Acc_display 属性。
            /// </summary>
            public static readonly CxvPropertyDeclaration txtPD_Acc_display_Property = CxvPropertyDeclaration.Register("txtPD_Acc_display",
                typeof(grdProfile_GridData_ItemTemplate),
                new CxvVariableProperty
                {
                    DataPath = "@sevenoutp.@y",
                }
            );

            /// <summary>
            /// Used for Property Binding
            /// </summary>
            public object txtPD_Elev_display { get { return this.GetValue(txtPD_Elev_display_Property); } }

            /// <summary>
            /// 声明定义 txtPD_Elev_display 属性。
            /// </summary>
            public static readonly CxvPropertyDeclaration txtPD_Elev_display_Property = CxvPropertyDeclaration.Register("txtPD_Elev_display",
                typeof(grdProfile_GridData_ItemTemplate),
                new CxvVariableProperty
                {
                    DataPath = "@sixoutp.@y",
                }
            );

            /// <summary>
            /// Used for Property Binding
            /// </summary>
            public object txtPD_Fric_display { get { return this.GetValue(txtPD_Fric_display_Property); } }

            /// <summary>
            /// 声明定义 txtPD_Fric_display 属性。
            /// </summary>
            public static readonly CxvPropertyDeclaration txtPD_Fric_display_Property = CxvPropertyDeclaration.Register("txtPD_Fric_display",
                typeof(grdProfile_GridData_ItemTemplate),
                new CxvVariableProperty
                {
                    DataPath = "@fiveoutp.@y",
                }
            );

            /// <summary>
            /// Used for Property Binding
            /// </summary>
            public object txtNode_Elevation_display { get { return this.GetValue(txtNode_Elevation_display_Property); } }

            /// <summary>
            /// 声明定义 txtNode_Elevation_display 属性。
            /// </summary>
            public static readonly CxvPropertyDeclaration txtNode_Elevation_display_Property = CxvPropertyDeclaration.Register("txtNode_Elevation_display",
                typeof(grdProfile_GridData_ItemTemplate),
                new CxvVariableProperty
                {
                    DataPath = "@fouroutp.@y",
                }
            );

            /// <summary>
            /// Used for Property Binding
            /// </summary>
            public object txtNodeY_display { get { return this.GetValue(txtNodeY_display_Property); } }

            /// <summary>
            /// 声明定义 txtNodeY_display 属性。
            /// </summary>
            public static readonly CxvPropertyDeclaration txtNodeY_display_Property = CxvPropertyDeclaration.Register("txtNodeY_display",
                typeof(grdProfile_GridData_ItemTemplate),
                new CxvVariableProperty
                {
                    DataPath = "@threeoutp.@y",
                }
            );

            /// <summary>
            /// Used for Property Binding
            /// </summary>
            public object txtNodeX_display { get { return this.GetValue(txtNodeX_display_Property); } }

            /// <summary>
            /// 声明定义 txtNodeX_display 属性。
            /// </summary>
            public static readonly CxvPropertyDeclaration txtNodeX_display_Property = CxvPropertyDeclaration.Register("txtNodeX_display",
                typeof(grdProfile_GridData_ItemTemplate),
                new CxvVariableProperty
                {
                    DataPath = "@twooutp.@y",
                }
            );

            /// <summary>
            /// Used for Property Binding
            /// </summary>
            public object txtPipeline_Length_display { get { return this.GetValue(txtPipeline_Length_display_Property); } }

            /// <summary>
            /// 声明定义 txtPipeline_Length_display 属性。
            /// </summary>
            public static readonly CxvPropertyDeclaration txtPipeline_Length_display_Property = CxvPropertyDeclaration.Register("txtPipeline_Length_display",
                typeof(grdProfile_GridData_ItemTemplate),
                new CxvVariableProperty
                {
                    DataPath = "@oneoutp.@y",
                }
            );

            /// <summary>
            /// Used for Property Binding
            /// </summary>
            public object txtNodenmae_display { get { return this.GetValue(txtNodenmae_display_Property); } }

            /// <summary>
            /// 声明定义 txtNodenmae_display 属性。
            /// </summary>
            public static readonly CxvPropertyDeclaration txtNodenmae_display_Property = CxvPropertyDeclaration.Register("txtNodenmae_display",
                typeof(grdProfile_GridData_ItemTemplate),
                new CxvVariableProperty
                {
                    DataPath = "@main.Output.NODENAME.@y",
                }
            );
        }

        /// <summary>
        /// 类 grdProfile_GridData_ItemTemplate2 表示控件 Profil_glr 中的一项
        /// </summary>
        public class grdProfile_GridData_ItemTemplate2 : MMViewModel
        {
            /// <summary>
            /// Used for Property Binding
            /// </summary>
            public object DenDuty_display { get { return this.GetValue(DenDuty_display_Property); } }

            /// <summary>
            /// 声明定义 DenDuty_display 属性。
            /// </summary>
            public static readonly CxvPropertyDeclaration DenDuty_display_Property = CxvPropertyDeclaration.Register("DenDuty_display",
                typeof(grdProfile_GridData_ItemTemplate2),
                new CxvVariableProperty
                {
                    DataPath = "@denduty.@y",
                }
            );

            /// <summary>
            /// Used for Property Binding
            /// </summary>
            public object DensCharvisc_display { get { return this.GetValue(DensCharvisc_display_Property); } }

            /// <summary>
            /// 声明定义 DensCharvisc_display 属性。
            /// </summary>
            public static readonly CxvPropertyDeclaration DensCharvisc_display_Property = CxvPropertyDeclaration.Register("DensCharvisc_display",
                typeof(grdProfile_GridData_ItemTemplate2),
                new CxvVariableProperty
                {
                    DataPath = "@denscharvisc.@y",
                }
            );

            /// <summary>
            /// Used for Property Binding
            /// </summary>
            public object DensSlugv_display { get { return this.GetValue(DensSlugv_display_Property); } }

            /// <summary>
            /// 声明定义 DensSlugv_display 属性。
            /// </summary>
            public static readonly CxvPropertyDeclaration DensSlugv_display_Property = CxvPropertyDeclaration.Register("DensSlugv_display",
                typeof(grdProfile_GridData_ItemTemplate2),
                new CxvVariableProperty
                {
                    DataPath = "@densslugv.@y",
                }
            );

            /// <summary>
            /// Used for Property Binding
            /// </summary>
            public object DensSluglen_display { get { return this.GetValue(DensSluglen_display_Property); } }

            /// <summary>
            /// 声明定义 DensSluglen_display 属性。
            /// </summary>
            public static readonly CxvPropertyDeclaration DensSluglen_display_Property = CxvPropertyDeclaration.Register("DensSluglen_display",
                typeof(grdProfile_GridData_ItemTemplate2),
                new CxvVariableProperty
                {
                    DataPath = "@denssluglen.@y",
                }
            );

            /// <summary>
            /// Used for Property Binding
            /// </summary>
            public object DensStream_Pres_display { get { return this.GetValue(DensStream_Pres_display_Property); } }

            /// <summary>
            /// 声明定义 DensStream_Pres_display 属性。
            /// </summary>
            public static readonly CxvPropertyDeclaration DensStream_Pres_display_Property = CxvPropertyDeclaration.Register("DensStream_Pres_display",
                typeof(grdProfile_GridData_ItemTemplate2),
                new CxvVariableProperty
                {
                    DataPath = "@denspres.@y",
                }
            );

            /// <summary>
            /// Used for Property Binding
            /// </summary>
            public object DensCum_PD_Total_display { get { return this.GetValue(DensCum_PD_Total_display_Property); } }

            /// <summary>
            /// 声明定义 DensCum_PD_Total_display 属性。
            /// </summary>
            public static readonly CxvPropertyDeclaration DensCum_PD_Total_display_Property = CxvPropertyDeclaration.Register("DensCum_PD_Total_display",
                typeof(grdProfile_GridData_ItemTemplate2),
                new CxvVariableProperty
                {
                    DataPath = "@denscumdpt.@y",
                }
            );

            /// <summary>
            /// Used for Property Binding
            /// </summary>
            public object DensCum_PD_Elev_display { get { return this.GetValue(DensCum_PD_Elev_display_Property); } }

            /// <summary>
            /// 声明定义 DensCum_PD_Elev_display 属性。
            /// </summary>
            public static readonly CxvPropertyDeclaration DensCum_PD_Elev_display_Property = CxvPropertyDeclaration.Register("DensCum_PD_Elev_display",
                typeof(grdProfile_GridData_ItemTemplate2),
                new CxvVariableProperty
                {
                    DataPath = "@denscumdpv.@y",
                }
            );

            /// <summary>
            /// Used for Property Binding
            /// </summary>
            public object DensCum_PD_Fric_display { get { return this.GetValue(DensCum_PD_Fric_display_Property); } }

            /// <summary>
            /// 声明定义 DensCum_PD_Fric_display 属性。
            /// </summary>
            public static readonly CxvPropertyDeclaration DensCum_PD_Fric_display_Property = CxvPropertyDeclaration.Register("DensCum_PD_Fric_display",
                typeof(grdProfile_GridData_ItemTemplate2),
                new CxvVariableProperty
                {
                    DataPath = "@denscumdph.@y",
                }
            );

            /// <summary>
            /// Used for Property Binding
            /// </summary>
            public object DensPD_Total_display { get { return this.GetValue(DensPD_Total_display_Property); } }

            /// <summary>
            /// 声明定义 DensPD_Total_display 属性。
            /// </summary>
            public static readonly CxvPropertyDeclaration DensPD_Total_display_Property = CxvPropertyDeclaration.Register("DensPD_Total_display",
                typeof(grdProfile_GridData_ItemTemplate2),
                new CxvVariableProperty
                {
                    DataPath = "@densdpt.@y",
                }
            );

            /// <summary>
            /// Used for Property Binding
            /// </summary>
            public object DensPD_Elev_display { get { return this.GetValue(DensPD_Elev_display_Property); } }

            /// <summary>
            /// 声明定义 DensPD_Elev_display 属性。
            /// </summary>
            public static readonly CxvPropertyDeclaration DensPD_Elev_display_Property = CxvPropertyDeclaration.Register("DensPD_Elev_display",
                typeof(grdProfile_GridData_ItemTemplate2),
                new CxvVariableProperty
                {
                    DataPath = "@densdpv.@y",
                }
            );

            /// <summary>
            /// Used for Property Binding
            /// </summary>
            public object DensPD_Fric_display { get { return this.GetValue(DensPD_Fric_display_Property); } }

            /// <summary>
            /// 声明定义 DensPD_Fric_display 属性。
            /// </summary>
            public static readonly CxvPropertyDeclaration DensPD_Fric_display_Property = CxvPropertyDeclaration.Register("DensPD_Fric_display",
                typeof(grdProfile_GridData_ItemTemplate2),
                new CxvVariableProperty
                {
                    DataPath = "@densdph.@y",
                }
            );

            /// <summary>
            /// Used for Property Binding
            /// </summary>
            public object DensNode_Elevation_display { get { return this.GetValue(DensNode_Elevation_display_Property); } }

            /// <summary>
            /// 声明定义 DensNode_Elevation_display 属性。
            /// </summary>
            public static readonly CxvPropertyDeclaration DensNode_Elevation_display_Property = CxvPropertyDeclaration.Register("DensNode_Elevation_display",
                typeof(grdProfile_GridData_ItemTemplate2),
                new CxvVariableProperty
                {
                    DataPath = "@densz.@y",
                }
            );

            /// <summary>
            /// Used for Property Binding
            /// </summary>
            public object DensNodeY_display { get { return this.GetValue(DensNodeY_display_Property); } }

            /// <summary>
            /// 声明定义 DensNodeY_display 属性。
            /// </summary>
            public static readonly CxvPropertyDeclaration DensNodeY_display_Property = CxvPropertyDeclaration.Register("DensNodeY_display",
                typeof(grdProfile_GridData_ItemTemplate2),
                new CxvVariableProperty
                {
                    DataPath = "@densy.@y",
                }
            );

            /// <summary>
            /// Used for Property Binding
            /// </summary>
            public object DensNodeX_display { get { return this.GetValue(DensNodeX_display_Property); } }

            /// <summary>
            /// 声明定义 DensNodeX_display 属性。
            /// </summary>
            public static readonly CxvPropertyDeclaration DensNodeX_display_Property = CxvPropertyDeclaration.Register("DensNodeX_display",
                typeof(grdProfile_GridData_ItemTemplate2),
                new CxvVariableProperty
                {
                    DataPath = "@densx.@y",
                }
            );

            /// <summary>
            /// Used for Property Binding
            /// </summary>
            public object DensPipeline_Length_display { get { return this.GetValue(DensPipeline_Length_display_Property); } }

            /// <summary>
            /// 声明定义 DensPipeline_Length_display 属性。
            /// </summary>
            public static readonly CxvPropertyDeclaration DensPipeline_Length_display_Property = CxvPropertyDeclaration.Register("DensPipeline_Length_display",
                typeof(grdProfile_GridData_ItemTemplate2),
                new CxvVariableProperty
                {
                    DataPath = "@desnscumlength.@y",
                }
            );

            /// <summary>
            /// Used for Property Binding
            /// </summary>
            public object DensNodenmae_display { get { return this.GetValue(DensNodenmae_display_Property); } }

            /// <summary>
            /// 声明定义 DensNodenmae_display 属性。
            /// </summary>
            public static readonly CxvPropertyDeclaration DensNodenmae_display_Property = CxvPropertyDeclaration.Register("DensNodenmae_display",
                typeof(grdProfile_GridData_ItemTemplate2),
                new CxvVariableProperty
                {
                    DataPath = "@main.Output.DENS_NODE.@y",
                }
            );
        }

        /// <summary>
        /// 类 grdProfile_GridData_ItemTemplate3 表示控件 Profil_glr 中的一项
        /// </summary>
        public class grdProfile_GridData_ItemTemplate3 : MMViewModel
        {
            /// <summary>
            /// Used for Property Binding
            /// </summary>
            public object DilDuty_display { get { return this.GetValue(DilDuty_display_Property); } }

            /// <summary>
            /// 声明定义 DilDuty_display 属性。
            /// </summary>
            public static readonly CxvPropertyDeclaration DilDuty_display_Property = CxvPropertyDeclaration.Register("DilDuty_display",
                typeof(grdProfile_GridData_ItemTemplate3),
                new CxvVariableProperty
                {
                    DataPath = "@dilduty.@y",
                }
            );

            /// <summary>
            /// Used for Property Binding
            /// </summary>
            public object DilVapden_display { get { return this.GetValue(DilVapden_display_Property); } }

            /// <summary>
            /// 声明定义 DilVapden_display 属性。
            /// </summary>
            public static readonly CxvPropertyDeclaration DilVapden_display_Property = CxvPropertyDeclaration.Register("DilVapden_display",
                typeof(grdProfile_GridData_ItemTemplate3),
                new CxvVariableProperty
                {
                    DataPath = "@dilvapden.@y",
                }
            );

            /// <summary>
            /// Used for Property Binding
            /// </summary>
            public object DilAppvel_display { get { return this.GetValue(DilAppvel_display_Property); } }

            /// <summary>
            /// 声明定义 DilAppvel_display 属性。
            /// </summary>
            public static readonly CxvPropertyDeclaration DilAppvel_display_Property = CxvPropertyDeclaration.Register("DilAppvel_display",
                typeof(grdProfile_GridData_ItemTemplate3),
                new CxvVariableProperty
                {
                    DataPath = "@dilappv.@y",
                }
            );

            /// <summary>
            /// Used for Property Binding
            /// </summary>
            public object DilSaltvel_display { get { return this.GetValue(DilSaltvel_display_Property); } }

            /// <summary>
            /// 声明定义 DilSaltvel_display 属性。
            /// </summary>
            public static readonly CxvPropertyDeclaration DilSaltvel_display_Property = CxvPropertyDeclaration.Register("DilSaltvel_display",
                typeof(grdProfile_GridData_ItemTemplate3),
                new CxvVariableProperty
                {
                    DataPath = "@dilsaltv.@y",
                }
            );

            /// <summary>
            /// Used for Property Binding
            /// </summary>
            public object DilSolidsvel_display { get { return this.GetValue(DilSolidsvel_display_Property); } }

            /// <summary>
            /// 声明定义 DilSolidsvel_display 属性。
            /// </summary>
            public static readonly CxvPropertyDeclaration DilSolidsvel_display_Property = CxvPropertyDeclaration.Register("DilSolidsvel_display",
                typeof(grdProfile_GridData_ItemTemplate3),
                new CxvVariableProperty
                {
                    DataPath = "@dilsolidsv.@y",
                }
            );

            /// <summary>
            /// Used for Property Binding
            /// </summary>
            public object DilVaporvel_display { get { return this.GetValue(DilVaporvel_display_Property); } }

            /// <summary>
            /// 声明定义 DilVaporvel_display 属性。
            /// </summary>
            public static readonly CxvPropertyDeclaration DilVaporvel_display_Property = CxvPropertyDeclaration.Register("DilVaporvel_display",
                typeof(grdProfile_GridData_ItemTemplate3),
                new CxvVariableProperty
                {
                    DataPath = "@dilvapv.@y",
                }
            );

            /// <summary>
            /// Used for Property Binding
            /// </summary>
            public object DilStrmPres_display { get { return this.GetValue(DilStrmPres_display_Property); } }

            /// <summary>
            /// 声明定义 DilStrmPres_display 属性。
            /// </summary>
            public static readonly CxvPropertyDeclaration DilStrmPres_display_Property = CxvPropertyDeclaration.Register("DilStrmPres_display",
                typeof(grdProfile_GridData_ItemTemplate3),
                new CxvVariableProperty
                {
                    DataPath = "@dilpres.@y",
                }
            );

            /// <summary>
            /// Used for Property Binding
            /// </summary>
            public object DilCum_PD_Total_display { get { return this.GetValue(DilCum_PD_Total_display_Property); } }

            /// <summary>
            /// 声明定义 DilCum_PD_Total_display 属性。
            /// </summary>
            public static readonly CxvPropertyDeclaration DilCum_PD_Total_display_Property = CxvPropertyDeclaration.Register("DilCum_PD_Total_display",
                typeof(grdProfile_GridData_ItemTemplate3),
                new CxvVariableProperty
                {
                    DataPath = "@dilcumdpt.@y",
                }
            );

            /// <summary>
            /// Used for Property Binding
            /// </summary>
            public object DilPD_Total_display { get { return this.GetValue(DilPD_Total_display_Property); } }

            /// <summary>
            /// 声明定义 DilPD_Total_display 属性。
            /// </summary>
            public static readonly CxvPropertyDeclaration DilPD_Total_display_Property = CxvPropertyDeclaration.Register("DilPD_Total_display",
                typeof(grdProfile_GridData_ItemTemplate3),
                new CxvVariableProperty
                {
                    DataPath = "@dildpt.@y",
                }
            );

            /// <summary>
            /// Used for Property Binding
            /// </summary>
            public object DilNode_Elevation_display { get { return this.GetValue(DilNode_Elevation_display_Property); } }

            /// <summary>
            /// 声明定义 DilNode_Elevation_display 属性。
            /// </summary>
            public static readonly CxvPropertyDeclaration DilNode_Elevation_display_Property = CxvPropertyDeclaration.Register("DilNode_Elevation_display",
                typeof(grdProfile_GridData_ItemTemplate3),
                new CxvVariableProperty
                {
                    DataPath = "@dilz.@y",
                }
            );

            /// <summary>
            /// Used for Property Binding
            /// </summary>
            public object DilNodeY_display { get { return this.GetValue(DilNodeY_display_Property); } }

            /// <summary>
            /// 声明定义 DilNodeY_display 属性。
            /// </summary>
            public static readonly CxvPropertyDeclaration DilNodeY_display_Property = CxvPropertyDeclaration.Register("DilNodeY_display",
                typeof(grdProfile_GridData_ItemTemplate3),
                new CxvVariableProperty
                {
                    DataPath = "@dily.@y",
                }
            );

            /// <summary>
            /// Used for Property Binding
            /// </summary>
            public object DilNodeX_display { get { return this.GetValue(DilNodeX_display_Property); } }

            /// <summary>
            /// 声明定义 DilNodeX_display 属性。
            /// </summary>
            public static readonly CxvPropertyDeclaration DilNodeX_display_Property = CxvPropertyDeclaration.Register("DilNodeX_display",
                typeof(grdProfile_GridData_ItemTemplate3),
                new CxvVariableProperty
                {
                    DataPath = "@dilx.@y",
                }
            );

            /// <summary>
            /// Used for Property Binding
            /// </summary>
            public object DilPipeline_Length_display { get { return this.GetValue(DilPipeline_Length_display_Property); } }

            /// <summary>
            /// 声明定义 DilPipeline_Length_display 属性。
            /// </summary>
            public static readonly CxvPropertyDeclaration DilPipeline_Length_display_Property = CxvPropertyDeclaration.Register("DilPipeline_Length_display",
                typeof(grdProfile_GridData_ItemTemplate3),
                new CxvVariableProperty
                {
                    DataPath = "@dilcumlength.@y",
                }
            );

            /// <summary>
            /// Used for Property Binding
            /// </summary>
            public object DilNodenmae_display { get { return this.GetValue(DilNodenmae_display_Property); } }

            /// <summary>
            /// 声明定义 DilNodenmae_display 属性。
            /// </summary>
            public static readonly CxvPropertyDeclaration DilNodenmae_display_Property = CxvPropertyDeclaration.Register("DilNodenmae_display",
                typeof(grdProfile_GridData_ItemTemplate3),
                new CxvVariableProperty
                {
                    DataPath = "@main.Output.DIL_NODE.@y",
                }
            );
        }
    }
}
