/*
 * Builds the data for a ternary distillation map of three chosen components and tracks which curve
 * types are current. GenerateTernaryMap returns 1 at once when m_bInputChanged is false. Otherwise
 * it makes sure the property system is initialized, obtains the property package once and applies
 * the flash settings, pressure, temperature, components, component list and models. It then reads
 * pure properties and molecular weights, and finally fetches each requested curve type that is
 * marked stale. Failures before that loop show a message and return -1; failures inside it only
 * switch that curve type off.
 */
using BelneLia.LanroVex.DISTILLATIONANALYSISLib;
using BelneLia.LanroVex.Localization;
using System;

namespace BelneLia.LanroVex.WpfAzeoAnalysisGUI.DataHelper
{
    public class CDistillationMap : ISplitDataObj
    {
        public DistillationMap m_IDistillationMap;
        public PropertyPackage PropPackage;
        public bool DontDoItAgain;
        /// <summary>
        /// The three map components in the order passed to SetComponentData; m_vPureMole holds
        /// their molecular weights at the same indices.
        /// </summary>
        public string[] m_vPureCompNames = new string[3];
        public double[] m_vPureMole = new double[3];
        /// <summary>
        /// Both arrays are indexed by CType values: m_CalcThis marks a curve type as wanted, and
        /// m_ReCalcThis marks its cached data as out of date.
        /// </summary>
        public bool[] m_CalcThis = new bool[11];
        public bool[] m_ReCalcThis = new bool[11];
        //VL Start
        public double m_dbTemp;
        public object m_sCompDescriptions;
        //VL End
        public int m_nCurvePoints;
        /// <summary>
        /// Distillation-boundary data from GetDistillationBoundary; m_nCurvePoints and m_vCurveDir
        /// come from the same call.
        /// </summary>
        public double[,,] m_vCurve;
        public int[] m_vCurveDir;
        public Curve CurveType;
        public int m_nIsoCurvePoints;
        public double[,,] m_vIsoCurve;
        public double m_dbPlaitTemp;
        /// <summary>
        /// Copied to the property package as FlashTol, with m_MaxIter as FlashMaxIter, on every run
        /// that gets past the early returns.
        /// </summary>
        public double m_FlashTol = 0.0000001;
        public int m_MaxIter = 100;
        //VL Start
        public double[,] m_vPureComp;
        public double[] m_vPureTemps;
        public int[] m_vPureStability;

        public bool m_bValidationError;
        //VL End

        public bool m_PlottedBefore;
        public bool m_ReCalcTernary;
        public bool m_ReCalcEnvelope;
        public bool m_ReCalcEverything;
        public bool m_TernaryMapInit;
        public bool m_PressureChanged;
        public bool m_VLLEModelChanged;
        public bool m_LLEModelChanged;


        public override int WhatAmI()
        {
            return (int)ObjType.OT_Chart;
        }


