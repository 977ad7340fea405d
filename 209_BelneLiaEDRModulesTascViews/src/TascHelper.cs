/*
 * Static helpers for the Tasc views. EnableLayout compares a fixed set of tube and baffle input
 * variables with the previous run's result values and, at the first one that differs by more than
 * 0.001, sets TubeLayoutOption to 0. The name list is built once in mNames and shared by all
 * callers. SetHiTranAvailable sets the static HiTranAvailable flag from the registry, and
 * GetValueFromJALDEVIKVariableKey looks up a value by comment text, returning a single space when
 * nothing is found.
 */
using System;
using System.Collections.Generic;
using BelneLia.EDR.Infrastructure;
using ATVInterfacesVB ;
using Microsoft.Win32;

namespace BelneLia.EDR.Modules.TascViews
{
    public class TascHelper
    {
        /// <summary>
        /// Starts true and keeps that value until SetHiTranAvailable runs.
        /// </summary>
        public static bool HiTranAvailable = true;
        /// <summary>
        /// A leading 0 tells ValueChanged to treat an empty or zero value on either side as
        /// unchanged; the rest of the string is the scalar name.
        /// </summary>
        private static readonly string CS_0TubeOD = "0TubeOD";
        private static readonly string CS_0TubePitch = "0TubePitch";
        private static readonly string CS_0TubePattern = "0TubePattern";
        private static readonly string CS_0TubePassNum = "0TubePassNum";
        private static readonly string CS_0BafType = "0BafType";
        private static readonly string CS_0BafOrie = "0BafOrie";
        private static readonly string CS_0TubesInBafWindow = "0TubesInBafWindow";
        private static readonly string CS_TascProgMode = "TascProgMode";
        private static readonly string CS_TubeLayoutOption = "TubeLayoutOption";
        private static readonly string CS_TubeLayout = "TubeLayout";
        private static readonly string CS_ShlOD = "ShlOD";
        private static readonly string CS_ShlID = "ShlID";
        private static List<string> mNames;
        /// <summary>
        /// Fills mNames on the first call only; later calls return at once with the same list.
        /// </summary>
        private static void AddLayoutDataNames()
        {
            if (mNames != null)
            {
                return;
            }

            mNames = new List<string>();
            mNames.Add(CS_0TubeOD);
            mNames.Add(CS_0TubePitch);
            mNames.Add(CS_0TubePattern);
            mNames.Add(CS_0TubePassNum);
            mNames.Add(CS_0BafType);
            mNames.Add(CS_0BafOrie);
            mNames.Add(CS_0TubesInBafWindow);
        }

        /// <summary>
        /// Strips the first character to get the scalar name, so "0TubePitch" reads scalar
        /// TubePitch from both the input and the result scalars. Both values are parsed as doubles
        /// and compared with a 0.001 tolerance. For example, an input of 25.4 against a previous
        /// result of 25.4004 differs by 0.0004 and counts as unchanged, while against 25.41 it
        /// differs by 0.01 and counts as changed.
        /// </summary>
        private static bool ValueChanged(ATVInterfacesVB.IATVApp pApp, string sVar)
        {
            ATVInterfacesVB.IATVScalar pScalarIn;
            ATVInterfacesVB.IATVScalar pPrevOutScalar;

            string tempVar = sVar.Substring(1);
            pScalarIn = pApp.Scalars[tempVar];
            pPrevOutScalar = pApp.ResultScalars[tempVar];

            // For names with a leading 0, an empty or zero value on either side leaves nothing to
            // compare, so the variable counts as unchanged.
            if (sVar.Substring(0, 1) == "0")
            {
                if (pScalarIn.IsEmpty())
                {
                    return false;
                }

                if (pScalarIn.get_Value("").ToString() == "0")
                {
                    return false;
                }

                if (pPrevOutScalar.IsEmpty())
                {
                    return false;
                }

                if (pPrevOutScalar.get_Value("").ToString() == "0")
                {
                    return false;
                }
            }

            object pdfInValue ;
            object pdfOutValue ;

            pdfInValue = pScalarIn.get_Value("");
            // The previous result is read in the input scalar's unit, so both numbers are compared
            // in the same unit.
            pdfOutValue = pPrevOutScalar.get_Value((pScalarIn.Uom));
            double tolerance = 0.001;

           if( Math.Abs(double.Parse(pdfInValue.ToString())-double.Parse(pdfOutValue.ToString())) >tolerance)
           {
               return true;
           }

           return false;

        }

        /// <summary>
        /// Once the case has a tube layout from a run, a layout variable that now differs from that run
        /// means the layout no longer fits, so the layout option is set back to a new layout (0).
        /// </summary>
        public static void EnableLayout(IATVApp pApp)
        {
            // Nothing is done without an app, a layout option scalar, and a non-empty layout
            // result from a previous run.
            if (pApp == null || pApp.Scalars[CS_TubeLayoutOption] == null || pApp.ResultScalars[CS_TubeLayout] == null || pApp.ResultScalars[CS_TubeLayout].IsEmpty())
            {
                return;
            }

            AddLayoutDataNames();
            foreach (string name in mNames)
            {
                if (ValueChanged(pApp, name))
                {
                    pApp.Scalars[CS_TubeLayoutOption].set_Value("", 0);
                    return;
                }
            }
        }

        /// <summary>
        /// The flag is set when OpenSubKey finds the key and cleared when it does not.
        /// </summary>
        public static void SetHiTranAvailable()
        {
            RegistryKey registryKey = null;
            try
            {
                // Looks for the class key under HKEY_CLASSES_ROOT in the default registry view.
                registryKey = Microsoft.Win32.RegistryKey.OpenBaseKey(RegistryHive.ClassesRoot, RegistryView.Default);
                registryKey = registryKey.OpenSubKey("hiTRanCalc.cHiTRAN");

                HiTranAvailable = registryKey != null;
            }
            finally
            {
                if (registryKey != null)
                    registryKey.Close();
            }
        }

        /// <summary>
        /// Returns the first value GetValueByComment finds for the key. It returns a single space
        /// when the list is empty, when the first entry is null or empty, or when any exception is
        /// thrown.
        /// </summary>
        public static string GetValueFromJALDEVIKVariableKey(string key, ref IATVApp app)
        {
            try
            {
                //Replacing few reserved keyword used in variable key as per the workaround defined in validation documentation
                key = key.Replace("commasymbol", ",").Replace("atsymbol", "@").Replace("percentsymbol", "%").Replace("leftbrace", "(").Replace("rightbrace", ")");

                List<string> oList = app.GetValueByComment(key);
                if (oList.Count == 0) { return " "; }

                else
                    if (oList[0] == null || oList[0] == "") { return " "; }
                return oList[0];
            }
            catch (Exception)
            {
                return " ";
            }

        }

    }
}
