/*
 * Runs one calculation pass on the Consep held in m_CConsep. It copies the calculation choices
 * into the display flags and runs each requested curve whose recalculation flag is set. It then
 * computes the feed, the material balance and the design, in that order. HandleErrors turns error
 * codes from 2500 to 2699 into either a positive code that stops the pass or a negative code that
 * adjusts the feed. The flag arrays are indexed by chkView and hold twelve entries.
 */
using System;

namespace BelneLia.LanroVex.MMForms.PlotForms.DataHelper
{
    /*
     *  Class to have Global Logic of the application
     */
    public class Logic
    {
        #region Property Definitions

        // Flags to decide what to Calculate
        private bool[] m_aUsrSelectCalc = { true, true, true, true, true, true, true, true, true, true, true, true };

        // Flags to decide Display Objects
        private bool[] m_aUsrSelected = { true, true, true, true, true, true, true, true, true, true, true, true };
        public bool[] UsrSelectCalc { get { return m_aUsrSelectCalc; } set { m_aUsrSelectCalc = value; } }
        public bool[] UsrSelected { get { return m_aUsrSelected; } set { m_aUsrSelected = value; } }

        // Flags to check further Recalculation need
        private bool[] m_aRecalc = { true, true, true, true, true, true, true, true, true, true, true, true };
        private bool[] m_aDelcase = new bool[12];
        public bool[] Recalc { get { return m_aRecalc; } set { m_aRecalc = value; } }
        public bool[] DelCase { get { return m_aDelcase; } set { m_aDelcase = value; } }

        #endregion

        #region CMPSep Interface
        private Consep mvarm_CConsep;
        public Consep m_CConsep
        {
            get { return mvarm_CConsep; }
            set { mvarm_CConsep = value; }
        }
        #endregion

        /**************************************************************************
         * FUNCTION  : This function will calculate the DataPoints of each object. 
         *             Each Object will have its m_ObjectDataPnts array populated
         *             after this function exits.
         * 
         * RETURN  : Returns Error Code , returns ZERO in case of no error
         *
         **************************************************************************/
        public int CalcObjects()
        {
            // Local Data member declarations
            int iError = 0;
            // Copies each calculation flag from CV_Azeotropes up to index 11 into the matching
            // UsrSelected entry, so both arrays need at least twelve entries.
            for (chkView ichk = chkView.CV_Azeotropes; (int)ichk <= 11; ichk++)
            {
                m_aUsrSelected[(int)ichk] = m_aUsrSelectCalc[(int)ichk];
            }
            // m_CConsep must be assigned before CalcObjects runs, and these two calls come before
            // any curve calculation.
            m_CConsep.SendDistValues();
            m_CConsep.GTMolarWTS();               // required to convert some points of functions
                                                  // To deal with Mole-Mass basis
            if (m_aUsrSelectCalc[(int)chkView.CV_Azeotropes] == true && m_aRecalc[(int)chkView.CV_Azeotropes] == true)
            {
                m_CConsep.Calculate_Azeotropes();
            }
            if (m_aUsrSelectCalc[(int)chkView.CV_DistBdry] == true && m_aRecalc[(int)chkView.CV_DistBdry] == true)
            {
                m_CConsep.Calculate_DistBoundry();
            }
            // The VLLE envelope takes precedence: the LLE envelope is calculated only when the
            // VLLE branch is not taken, because it is either unselected or needs no recalculation.
            if (m_aUsrSelectCalc[(int)chkView.CV_LLVLenvelope] == true && m_aRecalc[(int)chkView.CV_LLVLenvelope] == true)
            {
                m_CConsep.Calculate_VLLEenvelope();
            }
            else if (m_aUsrSelectCalc[(int)chkView.CV_LLenvelope] == true && m_aRecalc[(int)chkView.CV_LLenvelope] == true)
            {
                m_CConsep.Calculate_LLEenvelope();
            }


            #region Compute FeedPointsArr
            int Error;
            int Result;
            Error = 0;
            Result = 0;

            Error = m_CConsep.ComputeFeed();
            // Only codes 2500 to 2699 are handled; any other value from ComputeFeed is ignored and
            // the pass continues.
            if (Error >= 2500 && Error < 2700)
            {
                // A positive result stops the pass and is returned. -1 and -2 change the feed
                // setup, and -3 or 0 carry on unchanged. For example, 2601 maps to -2, which sets
                // the feed quality to 1.
                Result = HandleErrors(Error);
                if (Result > 0)
                    return Result;
                else if (Result == -1)
                    m_CConsep.m_nEnthalpyMethod = asEnthalpyMethod.zaldetiaFeedEnthalpy;
                else if (Result == -2)
                    m_CConsep.m_dbFeedQuality = (1);
            }
            bool Success;
            Success = true;
            // The material balance runs only when m_nMatTot is 3; otherwise Success is false and
            // the design step is skipped.
            if (m_CConsep.m_nMatTot == 3)
            {
                Success = m_CConsep.CalcMaterialBalance(ref Error);
                if (Error >= 2500 && Error < 2700)
                {
                    Result = HandleErrors(Error);
                    // Only a positive result matters here; a negative one from this step changes
                    // nothing.
                    if (Result > 0)
                        return Result;
                }
            }
            else
            {
                Success = false;
            }
            // The design runs only in mode 1, after a material balance that returned true.
            if (m_CConsep.m_nMode == 1 & Success)
            {
                Error = m_CConsep.Compute_Design();
                if (Error >= 2500 && Error < 2700)
                {
                    Result = HandleErrors(Error);
                    if (Result > 0)
                        return Result;
                }
            }
            #endregion
            // Reached only when no handled error gave a positive result; iError is never changed
            // above, so this returns 0.
            return (iError);
        }


        /// <summary>
        /// Maps a raw code to an action code. Values 1 to 4 are returned by CalcObjects as errors,
        /// -1 and -2 request feed changes, and -3 needs no action there. Codes with no case, such
        /// as 2509 or 2650, give 0. For example, 2504 gives 3 and 2615 gives 4.
        /// </summary>
        private int HandleErrors(int Error)
        {
            int dblResult;
            dblResult = 0;
            switch (Error)
            {
                case 2500:
                    dblResult = 1;
                break;
                case 2501:
                    dblResult = 2;
                break;
                case 2502:
                case 2503:
                case 2504:
                case 2505:
                case 2506:
                case 2507:
                    dblResult = 3;
                break;
                case 2508:
                    dblResult = 4;
                break;
                case 2600:
                    dblResult = -1;
                break;
                case 2601:
                    dblResult = -2;
                break;
                case 2602:
                case 2603:
                case 2604:
                case 2605:
                case 2606:
                case 2607:
                case 2608:
                case 2609:
                case 2610:
                case 2611:
                case 2612:
                case 2613:
                case 2614:
                    dblResult = -3;
                break;
                case 2615:
                    dblResult = 4;
                break;
            }

            return (dblResult);
        }
    }
}