        public int GenerateTernaryMap()
        {
            int bSuccess = 1;

            if (m_bInputChanged == false)
            {
                return 1;
            }

            // ResetFlags is not called here, so if the engine is already initialized this returns
            // 1 without regenerating the APPDF.
            bSuccess = AzeoGUIGlobals.InitPropertySystem();

            if (bSuccess == -1)
            {
                return -1;
            }

            if (bSuccess == 0)
            {
                return 0;
            }
            if (PropPackage == null)
            {
                try
                {
                    PropPackage = AzeoGUIGlobals.IDistillationApp.GetPropertyPackage();
                    AzeoGUIGlobals.g_nRefPropertyPackage++;
                }
                catch (Exception ex)
                {
                    AzeoGUIGlobals.ErrorBomb(WpfAzeoAnalysisGUIResources.GetPropPackageFailed);
                    return -1;
                }
            }
            PropPackage.FlashMaxIter = m_MaxIter;
            PropPackage.FlashTol = m_FlashTol;
            try
            {
                // The engine receives pressure in N/SQM and temperature in K.
                m_IDistillationMap.Pressure = AzeoGUIGlobals.KPressure(m_dbPressure, m_sPressureUnits);
                m_IDistillationMap.Temperature = AzeoGUIGlobals.KTemp(m_dbTemp, m_sTempUnits);
            }
            catch (Exception ex)
            {
                AzeoGUIGlobals.ErrorBomb(ex.Message);
                return -1;
            }

            try
            {
                m_IDistillationMap.SetComponentData(m_vPureCompNames[0], m_vPureCompNames[1], m_vPureCompNames[2]);
            }
            catch (Exception ex)
            {
                AzeoGUIGlobals.ErrorBomb(WpfAzeoAnalysisGUIResources.SetComponentDataFailed);
                return -1;
            }
            // Passed by reference to GetComponentList; its value after the call is not read here.
            object veManProp = new double[20];
            try
            {
                object CompNames = m_szComp;
                object Moles = m_vMole;
                PropPackage.GetComponentList(ref CompNames, ref veManProp, ref Moles);
                m_szComp = CompNames as string[];

                // Strips a trailing NUL and then whitespace, as in the azeotrope search, so
                // GetMoleWt can match names.
                for (int i = 0; i < m_szComp.Length; i++)
                {
                    if (m_szComp[i].EndsWith("\0"))
                        m_szComp[i] = m_szComp[i].Substring(0, m_szComp[i].Length - 1);
                    m_szComp[i] = m_szComp[i].Trim();
                }
                m_vMole = Moles as double[];
                // This shares the try above, so a failure here is reported with the component-list
                // message.
                m_IDistillationMap.SetPropertyData(m_szVLEModel, m_szVLEModel, m_szLLEModel, m_nPhase);
            }
            catch (Exception ex)
            {
                AzeoGUIGlobals.ErrorBomb(WpfAzeoAnalysisGUIResources.GetComponentListFailed);
                return -1;
            }

            try
            {
                object Points, Temps, Stability;
                m_IDistillationMap.GetPureProperties(out Points, out Temps, out Stability);
                m_vPureComp = Points as double[,];
                m_vPureTemps = Temps as double[];
                m_vPureStability = Stability as int[];
            }
            catch (Exception ex)
            {
                AzeoGUIGlobals.ErrorBomb(WpfAzeoAnalysisGUIResources.GetPurePropertiesFailed);
                return -1;
            }
            // Relies on m_szComp and m_vMole being refreshed above; a name missing from the list
            // gets weight 0.
            for (int i = 0; i < m_vPureCompNames.Length; i++)
            {
                m_vPureMole[i] = GetMoleWt(m_vPureCompNames[i]);
            }
            // Walks the CType range from CMaxCurve to CMin. Indices with no case label below are
            // left as they are when they are wanted.
            for (int i = ((int)CType.CMaxCurve); i <= ((int)CType.CMin); i++)
            {
                if (m_CalcThis[i])
                {
                    // Wanted and stale: fetch. Wanted but current: keep the cached arrays.
                    if (m_ReCalcThis[i] == true)
                    {
                        switch (i)
                        {
                            case (int)CType.CAzeotropes:
                                try
                                {
                                    object Azeotrope, AzeotropeTemps, AzeotropePhase, AzeotropeStability;
                                    m_IDistillationMap.GetAzeotropes(out m_nAzeotropes, out Azeotrope, out AzeotropeTemps, out AzeotropePhase, out AzeotropeStability);
                                    m_vAzeotropes = Azeotrope as double[,];
                                    m_vAzeoTemps = AzeotropeTemps as double[];
                                    m_vAzeoPhase = AzeotropePhase as int[];
                                    m_vAzeoStability = AzeotropeStability as int[];
                                    // A null result switches the curve type off but still clears
                                    // its stale flag below.
                                    if (m_vAzeotropes == null)
                                    {
                                        AzeoGUIGlobals.ErrorBomb(WpfAzeoAnalysisGUIResources.GetAzeotropesFailed);
                                        m_CalcThis[(int)CType.CAzeotropes] = false;
                                    }
                                    m_ReCalcThis[i] = false;
                                }
                                catch (Exception ex)
                                {
                                    // After an exception the type is switched off and stays marked
                                    // stale, so turning it back on fetches it again.
                                    AzeoGUIGlobals.ErrorBomb(WpfAzeoAnalysisGUIResources.GetAzeotropesFailed);
                                    m_CalcThis[(int)CType.CAzeotropes] = false;
                                }
                                break;
                            case (int)CType.CTiepole:
                                try
                                {
                                    object nPoints, Petty;
                                    m_IDistillationMap.GetDistillationBoundary(out m_nCurvePoints, out Petty, out nPoints);
                                    m_vCurve = nPoints as double[,,];
                                    m_vCurveDir = Petty as int[];
                                    if (m_vCurve == null)
                                    {
                                        AzeoGUIGlobals.ErrorBomb(WpfAzeoAnalysisGUIResources.GetDistillationBoundardyFailed);
                                        m_CalcThis[(int)CType.CTiepole] = false;
                                    }
                                    m_ReCalcThis[i] = false;
                                }
                                catch (Exception ex)
                                {
                                    AzeoGUIGlobals.ErrorBomb(WpfAzeoAnalysisGUIResources.GetDistillationBoundardyFailed);
                                    m_CalcThis[(int)CType.CTiepole] = false;
                                }
                                break;
                            // This label fetches the isovolatility curve into m_vIsoCurve.
                            case (int)CType.CCriticalCanceled:
                                try
                                {
                                    object IsovolatilityCurve;
                                    m_IDistillationMap.GetIsovolatilityCurve(out m_nIsoCurvePoints, out IsovolatilityCurve);
                                    m_vIsoCurve = IsovolatilityCurve as double[,,];
                                    if (m_vIsoCurve == null)
                                    {
                                        AzeoGUIGlobals.ErrorBomb(WpfAzeoAnalysisGUIResources.GetIsovolatilityCurveFailed);
                                        m_CalcThis[(int)CType.CCriticalCanceled] = false;
                                    }
                                    m_ReCalcThis[i] = false;
                                }
                                catch (Exception ex)
                                {
                                    AzeoGUIGlobals.ErrorBomb(WpfAzeoAnalysisGUIResources.GetIsovolatilityCurveFailed);
                                    m_CalcThis[(int)CType.CCriticalCanceled] = false;
                                }
                                break;
                        }
                    }
                }
                else
                {
                    // Types that are not wanted are marked stale, so their data is fetched when
                    // they are next requested.
                    m_ReCalcThis[i] = true;
                }
            }
            return 1;
        }


        /// <summary>
        /// A single trailing NUL is removed from sComp, list names are trimmed and compared
        /// case-sensitively, and the weight at the first index holding the matching entry is
        /// returned; 0 when nothing matches. Example: list [WATER, ETOH] with weights [18, 46] and
        /// "ETOH\0" gives 46.
        /// </summary>
        public double GetMoleWt(string sComp)
        {
            if (sComp.EndsWith("\0"))
                sComp = sComp.Substring(0, sComp.Length - 1);
            foreach (string Name in m_szComp)
            {
                if (Name.Trim().Equals(sComp))
                    return m_vMole[System.Array.IndexOf(m_szComp, Name)];
            }
            return 0;
        }
    }
}
