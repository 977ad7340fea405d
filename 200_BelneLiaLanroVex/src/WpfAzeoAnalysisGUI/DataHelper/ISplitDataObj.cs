/*
 * Base class for the inputs and azeotrope results shared by CAzeotropeSearch and CDistillationMap:
 * component names and molecular weights, VLE and LLE models, phase, pressure with its units, and
 * the azeotrope arrays both analyses fill. WhatAmI returns 0 here, and subclasses return their
 * ObjType.
 */
namespace BelneLia.LanroVex.WpfAzeoAnalysisGUI.DataHelper
{
    public class ISplitDataObj
    {
        /// <summary>
        /// When false, both analyses return 1 without contacting the engine.
        /// </summary>
        public bool m_bInputChanged;

        public int m_nComp;
        public string m_sTempUnits;
        public int m_nBasis;
        public int m_nAzeotropes;

        public double[,] m_vAzeotropes;
        public double[] m_vAzeoTemps;
        public int[] m_vAzeoStability;
        public int[] m_vAzeoPhase;
        public string[] m_szComp;
        public virtual int WhatAmI()
        {
            return 0;
        }
        public double[] m_vMole;
        public string[] m_sCompName;
        public string m_szVLEModel;
        public string m_szLLEModel;
        public int m_nPhase;
        public double m_dbPressure;
        public string m_sPressureUnits;
        public string m_sDisplayTempUnits;
    }    
}
