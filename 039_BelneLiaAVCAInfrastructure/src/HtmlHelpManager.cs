/*
 * Opens context help topics for the application's screens. The static constructor builds a
 * major.minor version string from the executing assembly and looks up the help root for it in the
 * local-machine registry. Only when a root is found does it create and initialize the help invoker
 * and hook application exit to close it. HelpCommand maps a UIScreens value to a topic number and
 * shows that topic; while no invoker exists, CanExecuteHelp returns false, so the command is
 * disabled.
 */
using BelneLia.HtmlHelp.StrongNameInvoke;
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Windows;

namespace BelneLia.AVCA.Infrastructure
{
  public class HtmlHelpManager
  {
    #region Data Members
    private static HtmlHelpStrongNameInvoker _htmlHelpMan;
    private static string _uriHtmlHelpSite;
    private static RelayCommand<UIScreens> _helpCommand;

    /// <summary>
    /// Topic numbers sent as the cshid fragment; a screen missing from this map makes ExecuteHelp
    /// throw KeyNotFoundException.
    /// </summary>
    private static Dictionary<UIScreens, int> _screenHelpCodes = new Dictionary<UIScreens, int>()
    {
      { UIScreens.GetStarted, 2},
      { UIScreens.VariablesAndTolerances, 3},
      { UIScreens.FileComparison, 4},
      { UIScreens.Results, 5}
    };
    #endregion Data Members

    #region Constructor
    static HtmlHelpManager()
    {
      Version v = Assembly.GetExecutingAssembly().GetName().Version;
      // An assembly version of 12.1.x.x gives "12.1", which selects the registry subkey and is
      // passed to the invoker.
      string vname = v.Major.ToString() + "." + v.Minor.ToString();
      _uriHtmlHelpSite = GetHtmlHelpPath(vname);

      try
      {
        if (!string.IsNullOrWhiteSpace(_uriHtmlHelpSite))
        {
          _htmlHelpMan = new HtmlHelpStrongNameInvoker();
          _htmlHelpMan.HtmlHelpInitWrap("Aspen Version Comparison Assistant", "V12", vname, _uriHtmlHelpSite, "Aspen Version Comparison Assistant", "AVCAHtmlHelp.exe", true);
          Application.Current.Exit += OnAppShutDown;
        }
      }
      catch (Exception) { }
    }
    #endregion Constructor

    #region Event Handlers
    private static void OnAppShutDown(object sender, ExitEventArgs e)
    {
      if (_htmlHelpMan != null)
        _htmlHelpMan.HtmlHelpCloseWrap();
      Application.Current.Exit -= OnAppShutDown;
    }
    #endregion Event Handlers

    #region Commands
    public static RelayCommand<UIScreens> HelpCommand
    {
      get
      {
        if (_helpCommand == null)
        {
          _helpCommand = new RelayCommand<UIScreens>(ExecuteHelp, CanExecuteHelp);
        }
        return _helpCommand;
      }
    }
    #endregion Commands

    #region Command Actions
    private static void ExecuteHelp(UIScreens args)
    {
      ExecuteHelpWithCode(_screenHelpCodes[args]);
    }

    public static void ExecuteHelpWithCode(int code)
    {
      // For Results, code 5 is used and the address shown is the help root followed by "#cshid=5".
      if (_htmlHelpMan != null)
        _htmlHelpMan.HtmlHelpDisplayTopicWrap(_uriHtmlHelpSite + "#cshid=" + code.ToString());
    }
    #endregion Command Actions

    #region Command Predicates
    private static bool CanExecuteHelp(UIScreens args)
    {
      return _htmlHelpMan != null;
    }
    #endregion Command Predicates

    #region Helper Methods
    private static string GetHtmlHelpPath(string vname)
    {
      string SubKey = @"SOFTWARE\BelneLia\Aspen Version Comparison Assistant\" + vname;
      // The view follows the operating system rather than the process, so a 32-bit process on a
      // 64-bit system still reads the 64-bit registry view.
      Microsoft.Win32.RegistryView view = Environment.Is64BitOperatingSystem
                                            ? Microsoft.Win32.RegistryView.Registry64
                                            : Microsoft.Win32.RegistryView.Registry32;
      Microsoft.Win32.RegistryKey key = Microsoft.Win32.RegistryKey
                                          .OpenBaseKey(Microsoft.Win32.RegistryHive.LocalMachine, view)
                                          .OpenSubKey(SubKey);
      // Returns null when the subkey or the HtmlHelpRoot value is absent; errors reading the value
      // are swallowed.
      if (key == null)
      {
        return null;
      }

      string strReturn = null;

      try
      {
        object oPath = key.GetValue("HtmlHelpRoot");
        if (oPath != null)
        {
          strReturn = oPath.ToString();
        }
      }
      catch { }

      key.Close();
      return strReturn;
    }
    #endregion Helper Methods
  }
}
