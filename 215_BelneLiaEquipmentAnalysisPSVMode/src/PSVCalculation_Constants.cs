/*
 * Adds fixed numeric constants, network and solver fields, a property-name set, and static helpers
 * that read values from an IPPPFluid. GetSelectedCpCv returns one of the fluid's two
 * heat-capacity-ratio estimates, and the three array helpers copy per-component values into new
 * arrays sized by the fluid's component count.
 */
using System.Collections.Generic;


using PSVSizingEngine;


using BelneLia.Hydraulics.Framework;
using BelneLia.Hydraulics.PropertyUtilities;
using BelneLia.Hydraulics.SSNetworkSolver;
using BelneLia.EquipmentAnalysis.Infrastructure;

namespace BelneLia.EquipmentAnalysis.PSVModelLibrary
{
    public partial class PSVCalculation
    {

        private const int FI_S_REFRESH = -2147176445;
        private const int HYDR_SS_CHOKE_CHECK = 8;
        private const int HYDR_SS_STATUS_INDEX = 5;
        private const double ASME_DEFAULT_KR = 2.4;
        private const double FEMPTY = -32767d;
        private const int RANDOM_NUMBER = 813884747;

        private Network m_Network;
        private SSNetworkSolver m_Solver;
        /// <summary>
        /// Holds the six names in _WALLSCProps plus OutExitVelLimit and OutAvgVel.
        /// </summary>
        private HashSet<string> _WAVLSCProps = new HashSet<string>() { PSVScenarioModel.s_ConvBackPress, PSVScenarioModel.s_BuiltupBackPress, PSVScenarioModel.s_TotBackPress,
            PSVScenarioModel.s_InPDrop, PSVScenarioModel.s_InMaxPDropLimit, PSVScenarioModel.s_OutPDrop, PSVScenarioModel.s_OutExitVelLimit, PSVScenarioModel.s_OutAvgVel};

        #region CvCalc

        /// <summary>
        /// Any selection other than Ideal or SemiIdeal falls through the switch and returns NaN
        /// rather than throwing.
        /// </summary>
        public static double GetSelectedCpCv(IPPPFluid fluid, CpCvSelectionEnum selection)
        {
            double cpcv = double.NaN;
            switch (selection)
            {
                case CpCvSelectionEnum.Ideal:
                    cpcv = fluid.Cp_Cv_Ideal();
                    break;
                case CpCvSelectionEnum.SemiIdeal:
                    cpcv = fluid.Cp_Cv_SemiIdeal();
                    break;
            }
            return cpcv;
        }

        /// <summary>
        /// Each array helper reads NumberOfComponents once and indexes 0 to count−1, so a fluid
        /// with no components yields an empty array; this one reads get_StoredComposition, while
        /// GetFluidComposition reads get_Composition.
        /// </summary>
        public static double[] GetStoredComposition(IPPPFluid fluid)
        {
            int com_count = fluid.NumberOfComponents();
            double[] ret = new double[com_count];
            for (int i = 0; i < com_count; i++)
            {
                ret[i] = fluid.get_StoredComposition(i);
            }
            return ret;
        }

        public static double[] GetFluidComposition(IPPPFluid fluid)
        {
            int com_count = fluid.NumberOfComponents();
            double[] ret = new double[com_count];
            for (int i = 0; i < com_count; i++)
            {
                ret[i] = fluid.get_Composition(i);
            }
            return ret;
        }

        public static string[] GetFluidComponents(IPPPFluid fluid)
        {
            int com_count = fluid.NumberOfComponents();
            string[] comps = new string[com_count];
            for (int i = 0; i < com_count; i++)
            {
                comps[i] = fluid.get_ComponentName(i);
            }
            return comps;
        }

        #endregion
    }
}
