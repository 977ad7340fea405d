/*
 * Runs an azeotrope search for the selected components and stores the pure-component and azeotrope
 * results in its fields. GetAzeotropes returns 1 straight away when m_bInputChanged is false.
 * Otherwise it resets the shared flags, reinitializes the property system from a fresh APPDF and
 * obtains the property package once. It then configures the search, refreshes the component list,
 * reads pure properties, and computes and reads azeotropes, in that order. Each step shows a
 * message and returns -1 on failure, and a 0 or -1 from InitPropertySystem is passed back
 * unchanged.
 */
using System;

using BelneLia.LanroVex.DISTILLATIONANALYSISLib;
using BelneLia.LanroVex.Localization;

namespace BelneLia.LanroVex.WpfAzeoAnalysisGUI.DataHelper
{
    public class CAzeotropeSearch : ISplitDataObj
    {
        /// <summary>
        /// Must be assigned before GetAzeotropes, which sets its components, pressure and models.
        /// </summary>
        public AzeotropeSearch m_IAzeotropeSearch;
        public PropertyPackage PropPackage;

        public int[] m_vCompStability;

        public string[] m_vCompIDs;
        /// <summary>
        /// Pure-component points from GetPureProperties; m_vCompTemps and m_vCompStability come
        /// from the same call.
        /// </summary>
        public double[,] m_vCompPoints;
        public double[] m_vCompTemps;
        public double[] m_vCompMole;
        public string[] m_sCompDescriptions;

        public bool m_bValidationError;
        public override int WhatAmI()
        {
            return (int)ObjType.OT_Azeo;
        }

        public int GetAzeotropes()
        {
            //Gets the azeotropes
            int bSuccess = 1;
            object veManEnt = null;

            if (m_bInputChanged == false)
            {
                return bSuccess;
            }
            // Clearing the flags forces InitPropertySystem to regenerate the APPDF and initialize
            // a freshly obtained DistillationApp on every search.
            AzeoGUIGlobals.ResetFlags();
            bSuccess = AzeoGUIGlobals.InitPropertySystem();

            if (bSuccess == -1 || bSuccess == 0)
            {
                return bSuccess;
            }

            if (PropPackage == null)
            {
                try
                {
                    // Fetched only while PropPackage is null; the shared counter grows once per
                    // fetch.
                    PropPackage = AzeoGUIGlobals.IDistillationApp.GetPropertyPackage();
                    AzeoGUIGlobals.g_nRefPropertyPackage++;
                }
                catch (Exception ex)
                {
                    AzeoGUIGlobals.ErrorBomb("Failed to initialize property system.");
                    return -1;
                }
            }

            try
            {
                object CompIDs = m_vCompIDs;
                m_IAzeotropeSearch.SetComponentData(ref CompIDs);

                // The engine takes pressure in N/SQM, so the user value is converted from
                // m_sPressureUnits.
                m_IAzeotropeSearch.Pressure = AzeoGUIGlobals.KPressure(m_dbPressure, m_sPressureUnits); 
                m_IAzeotropeSearch.SetPropertyData(m_szLLEModel, m_szLLEModel, m_szLLEModel, m_nPhase);
            }
            catch (Exception ex)
            {
                AzeoGUIGlobals.ErrorBomb("Failed to set property data.");
                return -1;
            }

            try
            {
                object CompNames = m_szComp;
                object Moles = m_vMole;
                PropPackage.GetComponentList(ref CompNames, ref veManEnt, ref Moles);
                m_szComp = CompNames as string[];
                m_vMole = Moles as double[];
                for (int i = 0; i < m_szComp.Length; i++)
                {
                    // Names can come back with a trailing NUL, which Trim does not remove: "WATER
                    // \0" becomes "WATER".
                    if (m_szComp[i].EndsWith("\0"))
                        m_szComp[i] = m_szComp[i].Substring(0, m_szComp[i].Length - 1);
                    m_szComp[i] = m_szComp[i].Trim();
                }
            }
            catch (Exception ex)
            {
                AzeoGUIGlobals.ErrorBomb("Failed to set component list.");
                return -1;
            }

            try
            {
                object CompPoints, CompTemp, CompStability;
                m_IAzeotropeSearch.GetPureProperties(out CompPoints, out CompTemp, out CompStability);
                m_vCompPoints = CompPoints as double[,];
                m_vCompTemps = CompTemp as double[];
                m_vCompStability = CompStability as int[];
            }
            catch (Exception ex)
            {
                AzeoGUIGlobals.ErrorBomb("Failed to get pure properties.");
                return -1;
            }

            try
            {
                // Must run after the component and property data are set; the next block reads its
                // results.
                m_IAzeotropeSearch.ComputeAzeotropes();
            }
            catch (Exception ex)
            {
                AzeoGUIGlobals.ErrorBomb("Failed to compute azeotropes.");
                return -1;
            }

            try
            {
                object Azeotropes, AzeoTemps, AzeoPhase, AzeoStability;
                // Results are cast with as, so an unexpected type leaves a field null instead of
                // throwing.
                m_IAzeotropeSearch.GetAzeotropes(out m_nAzeotropes, out Azeotropes, out AzeoTemps, out AzeoPhase, out AzeoStability);
                m_vAzeotropes = Azeotropes as double[,];
                m_vAzeoTemps = AzeoTemps as double[];
                m_vAzeoPhase = AzeoPhase as int[];
                m_vAzeoStability = AzeoStability as int[];
            }
            catch (Exception ex)
            {
                AzeoGUIGlobals.ErrorBomb("Failed to get azeotropes from the calculation engine.");
                return -1;
            }
            return 1;
        }
    }
}
