/*
 * Maps form categories to key strings and display titles. It also keeps a static registry of open
 * projects, keyed by name, with a ribbon status and scenario count for each. Projects are added
 * when opened and removed one at a time or all at once on closing. The comparison members count
 * only projects whose status is no longer Initialized. The mapping methods need an instance from
 * CreateInstance, while the registry members are static.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Belnelia.EnergyAnalysis.UserInterface
{
    /// <summary>
    /// Key strings returned by GetFormKey; the RelocateE108 and AddNewE400 categories map to the
    /// shorter keys "Relocate" and "Add New".
    /// </summary>
    public class UICategoryKeys
    {
        public const string Project = "Project";
        public const string Setup = "Setup";
        public const string SavingPotentials = "Saving Potentials";
        public const string Scenario = "Scenario";
        public const string Summary = "Summary";
        public const string ModifyHeatExchangers = "Modify Heat Exchangers";
        public const string RelocateE108 = "Relocate";
        public const string AddNewE400 = "Add New";
        public const string ResultComparison = "Result Comparison";
        public const string ProjectComparison = "Project Comparison";
    }
    public class EACFormFactory
    {
        private static EACFormFactory _instance = null;
        private static object _synLock = new object();

        /// <summary>
        /// The values are distinct powers of two, but the shown code only compares Status for
        /// equality with Initialized.
        /// </summary>
        public enum EACTreeNodeRibbonStatus
        {
            Initialized = 0x0,
            Analyzed = 0x1,
            SavePotentialsed = 0x2,
            // The statuses the flowsheet and temperature caches check: a project opened anew or closed.
            New = 0x4,
            Closed = 0x8,
            Complete = 0x10,
        };

        /// <summary>
        /// Mutable per-project state held in the registry; it starts as Initialized, with
        /// ScenarioCount at its default of 0.
        /// </summary>
        public class EACTreeNodeRibbonInfo
        {
            EACTreeNodeRibbonStatus _status;
            int _scenarioCount;

            public EACTreeNodeRibbonStatus Status { get { return _status; } set { _status = value; } }

            public int ScenarioCount { get { return _scenarioCount; } set { _scenarioCount = value; } }

            public EACTreeNodeRibbonInfo()
            {
                _status = EACTreeNodeRibbonStatus.Initialized;
            }

        }

        /// <summary>
        /// Static, so every caller shares one registry; lookups use the default case-sensitive
        /// string comparison on project names.
        /// </summary>
        private static IDictionary<string, EACTreeNodeRibbonInfo> dctProjects = new Dictionary<string, EACTreeNodeRibbonInfo>();
        private EACFormFactory()
        {
        }

        /// <summary>
        /// Creates the instance when _instance is null and otherwise returns the stored one; the
        /// registry members below do not depend on it.
        /// </summary>
        public static EACFormFactory CreateInstance()
        {
            if (_instance == null)
                lock (_synLock)
                {
                    _instance = new EACFormFactory();
                }
            return _instance;
        }
        /// <summary>
        /// Any category not listed yields string.Empty, so callers must treat an empty key as "no
        /// form".
        /// </summary>
        public string GetFormKey(FormCategory category)
        {
            switch (category)
            {
                case FormCategory.Project:
                    return UICategoryKeys.Project;
                case FormCategory.Setup:
                    return UICategoryKeys.Setup;
                case FormCategory.SavingPotentials:
                    return UICategoryKeys.SavingPotentials;
                case FormCategory.Scenario:
                    return UICategoryKeys.Scenario;
                case FormCategory.Summary:
                    return UICategoryKeys.Summary;
                case FormCategory.ModifyHeatExchanger:
                    return UICategoryKeys.ModifyHeatExchangers;
                case FormCategory.RelocateE108:
                    return UICategoryKeys.RelocateE108;
                case FormCategory.AddNewE400:
                    return UICategoryKeys.AddNewE400;
                case FormCategory.ResultComparison:
                    return UICategoryKeys.ResultComparison;
                case FormCategory.ProjectComparison:
                    return UICategoryKeys.ProjectComparison;
                default:
                    return string.Empty;

            }

        }

        /// <summary>
        /// Summary and Scenario share the scenario title; unlisted categories give string.Empty.
        /// </summary>
        public string GetFormText(FormCategory category)
        {
            switch (category)
            {
                case FormCategory.Project:
                    return UIResources.NavigationTreeView_Project_Title;
                case FormCategory.Setup:
                    return UIResources.NavigationTreeView_Project_Setup_Title;
                case FormCategory.SavingPotentials:
                    return UIResources.NavigationTreeView_Project_SavingPotentail_Title;
                case FormCategory.Summary:
                case FormCategory.Scenario:
                    return UIResources.NavigationTreeView_Project_Scenario_Title;
                case FormCategory.ModifyHeatExchanger:
                    return UIResources.NavigationTreeView_Project_ModifyHeatExchanger_Title;
                case FormCategory.RelocateE108:
                    return UIResources.NavigationTreeView_Project_RelocateHeatExchanger_Title;
                case FormCategory.AddNewE400:
                    return UIResources.NavigationTreeView_Project_AddHeatExchanger_Title;
                case FormCategory.ResultComparison:
                    return UIResources.NavigationTreeView_Project_Compare_Title;
                case FormCategory.ProjectComparison:
                    return UIResources.NavigationTreeView_Project_Compare_Project_Title;
                default:
                    return string.Empty;

            }

        }

        /// <summary>
        /// A duplicate name is ignored and keeps its existing info, including its status.
        /// </summary>
        public static void AddEACProjectTreeNode(string sName)
        {
            if (!dctProjects.ContainsKey(sName))
                dctProjects.Add(sName, new EACTreeNodeRibbonInfo());
        }

        public static void RemoveEACProjectTreeNode(string sName)
        {
            if (dctProjects.ContainsKey(sName))
                dctProjects.Remove(sName);
        }

        /// <summary>
        /// Empties the registry, for example when the application closes; afterwards ProjectKeys
        /// and AllProjectKeys return null.
        /// </summary>
        public static void RemoveAllProjectsOnClosing()
        {
            if(dctProjects != null && dctProjects.Count > 0)
                dctProjects.Clear();
        }

        /// <summary>
        /// Returns the stored object itself, so setting Status on it changes what
        /// CanCompareProjects and ProjectKeys see; an unknown name gives null.
        /// </summary>
        public static EACTreeNodeRibbonInfo GetEACRibbonInfo(string sProject)
        {
            if (dctProjects.ContainsKey(sProject))
                return dctProjects[sProject];

            return null;
        }


        /// <summary>
        /// True only when at least two projects have left Initialized; for example, three open
        /// projects with one still Initialized give a count of 2, which is true.
        /// </summary>
        public static bool CanCompareProjects
        {
            get
            {
                if (dctProjects.Count > 1)
                {
                    int iCount = 0;
                    foreach (var item in dctProjects)
                    {
                        if (item.Value.Status != EACTreeNodeRibbonStatus.Initialized)
                            iCount = iCount + 1;
                    }
                    return iCount > 1;
                }
                return false;
            }

        }

        /// <summary>
        /// Counts every open project, including those still Initialized.
        /// </summary>
        public static int ProjectCount
        {
            get
            { return dctProjects.Count; }
        }

        // return Analyzed and above level projects to comparison
        public static string[] ProjectKeys
        {
            // Returns null when fewer than two projects are open. With two or more, the array can
            // still be empty or hold one key; two projects with one Initialized give a single key.
            get
            {
                var length = dctProjects.Count;
                if (length > 1)
                {
                    var keys = new List<string>();
                    foreach (KeyValuePair<string, EACTreeNodeRibbonInfo> KeyValue in dctProjects)
                    {
                        if (KeyValue.Value.Status != EACTreeNodeRibbonStatus.Initialized)
                            keys.Add(KeyValue.Key);
                    }
                    return keys.ToArray();
                }
                return null;
            }
        }

        // Return all opened projects
        public static string[] AllProjectKeys
        {
            // Returns null rather than an empty array when no project is open; keys come in the
            // dictionary's enumeration order.
            get
            {
                var length = dctProjects.Count;
                if (length > 0)
                {
                    var keys = new List<string>();
                    foreach (KeyValuePair<string, EACTreeNodeRibbonInfo> KeyValue in dctProjects)
                    {
                        keys.Add(KeyValue.Key);
                    }
                    return keys.ToArray();
                }
                return null;
            }
        }
    }
}
