using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using BelneLia.Visualisation.CommonShell;
using AlbeDex.WindowsClientAppContent;

namespace BelneLia.AlbeDex.AOLControls
{
    public enum SimulatorType
    {
        None,
        LanroVex,
        Hybrid_LanroVex
    }

    /// <summary>
    /// Shows AlbeDex messages over the owner window; without an owner the message box has none.
    /// </summary>
    public static class AOLMessage
    {
        public static MessageBoxResult Show(Window owner, string message, bool isQuestion)
        {
            MessageBoxButton buttons = isQuestion ? MessageBoxButton.YesNo : MessageBoxButton.OK;
            return owner == null ? MessageBox.Show(message, "AlbeDex", buttons) : MessageBox.Show(owner, message, "AlbeDex", buttons);
        }
    }

    /// <summary>
    /// State of the add-in when AlbeDex runs inside a simulator; SimulatorType stays None in the
    /// stand-alone application, so the simulator paths are skipped.
    /// </summary>
    public static class AOLSimulatorAddIn
    {
        public static SimulatorType SimulatorType { get; set; }
        public static bool InitializingScreen { get; set; }
        public static bool AOLServiceNotRunningMessageAlreadyDisplayed { get; set; }
        public static IShellMainWindow TopLevelWindow { get; set; }

        /// <summary>
        /// No simulator is attached here: the check reports that the simulator cannot be launched.
        /// </summary>
        public static string EnsureConnectedToOnLineProject(IShellMainWindow owner, out bool fLaunchSimulator, out bool fSimulatorClosed, bool showMessage)
        {
            fLaunchSimulator = false;
            fSimulatorClosed = SimulatorType == SimulatorType.None;
            return string.Empty;
        }

        public static string GetTabPageHeader(string screenKey, string id, bool detached)
        {
            return null;
        }
    }

    public class AOLSession
    {
        public string MappedModelName { get; set; }
    }

    public static class AOLGUIUtils
    {
        public static bool m_ModelOpenedFromWithinAOLUI;
        public static bool m_IsInSimulatorLanchedByAOL;
        public static AOLSession m_CurrentSession;
        public static WinAppContent theWinAppContent;

        /// <summary>
        /// IDs of the rows of the named table in the application content; none without content.
        /// </summary>
        public static string GetValidTableIDs(string tableName, out List<string> ids)
        {
            ids = new List<string>();
            List<string> rows;
            if (theWinAppContent != null && theWinAppContent.Tables.TryGetValue(tableName, out rows))
            {
                ids.AddRange(rows);
            }
            return string.Empty;
        }

        /// <summary>
        /// AI screens need an AI licence; no licence server answers here, so the check refuses.
        /// </summary>
        public static void CheckAILicense()
        {
            throw new UnauthorizedAccessException("AI license not available.");
        }
    }

    /// <summary>
    /// Pages that keep the user's choices between openings of a screen in the same session.
    /// </summary>
    public interface IFormSettings
    {
        string SaveFormSettings();
        void RestoreFormSettings(string settings);
    }

    public class AOLTabPage : UserControl
    {
    }

    public class AOLTabTemplate : UserControl
    {
        public int ScreenTabIndex { get; set; }
        public int TabViewIndex { get; set; }
    }

    public class AOLVariableTabPage : UserControl
    {
        public int ScreenTabIndex { get; set; }
        public int TabViewIndex { get; set; }
    }
}

namespace AlbeDex.WindowsClientAppContent
{
    using AOLUtils;

    /// <summary>
    /// The content of the open AlbeDex project as the client sees it: models, user forms and tables.
    /// </summary>
    public class WinAppContent : AppContentBase
    {
        public static string AOLConfigurationScreenFactory = BelneLia.AlbeDex.Infrastructure.AOLwnScreenFactoryKeys.AOLConfigurationScreenFactory;
        public static string ScreenSubjectKey { get; set; }

        public object m_AOLMainWindow;
        public List<string> Models { get; } = new List<string>();
        public List<string> Forms { get; } = new List<string>();
        public Dictionary<string, List<string>> Tables { get; } = new Dictionary<string, List<string>>();

        public string GetModelNameList(out List<string> names)
        {
            names = new List<string>(Models);
            return string.Empty;
        }

        public string GetFormList(out List<string> names)
        {
            names = new List<string>(Forms);
            return string.Empty;
        }

        public void CompleteTrainingObjectUpdate()
        {
        }
    }
}

namespace AOLLocalization.Properties
{
    /// <summary>
    /// Localized strings of the AlbeDex UI, read from the AOLLocalization resources.
    /// </summary>
    public class Resources
    {
        private static readonly System.Resources.ResourceManager resourceMan = new System.Resources.ResourceManager("AOLLocalization.Properties.Resources", typeof(Resources).Assembly);

        public static string NewWindow { get { return resourceMan.GetString("NewWindow"); } }
        public static string MoveToNextWindow { get { return resourceMan.GetString("MoveToNextWindow"); } }
        public static string MoveToPreviousWindow { get { return resourceMan.GetString("MoveToPreviousWindow"); } }
    }
}
