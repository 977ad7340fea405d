namespace BelneLia.LanroVex.MMForms.PlotForms.DataHelper
{
    using System;
    using BelneLia.LanroVex;

    /// <summary>
    /// Data for the plot screen.
    /// </summary>
    public class ResultData
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="ResultData"/> class.
        /// </summary>
        public ResultData()
        {
            // The flag array has 41 entries, indexes 0 to 40, so the loop bound is inclusive;
            // every flag starts out shown.
            for (int iRow = 0; iRow <= 40; iRow++)
            {
                this.m_bDisplay[iRow] = true;
            }

            // Flags 29 and 30 are the only ones hidden by default; every other index starts as
            // true.
            this.m_bDisplay[29] = false;
            this.m_bDisplay[30] = false;
        }

        /// <summary>
        /// Display flags.
        /// </summary>
        private bool[] m_bDisplay = new bool[41];

        /// <summary>
        /// Gets or sets vPureMole for the desspec results file.
        /// </summary>
        public double[] m_vPureMole;

        /// <summary>
        /// Gets or sets PropModel for the desspec results file.
        /// </summary>
        public string m_szPropModel { get; set; }

        /// <summary>
        /// Gets or sets Phase for the desspec results file.
        /// </summary>
        public long m_nPhase { get; set; }

        /// <summary>
        /// Gets or sets dbPressure for the desspec results file.
        /// </summary>
        public double m_dbPressure { get; set; }

        /// <summary>
        /// Gets or sets PressureUnits for the desspec results file.
        /// </summary>
        public string m_sPressureUnits { get; set; }

        /// <summary>
        /// Gets or sets dbFlow for the desspec results file.
        /// </summary>
        public double m_dbFlow { get; set; }

        /// <summary>
        /// Gets or sets vXFeed for the desspec results file.
        /// </summary>
        public double[] m_vXFeed { get; set; }

        /// <summary>
        /// Gets or sets Basis for the desspec results file.
        /// </summary>
        public long m_nBasis { get; set; }

        /// <summary>
        /// Gets or sets Decanter for the desspec results file.
        /// </summary>
        public Configuration m_Decanter { get; set; }

        /// <summary>
        /// Gets or sets dbFeedQuality for the desspec results file.
        /// </summary>
        public double m_dbFeedQuality { get; set; }

        /// <summary>
        /// Gets or sets Distillate Composition for the desspec results file.
        /// </summary>
        public double[] m_DistilComp { get; set; }

        /// <summary>
        /// Gets or sets Bottom Composition for the desspec results file.
        /// </summary>
        public double[] m_BotComp { get; set; }

        /// <summary>
        /// Gets or sets DistFlow for the desspec results file.
        /// </summary>
        public double m_dbDFlow { get; set; }

        /// <summary>
        /// Gets or sets BotFlow for the desspec results file.
        /// </summary>
        public double m_dbBFlow { get; set; }

        /// <summary>
        /// Gets or sets listing of components in the simulation.
        /// </summary>
        public string[] m_szComp { get; set; }

        /// <summary>
        /// Gets or sets the moles.
        /// </summary>
        public object m_vMole { get; set; }

        /// <summary>
        /// Gets or sets the feed temp.
        /// </summary>
        public double m_dbFeedTemp { get; set; }

        /// <summary>
        /// Gets or sets special basis.
        /// </summary>
        public long m_nBasisComp { get; set; }

        /// <summary>
        /// Gets or sets for vBasisComp.
        /// </summary>
        public object m_vBasisComp { get; set; }

        /// <summary>
        /// Gets or sets DistRecovery for the desspec results file.
        /// </summary>
        public double[] m_DistRecovery { get; set; }

        /// <summary>
        /// Gets or sets Bottom Recovery for the desspec results file.
        /// </summary>
        public double[] m_BotRecovery { get; set; }

        /// <summary>
        /// Gets or sets vDistStream for the desspec results file.
        /// </summary>
        public object m_vDistStream { get; set; }

        /// <summary>
        /// Gets or sets vBottomsStream for the desspec results file.
        /// </summary>
        public object m_vbotStream { get; set; }

        /// <summary>
        /// Gets or sets vDecanterTieLine for the desspec results file.
        /// </summary>
        public double[,] m_vDecanterTieLine { get; set; }

        /// <summary>
        /// Gets or sets vDecEquilibrium for the desspec results file.
        /// </summary>
        public double[] m_vDecEquilibrium { get; set; }

        /// <summary>
        /// Gets or sets dbPhiProduct for the desspec results file.
        /// </summary>
        public double m_dbPhiProduct { get; set; }

        /// <summary>
        /// Gets or sets DistTemp for the desspec results file.
        /// </summary>
        public double m_dbDistTemp { get; set; }

        /// <summary>
        /// Gets or sets BotTemp for the desspec results file.
        /// </summary>
        public double m_dbBotTemp { get; set; }

        /// <summary>
        /// Gets or sets MaxStages for the desspec results file.
        /// </summary>
        public long m_nMaxStages { get; set; }

        /// <summary>
        /// Gets or sets StopCriteria for the desspec results file.
        /// </summary>
        public asStopCriteria m_nStopCriteria { get; set; }

        /// <summary>
        /// Gets or sets vDecSpec for the desspec results file.
        /// </summary>
        public int[] m_vDecSpec { get; set; }

        /// <summary>
        /// Gets or sets dbDecanterVal for the desspec results file.
        /// </summary>
        public double m_dbDecanterVal { get; set; }

        /// <summary>
        /// Gets or sets RefluxReboiler for the desspec results file.
        /// </summary>
        public asRefReb m_RefluxReboiler { get; set; }

        /// <summary>
        /// Gets or sets InpRefluxRatio for the desspec results file.
        /// </summary>
        public double m_InpRefluxRatio { get; set; }

        /// <summary>
        /// Gets or sets InpReboilerRatio for the desspec results file.
        /// </summary>
        public double m_InpReboilerRatio { get; set; }

        /// <summary>
        /// Gets or sets dbPhiReflux for the desspec results file.
        /// </summary>
        public double m_dbPhiReflux { get; set; }

        /// <summary>
        /// Gets or sets vX_Reflux for the desspec results file.
        /// </summary>
        public double[] m_vX_Reflux { get; set; }

        /// <summary>
        /// Gets or sets vY_top for the desspec results file.
        /// </summary>
        public double[] m_vY_top { get; set; }

        /// <summary>
        /// Gets or sets Feasible for the desspec results file.
        /// </summary>
        public int m_nfeasible { get; set; }

        /// <summary>
        /// Gets or sets Stages_Total for the desspec results file.
        /// </summary>
        public double m_dbStages_Total { get; set; }

        /// <summary>
        /// Gets or sets Stages_Feed for the desspec results file.
        /// </summary>
        public double m_dbStages_Feed { get; set; }

        /// <summary>
        /// Gets or sets n_rect for the desspec results file.
        /// </summary>
        public int m_nn_rect { get; set; }

        /// <summary>
        /// Gets or sets vx_rect for the desspec results file.
        /// </summary>
        public object m_vx_rect { get; set; }

        /// <summary>
        /// Gets or sets n_strip for the desspec results file.
        /// </summary>
        public int m_nn_strip { get; set; }

        /// <summary>
        /// Gets or sets vx_strip for the desspec results file.
        /// </summary>
        public object m_vx_strip { get; set; }

        /// <summary>
        /// Gets or sets RectFeasibility for the desspec results file.
        /// </summary>
        public int m_nRectFeasibility { get; set; }

        /// <summary>
        /// Gets or sets vRectFeasibilty for the desspec results file.
        /// </summary>
        public object m_vRectFeasibilty { get; set; }

        /// <summary>
        /// Gets or sets StripFeasibility for the desspec results file.
        /// </summary>
        public int m_nStripFeasibility { get; set; }

        /// <summary>
        /// Gets or sets vStripFeasibility for the desspec results file.
        /// </summary>
        public object m_vStripFeasibility { get; set; }

        /// <summary>
        /// Gets or sets n_col for the desspec results file.
        /// </summary>
        public int m_nn_col { get; set; }

        /// <summary>
        /// Gets or sets vstage_col for the desspec results file.
        /// </summary>
        public double[] m_vstage_col { get; set; }

        /// <summary>
        /// Gets or sets vx_col for the desspec results file.
        /// </summary>
        public double[,] m_vx_col { get; set; }

        /// <summary>
        /// Gets or sets vy_col for the desspec results file.
        /// </summary>
        public double[,] m_vy_col { get; set; }

        /// <summary>
        /// Gets or sets vT_col for the desspec results file.
        /// </summary>
        public double[] m_vT_col { get; set; }

        /// <summary>
        /// Gets or sets V_rect for the desspec results file.
        /// </summary>
        public double m_dbV_rect { get; set; }

        /// <summary>
        /// Gets or sets V_strip for the desspec results file.
        /// </summary>
        public double m_dbV_strip { get; set; }

        /// <summary>
        /// Gets or sets l_rect for the desspec results file.
        /// </summary>
        public double m_dbl_rect { get; set; }

        /// <summary>
        /// Gets or sets L_strip for the desspec results file.
        /// </summary>
        public double m_dbL_strip { get; set; }

        /// <summary>
        /// Gets or sets q_reb for the desspec results file.
        /// </summary>
        public double m_dbq_reb { get; set; }

        /// <summary>
        /// Gets or sets q_con for the desspec results file.
        /// </summary>
        public double m_dbq_con { get; set; }

        /// <summary>
        /// Gets or sets Rnstages for the desspec results file.
        /// </summary>
        public int m_nRnstages { get; set; }

        /// <summary>
        /// Gets or sets FeedStages for the desspec results file.
        /// </summary>
        public int m_nFeedStages { get; set; }

        /// <summary>
        /// Gets or sets L1_Spec for the desspec results file.
        /// </summary>
        public double m_dbL1_Spec { get; set; }

        /// <summary>
        /// Gets or sets L2_Spec for the desspec results file.
        /// </summary>
        public double m_dbL2_Spec { get; set; }

        /// <summary>
        /// Gets or sets Comp_List for the desspec results file.
        /// </summary>
        public int m_nComp_List { get; set; }

        /// <summary>
        /// Gets or sets vT_Est for the desspec results file.
        /// </summary>
        public object m_vT_Est { get; set; }

        /// <summary>
        /// Gets or sets vX_Est for the desspec results file.
        /// </summary>
        public object m_vX_Est { get; set; }

        /// <summary>
        /// Gets or sets vY_Est for the desspec results file.
        /// </summary>
        public object m_vY_Est { get; set; }

        /// <summary>
        /// Gets or sets Azeotropes for the desspec results file.
        /// </summary>
        public long m_nAzeotropes { get; set; }

        /// <summary>
        /// Gets or sets vAzeoPhase for the desspec results file.
        /// </summary>
        public int[] m_vAzeoPhase { get; set; }

        /// <summary>
        /// Gets or sets vAzeoStability for the desspec results file.
        /// </summary>
        public int[] m_vAzeoStability { get; set; }

        /// <summary>
        /// Gets or sets vAzeoTemps for the desspec results file.
        /// </summary>
        public double[] m_vAzeoTemps { get; set; }

        /// <summary>
        /// Gets or sets vAzeotropes for the desspec results file.
        /// </summary>
        public double[,] m_vAzeotropes { get; set; }

        /// <summary>
        /// Gets or sets CurvePoints for the desspec results file.
        /// </summary>
        public long m_nCurvePoints { get; set; }

        /// <summary>
        /// Gets or sets vCurveDir for the desspec results file.
        /// </summary>
        public object m_vCurveDir { get; set; }

        /// <summary>
        /// Gets or sets vCurve for the desspec results file.
        /// </summary>
        public object m_vCurve { get; set; }

        /// <summary>
        /// Gets or sets vXCurve for the desspec results file.
        /// </summary>
        public object m_vXCurve { get; set; }

        /// <summary>
        /// Gets or sets vTieLines for the desspec results file.
        /// </summary>
        public object m_vTieLines { get; set; }

        /// <summary>
        /// Gets or sets vVaporPoints for the desspec results file.
        /// </summary>
        public object m_vVaporPoints { get; set; }

        /// <summary>
        /// Gets or sets vPureCompNames for the desspec results file.
        /// </summary>
        public string[] m_vPureCompNames { get; set; }

        /// <summary>
        /// Gets or sets DisplayTempUnits for the desspec results file.
        /// </summary>
        public string m_sDisplayTempUnits { get; set; }

        /// <summary>
        /// Gets or sets Mode for the desspec results file.
        /// </summary>
        public long m_nMode { get; set; }

        /// <summary>
        /// Gets or sets DistillateStream for the desspec results file.
        /// </summary>
        public string m_szDistillateStream { get; set; }

        /// <summary>
        /// Gets or sets BottomsStream for the desspec results file.
        /// </summary>
        public string m_szBottomsStream { get; set; }

        /// <summary>
        /// Gets or sets Entered for the desspec results file.
        /// </summary>
        public int[,] m_Entered { get; set; }

        /// <summary>
        /// Gets or sets vPureStability for the desspec results file.
        /// </summary>
        public int[] m_vPureStability { get; set; }

        /// <summary>
        /// Gets or sets vPureTemps for the desspec results file.
        /// </summary>
        public double[] m_vPureTemps { get; set; }

        /// <summary>
        /// Gets or sets Enabled for the desspec results file.
        /// </summary>
        public object m_Enabled { get; set; }

        /// <summary>
        /// Gets or sets TempUnits for the desspec results file.
        /// </summary>
        public string m_sTempUnits { get; set; }

        /// <summary>
        /// Gets or sets dbTemp for the desspec results file.
        /// </summary>
        public double m_dbTemp { get; set; }

        /// <summary>
        /// Gets or sets LLEModel for the desspec results file.
        /// </summary>
        public string m_szLLEModel { get; set; }

        /// <summary>
        /// Gets or sets VLEModel for the desspec results file.
        /// </summary>
        public string m_szVLEModel { get; set; }

        /// <summary>
        /// Gets a value indicating whether display flag.
        /// </summary>
        /// <param name="index">.</param>
        /// <returns>For the index flag.</returns>
        public bool DisplayFlag(int index)
        {
            // The range check matches the 41-entry flag array, so callers get
            // IndexOutOfRangeException for anything outside 0 to 40, the same exception the array
            // would throw.
            if (index < 0 || index > 40)
            {
                throw new System.IndexOutOfRangeException();
            }

            return this.m_bDisplay[index];
        }

        /// <summary>
        /// Sets the dialog flag for the index passed in to the bool value thats passed in. .
        /// </summary>
        /// <param name="index">.</param>
        /// <param name="bVal">true or false.</param>
        public void SetDisplayFlag(int index, bool bVal)
        {
            // Same 0 to 40 bound as DisplayFlag, so reads and writes accept the same index range.
            if (index < 0 || index > 40)
            {
                throw new System.IndexOutOfRangeException();
            }

            this.m_bDisplay[index] = bVal;
        }
    }
}
