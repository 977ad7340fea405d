/*
 * Tab-page view model exposing six read-only properties, each returning through GetValue the value
 * held by its CxvPropertyDeclaration. Every declaration binds a fixed @main.Input path with no
 * @mode segment: FAILFACTOR, MINHOMSTEP, STEPFACTOR, INIHOMSTEP, DIAGLEVEL and MAXHOMSTEP. Unlike
 * the basic NSL view model, it declares no command, so nothing in this class writes or resets
 * these values.
 */
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.Convergence.EO_Conv_Options
{
    public class MMEOConv_SimIni_HomOpt_ViewModel : MMTabPageViewModel
    {
        #region Property

        public static readonly CxvPropertyDeclaration MMLBUText4_var1_Property = CxvPropertyDeclaration.Register(
            "MMLBUText4_var1", typeof(MMEOConv_SimIni_HomOpt_ViewModel),
            new CxvVariableProperty
            {
                DataPath = "@main.Input.FAILFACTOR",
            });

        public object MMLBUText4_var1
        {
            get { return GetValue(MMLBUText4_var1_Property); }
        }

        public static readonly CxvPropertyDeclaration MMLBUText3_var1_Property = CxvPropertyDeclaration.Register(
            "MMLBUText3_var1", typeof(MMEOConv_SimIni_HomOpt_ViewModel),
            new CxvVariableProperty
            {
                DataPath = "@main.Input.MINHOMSTEP",
            });

        public object MMLBUText3_var1
        {
            get { return GetValue(MMLBUText3_var1_Property); }
        }
        public static readonly CxvPropertyDeclaration MMLBUText2_var1_Property = CxvPropertyDeclaration.Register(
            "MMLBUText2_var1", typeof(MMEOConv_SimIni_HomOpt_ViewModel),
            new CxvVariableProperty
            {
                DataPath = "@main.Input.STEPFACTOR",
            });

        public object MMLBUText2_var1
        {
            get { return GetValue(MMLBUText2_var1_Property); }
        }

        public static readonly CxvPropertyDeclaration MMLBUText1_var1_Property = CxvPropertyDeclaration.Register(
            "MMLBUText1_var1", typeof(MMEOConv_SimIni_HomOpt_ViewModel),
            new CxvVariableProperty
            {
                DataPath = "@main.Input.INIHOMSTEP",
            });

        public object MMLBUText1_var1
        {
            get { return GetValue(MMLBUText1_var1_Property); }
        }

        /// <summary>
        /// This spin box is bound to DIAGLEVEL, not to a step or factor value like the entries
        /// around it.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMSpinBox3_var1_Property = CxvPropertyDeclaration.Register(
            "MMSpinBox3_var1", typeof(MMEOConv_SimIni_HomOpt_ViewModel),
            new CxvVariableProperty
            {
                DataPath = "@main.Input.DIAGLEVEL",
            });

        public object MMSpinBox3_var1
        {
            get { return GetValue(MMSpinBox3_var1_Property); }
        }

        /// <summary>
        /// Named lbtuStep_var1, unlike the MMLBUText and MMSpinBox entries around it. It carries
        /// MAXHOMSTEP, alongside the INIHOMSTEP and MINHOMSTEP values declared above.
        /// </summary>
        public static readonly CxvPropertyDeclaration lbtuStep_var1_Property = CxvPropertyDeclaration.Register(
            "lbtuStep_var1", typeof(MMEOConv_SimIni_HomOpt_ViewModel),
            new CxvVariableProperty
            {
                DataPath = "@main.Input.MAXHOMSTEP",
            });

        public object lbtuStep_var1
        {
            get { return GetValue(lbtuStep_var1_Property); }
        }
        #endregion
    }
}
