/*
 * Exposes eight read-only values to the radiant input tab. Each value has a static
 * CxvPropertyDeclaration, registered against this view model type with a CxvVariableProperty whose
 * DataPath names one field under @main.Input. Each instance property only calls GetValue with its
 * declaration, so whatever the base class resolves for that declaration is returned unchanged. The
 * class keeps no instance state of its own and defines no setters.
 */
using System.Xml.Serialization;
using Belnelia.ExchangerDesign.Infrastructure;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.Blocks.Flash_HX.HXFlux
{
    public class MMHXFlux_Input_Radiant_ViewModel : MMTabPageViewModel
    {
        /// <summary>
        /// Returns object rather than a typed value, so any conversion or formatting is left to the
        /// binding or control that reads it.
        /// </summary>
        public object lbtuTBWOffset_TBW_OFF
        {
            get { return GetValue(lbtuTBWOffset_TBW_OFF_Property); }
        }

        /// <summary>
        /// The registered name repeats the property name exactly. The declaration sits below its
        /// getter, but as a static initializer it is set before any instance can call GetValue.
        /// </summary>
        public static readonly CxvPropertyDeclaration lbtuTBWOffset_TBW_OFF_Property =
            CxvPropertyDeclaration.Register(
                "lbtuTBWOffset_TBW_OFF",         //name
                typeof(MMHXFlux_Input_Radiant_ViewModel),
                new CxvVariableProperty
                {
                    DataPath = "@main.Input.TBW_OFF",
                });

        public object lbtuDTOffset_W_DT_OFF
        {
            get { return GetValue(lbtuDTOffset_W_DT_OFF_Property); }
        }

        /// <summary>
        /// This path ends in W_DT_OFF while the property name inserts DTOffset, so the DataPath
        /// string, not the name, spells out the input field.
        /// </summary>
        public static readonly CxvPropertyDeclaration lbtuDTOffset_W_DT_OFF_Property =
            CxvPropertyDeclaration.Register(
                "lbtuDTOffset_W_DT_OFF",         //name
                typeof(MMHXFlux_Input_Radiant_ViewModel),
                new CxvVariableProperty
                {
                    DataPath = "@main.Input.W_DT_OFF",
                });

        /// <summary>
        /// The registered name ends in lowercase w2 while the DataPath reads W2, so the two strings
        /// are not derived from each other.
        /// </summary>
        public object lbtuW2_w2
        {
            get { return GetValue(lbtuW2_w2_Property); }
        }

        public static readonly CxvPropertyDeclaration lbtuW2_w2_Property =
            CxvPropertyDeclaration.Register(
                "lbtuW2_w2",         //name
                typeof(MMHXFlux_Input_Radiant_ViewModel),
                new CxvVariableProperty
                {
                    DataPath = "@main.Input.W2",
                });

        public object lbtuW1_W1
        {
            get { return GetValue(lbtuW1_W1_Property); }
        }

        public static readonly CxvPropertyDeclaration lbtuW1_W1_Property =
            CxvPropertyDeclaration.Register(
                "lbtuW1_W1",         //name
                typeof(MMHXFlux_Input_Radiant_ViewModel),
                new CxvVariableProperty
                {
                    DataPath = "@main.Input.W1",
                });

        public object lbtuTSurfCorr_T_SURF_FAC
        {
            get { return GetValue(lbtuTSurfCorr_T_SURF_FAC_Property); }
        }

        /// <summary>
        /// The name's TSurfCorr part and the path's T_SURF_FAC differ in wording; only the DataPath
        /// string names the input field.
        /// </summary>
        public static readonly CxvPropertyDeclaration lbtuTSurfCorr_T_SURF_FAC_Property =
            CxvPropertyDeclaration.Register(
                "lbtuTSurfCorr_T_SURF_FAC",         //name
                typeof(MMHXFlux_Input_Radiant_ViewModel),
                new CxvVariableProperty
                {
                    DataPath = "@main.Input.T_SURF_FAC",
                });

        public object lbtuTFFCorrFac_T_FF_FAC
        {
            get { return GetValue(lbtuTFFCorrFac_T_FF_FAC_Property); }
        }

        /// <summary>
        /// Registered against this view model type like the others, so GetValue on any instance
        /// finds it by this declaration object.
        /// </summary>
        public static readonly CxvPropertyDeclaration lbtuTFFCorrFac_T_FF_FAC_Property =
            CxvPropertyDeclaration.Register(
                "lbtuTFFCorrFac_T_FF_FAC",         //name
                typeof(MMHXFlux_Input_Radiant_ViewModel),
                new CxvVariableProperty
                {
                    DataPath = "@main.Input.T_FF_FAC",
                });

        public object lbtuCPEff_C_PL_EFF
        {
            get { return GetValue(lbtuCPEff_C_PL_EFF_Property); }
        }

        public static readonly CxvPropertyDeclaration lbtuCPEff_C_PL_EFF_Property =
            CxvPropertyDeclaration.Register(
                "lbtuCPEff_C_PL_EFF",         //name
                typeof(MMHXFlux_Input_Radiant_ViewModel),
                new CxvVariableProperty
                {
                    DataPath = "@main.Input.C_PL_EFF",
                });

        public object lbtuRadExFac_RAD_EX_FAC
        {
            get { return GetValue(lbtuRadExFac_RAD_EX_FAC_Property); }
        }

        /// <summary>
        /// Last of the eight declarations; like each one before it, it carries only a DataPath and
        /// sets no other CxvVariableProperty member.
        /// </summary>
        public static readonly CxvPropertyDeclaration lbtuRadExFac_RAD_EX_FAC_Property =
            CxvPropertyDeclaration.Register(
                "lbtuRadExFac_RAD_EX_FAC",         //name
                typeof(MMHXFlux_Input_Radiant_ViewModel),
                new CxvVariableProperty
                {
                    DataPath = "@main.Input.RAD_EX_FAC",
                });
    }
    }
