/*
 * Keeps one process-wide map from project key to a delta minimum temperature stored as text,
 * shared through static methods. ResolveTemperatures seeds an empty entry for a project, first
 * trying to drop a stale one when the project's ribbon info reports New. SetValue and GetValue
 * write and read the text. An entry is dropped only when the CaseDocument resolved from the Unity
 * container has no ribbon-info data for that project.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Belnelia.EnergyAnalysis.ClassLibrary;
using Belnelia.EnergyAnalysis.ClassLibrary.DataEngine;
using Microsoft.Practices.Unity;

namespace Belnelia.EnergyAnalysis.UserInterface
{
    public static class GlobalProjectDeltaMinTemperature
    {
        /// <summary>
        /// An empty string marks a project that was seeded but not yet given a temperature.
        /// </summary>
        private static Dictionary<string, string> _projectMinTemperatureDict = new Dictionary<string, string>();
        public static void ResolveTemperatures(DataVariable dataVariable, IUnityContainer container)
        {
            if (dataVariable == null)
            {
                throw new ArgumentNullException("dataVariable");
            }

            if (container == null)
            {
                throw new ArgumentNullException("container");
            }

            EACFormFactory.EACTreeNodeRibbonInfo eacRibbonInfo = EACFormFactory.GetEACRibbonInfo(dataVariable.ProjectKey);
            // For a New project the old entry is cleared, but only if
            // RemoveProjectTemperatureItem's own checks allow it.
            if (eacRibbonInfo != null && eacRibbonInfo.Status == EAStatus.New)
            {
                //when opening a new document again, remove the existing delta temperature.so that it again fetches from DB.
                RemoveProjectTemperatureItem(dataVariable.ProjectKey, container);
            }

            try
            {
                // An existing entry is kept, so a value written by SetValue survives repeated
                // calls for the same key.
                if (!_projectMinTemperatureDict.ContainsKey(dataVariable.ProjectKey))
                {
                    _projectMinTemperatureDict.Add(dataVariable.ProjectKey, "");
                }
            }
            catch (System.Reflection.TargetInvocationException)
            {
                //this should not be changed to any other exception
                //do not block the process
            }
        }

        /// <summary>
        /// Adds or overwrites, so the last call for a key wins.
        /// </summary>
        public static void SetValue(string key, string temperature)
        {
            if (!_projectMinTemperatureDict.ContainsKey(key))
            {
                _projectMinTemperatureDict.Add(key, temperature);
            }
            else
            {
                _projectMinTemperatureDict[key] = temperature;
            }
        }

        /// <summary>
        /// A missing key and a seeded-but-unset key both give an empty string here.
        /// </summary>
        public static string GetValue(string key)
        {
            if (_projectMinTemperatureDict.ContainsKey(key))
            {
                return _projectMinTemperatureDict[key];
            }

            return string.Empty;
        }

        public static void RemoveProjectTemperatureItem(string projKey, IUnityContainer container)
        {
            // The key "Project 1" is never removed by this method.
            if (_projectMinTemperatureDict == null || _projectMinTemperatureDict.Count == 0 || projKey == "Project 1")
            {
                return;
            }

            Dictionary<string, string> dict = GetValue(DataMoniker.BuildMoniker(DataMonikerType.EARibbonInfo, projKey, null, null, null), container);
            // Removal happens only when the ribbon-info lookup yields nothing; if the case
            // document still holds data for the moniker, the entry stays.
            if (_projectMinTemperatureDict.ContainsKey(projKey) && dict == null)
            {
                _projectMinTemperatureDict.Remove(projKey);
            }
        }

        /// <summary>
        /// Every failure path ends as null: no container, a failed Resolve, a null case document,
        /// or a null or empty dictionary.
        /// </summary>
        private static Dictionary<string, string> GetValue(string path, IUnityContainer container)
        {
            if (container == null)
            {
                return null;
            }

            try
            {
                var caseDocument = container.Resolve<CaseDocument>();
                Dictionary<string, string> dictionary = caseDocument != null ? caseDocument.GetValue(path, false) : null;

                return dictionary == null || dictionary.Count == 0 ? null : dictionary;
            }
            catch (ResolutionFailedException)
            {
                return null;
            }
        }
    }
}
