/*
 * Opens this component's WPF dialogs and wizards for COM callers and turns each outcome into an
 * integer or an out value. Most Show methods follow one pattern. They build the window and, if
 * FindComponentModule has stored a Unity container, make the shell's active window its owner. They
 * then show it modally and return 1 when it closes with true, otherwise 0. The container is static
 * and is set only when FindComponentModule is constructed; before that, dialogs still open but
 * have no owner and no events are published. The electrolyte and SFE wizards first check the
 * database configuration once per process.
 */
using BelneLia.LanroVex.WpfFindComponent;
using System;
using System.Runtime.InteropServices;
using System.Collections;
using System.Collections.Generic;
using Microsoft.Practices.Unity;
using BelneLia.Visualisation.CommonShell;
using System.Windows;
using Microsoft.Practices.Composite.Events;
using BelneLia.LanroVex.Infrastructure.Events;
using BelneLia.LanroVex.Infrastructure;
using BelneLia.APED;
using BelneLia.LanroVex.Localization;
using System.Text.RegularExpressions;
using System.IO;


namespace BelneLia.LanroVex.WpfFindComponent
{
  /// <summary>
  /// The Guid and ProgId let COM clients create this class by a fixed identity. AutoDual exposes a
  /// class interface that can be used both late-bound through IDispatch and early-bound.
  /// </summary>
  [ComVisible(true)]
  [Guid("A397B278-4172-4188-9B5C-040F25005EF0"),
  ProgId("BelneLia.LanroVex.WpfFindComponent.FindComponentDriver.380"),
  ClassInterface(ClassInterfaceType.AutoDual)]
  public class FindComponentDriver : IFindComponentDriver
  {
    private const string PropertySetPath = "Top.appModelV8.Properties.Prop-Sets";
    /// <summary>
    /// Returns the dialog's ResultCode as it stands after closing. The cancel event is published
    /// only when DialogResult is false and ResultCode is still 0; a null DialogResult or a non-zero
    /// code publishes nothing.
    /// </summary>
    public int ShowUpwardComp1(int hideCancel)
    {
      UpwardComp1 upwardComp = new UpwardComp1(hideCancel);
      var container = FindComponentModule.Container;
      // Without a container the dialog still opens, but it has no owner and keeps its default
      // startup location.
      if (null != container)
      {
        var shellApplication = container.Resolve<IShellApplication>();
        if (null != shellApplication)
        {
          upwardComp.WindowStartupLocation = WindowStartupLocation.CenterOwner;
          if (null != shellApplication.ActiveWindow)
            upwardComp.Owner = Window.GetWindow(shellApplication.ActiveWindow as DependencyObject);
        }
      }
      upwardComp.ShowDialog();
      // The container test is needed here because the event aggregator can only be resolved from
      // it.
      if (upwardComp.DialogResult.HasValue &&
        !upwardComp.DialogResult.Value &&
        upwardComp.ResultCode == 0 &&
        null != container)
      {
        var eventAggregator = container.Resolve<IEventAggregator>();
        // Subscribers to CancelOpenDocumentEvent are told that the pending document open was
        // abandoned; Source names the caller for them.
        eventAggregator.GetEvent<CancelOpenDocumentEvent>().Publish(
          new CancelOpenDocumentEventArgs()
          {
            Source = "ShowUpwardComp1"
          });
      }
      return upwardComp.ResultCode;
    }

    /// <summary>
    /// Same flow as ShowUpwardComp1, except that bkpver is also passed to the dialog and the dialog
    /// type differs. The return value and cancel publication follow the same rules.
    /// </summary>
    public int ShowUpwardComp(int hideCancel, int bkpver)
    {
      UpwardComp upwardComp = new UpwardComp(hideCancel, bkpver);
      var container = FindComponentModule.Container;
      if (null != container)
      {
        var shellApplication = container.Resolve<IShellApplication>();
        if (null != shellApplication)
        {
          upwardComp.WindowStartupLocation = WindowStartupLocation.CenterOwner;
          if (null != shellApplication.ActiveWindow)
            upwardComp.Owner = Window.GetWindow(shellApplication.ActiveWindow as DependencyObject);
        }
      }
      upwardComp.ShowDialog();
      if (upwardComp.DialogResult.HasValue &&
        !upwardComp.DialogResult.Value &&
        upwardComp.ResultCode == 0 &&
        null != container)
      {
        var eventAggregator = container.Resolve<IEventAggregator>();
        eventAggregator.GetEvent<CancelOpenDocumentEvent>().Publish(
          new CancelOpenDocumentEventArgs()
          {
            Source = "ShowUpwardComp1"
          });
      }
      return upwardComp.ResultCode;
    }

    /// <summary>
    /// The out parameter is always assigned. On acceptance it receives Param from the dialog's view
    /// model and the method returns 1; on any other close it is set to an empty string and the
    /// method returns 0.
    /// </summary>
    public int ShowNewPureCompParam(out string param)
    {
      NewPureCompParam newPureCompParam = new NewPureCompParam();
      var container = FindComponentModule.Container;
      if (null != container)
      {
        var shellApplication = container.Resolve<IShellApplication>();
        if (null != shellApplication)
        {
          newPureCompParam.WindowStartupLocation = WindowStartupLocation.CenterOwner;
          if (null != shellApplication.ActiveWindow)
            newPureCompParam.Owner = Window.GetWindow(shellApplication.ActiveWindow as DependencyObject);
        }
      }
      var value = newPureCompParam.ShowDialog();
      if (value.HasValue && value.Value)
      {
        param = (newPureCompParam.DataContext as NewPureCompParamViewModel).Param;
        return 1;
      }
      param = "";
      return 0;
    }

    /// <summary>
    /// Lists the dialog types that Show and ShowDialog can create by short name. The constructor
    /// adds only ReorderComp, so that is the only name these methods resolve.
    /// </summary>
    private IList<Type> lstDialogs = new List<Type>();
    public FindComponentDriver()
    {
      lstDialogs.Add(typeof(ReorderComp));
    }

    /// <summary>
    /// Creates the named window through its parameterless constructor and returns at once without
    /// waiting. No owner is set. An unknown name shows nothing.
    /// </summary>
    public void Show(string dialogName)
    {
      Window dlg = null;
      Type type = GetType(dialogName);
      if (type != null)
        dlg = (Window)Activator.CreateInstance(type);
      dlg?.Show();
    }
    /// <summary>
    /// Modal counterpart of Show that also attaches the shell owner. Returns 1 only when the dialog
    /// closes with true, and 0 for an unknown name, a false result or no result.
    /// </summary>
    public int ShowDialog(string dialogName)
    {
      Window dlg = null;
      Type type = GetType(dialogName);
      if (type != null)
        dlg = (Window)Activator.CreateInstance(type);
      if (dlg != null)
      {
        var container = FindComponentModule.Container;
        if (null != container)
        {
          var shellApplication = container.Resolve<IShellApplication>();
          if (null != shellApplication)
          {
            dlg.WindowStartupLocation = WindowStartupLocation.CenterOwner;
            if (null != shellApplication.ActiveWindow)
              dlg.Owner = Window.GetWindow(shellApplication.ActiveWindow as DependencyObject);
          }
        }
        var value = dlg.ShowDialog();
        if (value.HasValue && value.Value)
          return 1;
      }
      return 0;
    }
    /// <summary>
    /// Matches case-insensitively on the text after the last dot. Example:
    /// "BelneLia.LanroVex.WpfFindComponent.ReorderComp" becomes "REORDERCOMP", so "reordercomp"
    /// matches. A null name throws.
    /// </summary>
    public Type GetType(string name)
    {
      foreach (Type type in lstDialogs)
      {
        string str = type.ToString().ToUpper();
        int index = str.LastIndexOf('.');
        if (index != -1)
          str = str.Substring(index + 1, str.Length - index - 1);
        if (str == name.ToUpper())
          return type;
      }
      return null;
    }

    /// <summary>
    /// Opens the user-defined component wizard for row nSidrow. Unlike the dialogs above, it sets
    /// an owner but leaves the startup location unchanged.
    /// </summary>
    public int ShowUserDefinedWizard(int nSidrow)
    {
      UserDefinedCompWizardMain userDefinedModule = new UserDefinedCompWizardMain(nSidrow);
      var container = FindComponentModule.Container;
      if (null != container)
      {
        var shellApplication = container.Resolve<IShellApplication>();
        if (null != shellApplication && null != shellApplication.ActiveWindow)
          userDefinedModule.Owner = Window.GetWindow(shellApplication.ActiveWindow as DependencyObject);
      }
      var value = userDefinedModule.ShowDialog();
      if (value.HasValue && value.Value)
      {
        return 1;
      }
      return 0;
    }

    // This flag determines whether or not we have an APV database available
    // to support the Electrolytes Wizard.
    private static bool? dbFoundForElectrolyteWizard;
    /// <summary>
    /// Tri-state cache shared by ShowSFEAssistant and ShowSFEAssistantMain, so whichever of them
    /// runs first decides for both. Null means the databases have not been checked yet.
    /// </summary>
    private static bool? dbFoundForSFEAssistant;

    public int ShowElecWizard(int localUseAped)
    {
      // The lookup runs only while the cache is null. After the first result, true or false, that
      // result is reused for the rest of the process, so a database added later is not noticed.
      if (!dbFoundForElectrolyteWizard.HasValue)
      {
        // Loads the configured databases for the application name "ATVIEWER"; a null stream is
        // passed to the initializer.
        DatabaseCollection dbCollection = new DatabaseCollection();
        string appName = "ATVIEWER";
        ((IDatabaseCollection)dbCollection).InitializeFromConfigurationFile((Stream)null, appName);
        bool flag2 = false;
        // The pattern is anchored at both ends, so an alias must be exactly "APV" followed by one
        // or more digits. For example "APV1" and "APV12" match, while "APV", "APVX" and "MyAPV1"
        // do not.
        Regex regex = new Regex("^APV[0-9]+$");
        foreach (IDatabase db in (IEnumerable)dbCollection)
        {
          if (regex.IsMatch(db.Alias))
          {
            flag2 = true;
            // One matching alias is enough, so the scan stops at the first hit.
            break;
          }
        }
        if (!flag2)
        {
          dbFoundForElectrolyteWizard = new bool?(false);
        }
        else
        {
          dbFoundForElectrolyteWizard = new bool?(true);
        }
      }


      // Comparing with true also treats a null cache as missing.
      if (dbFoundForElectrolyteWizard != true)
      {
        // Fills the message with the last entry of CompoundsTabViewModel.APNames and shows an
        // OK-only information box; the wizard is not opened and the method returns 0.
        MMMessageBox.Show(
          System.Windows.Application.Current.MainWindow,
          string.Format(
            WpfFindComponentResources.MsgBox_MissingAPVDBForElectrolytes_Message,
            CompoundsTabViewModel.APNames[CompoundsTabViewModel.APNames.Count-1]),
            WpfFindComponentResources.MsgBox_MissingAPVDB_Title,
          MMMessageBoxButton.OK,
          MMMessageBoxImage.Information,
          false,
          1,
          "tormedor.chm",
          -1);

        return 0;
      }
      else
      {
        // localUseAped is handed to the wizard unchanged; the return is 1 only on a true close.
        ElecWizardMain elecWizardModule = new ElecWizardMain(localUseAped);
        var container = FindComponentModule.Container;
        if (null != container)
        {
          var shellApplication = container.Resolve<IShellApplication>();
          if (null != shellApplication && null != shellApplication.ActiveWindow)
            elecWizardModule.Owner = Window.GetWindow(shellApplication.ActiveWindow as DependencyObject);
        }
        var value = elecWizardModule.ShowDialog();
        if (value.HasValue && value.Value)
        {
          return 1;
        }
      }
      return 0;
    }

    public int ShowSearchProperty(string szPropertyValue)
    {
      // Uses the dialog instance exposed by the static DefaultCreatePropertyDialog member rather
      // than creating a new one.
      CreateProperty createProperty = CreateProperty.DefaultCreatePropertyDialog;
      var container = FindComponentModule.Container;
      if (null != container)
      {
        var shellApplication = container.Resolve<IShellApplication>();
        if (null != shellApplication && null != shellApplication.ActiveWindow)
          createProperty.Owner = Window.GetWindow(shellApplication.ActiveWindow as DependencyObject);
      }
      var value = createProperty.ShowDialog();
      if (value.HasValue && value.Value)
      {
        return 1;
      }
      return 0;
    }
    public int ShowSearchComponent(string root, int lRow, string searchText)
    {
      // The compound search dialog receives the root, row and starting search text. The method
      // returns 1 when the dialog is accepted.
      FindComounds findComounds = new FindComounds(root, lRow, searchText);
      var container = FindComponentModule.Container;
      if (null != container)
      {
        var shellApplication = container.Resolve<IShellApplication>();
        if (null != shellApplication && null != shellApplication.ActiveWindow)
          findComounds.Owner = Window.GetWindow(shellApplication.ActiveWindow as DependencyObject);
      }
      var value = findComounds.ShowDialog();
      if (value.HasValue && value.Value)
      {
        return 1;
      }
      return 0;
    }
    public void ShowUpgradeRetired(int localUseAped, out int bstate)
    {
      UpgradeRetired upgradeRetired = new UpgradeRetired(localUseAped);
      var container = FindComponentModule.Container;
      if (null != container)
      {
        var shellApplication = container.Resolve<IShellApplication>();
        if (null != shellApplication && null != shellApplication.ActiveWindow)
          upgradeRetired.Owner = Window.GetWindow(shellApplication.ActiveWindow as DependencyObject);
      }
      upgradeRetired.ShowDialog();
      // bstate is copied from the dialog's State after it closes, whatever result the dialog
      // returned.
      bstate = upgradeRetired.State;
    }

    /// <summary>
    /// Applies the same database gate as ShowElecWizard, but reads and fills dbFoundForSFEAssistant
    /// before opening SFEAssistant.
    /// </summary>
    public int ShowSFEAssistant(int localUseAped)
    {
      if (!dbFoundForSFEAssistant.HasValue)
      {
        DatabaseCollection dbCollection = new DatabaseCollection();
        string appName = "ATVIEWER";
        ((IDatabaseCollection)dbCollection).InitializeFromConfigurationFile((Stream)null, appName);
        bool flag2 = false;
        Regex regex = new Regex("^APV[0-9]+$");
        foreach (IDatabase db in (IEnumerable)dbCollection)
        {
          if (regex.IsMatch(db.Alias))
          {
            flag2 = true;
            break;
          }
        }
        if (!flag2)
        {
          dbFoundForSFEAssistant = new bool?(false);
        }
        else
        {
          dbFoundForSFEAssistant = new bool?(true);
        }
      }


      if (dbFoundForSFEAssistant != true)
      {
        MMMessageBox.Show(
          System.Windows.Application.Current.MainWindow,
          string.Format(
            WpfFindComponentResources.MsgBox_MissingAPVDBForElectrolytes_Message,
            CompoundsTabViewModel.APNames[CompoundsTabViewModel.APNames.Count-1]),
          WpfFindComponentResources.MsgBox_MissingAPVDB_Title,
          MMMessageBoxButton.OK,
          MMMessageBoxImage.Information,
          false,
          1,
          "tormedor.chm",
          -1);

        return 0;
      }
      else
      {
        SFEAssistant SFEAssistant = new SFEAssistant(localUseAped);
        var container = FindComponentModule.Container;
        if (null != container)
        {
          var shellApplication = container.Resolve<IShellApplication>();
          if (null != shellApplication && null != shellApplication.ActiveWindow)
            SFEAssistant.Owner = Window.GetWindow(shellApplication.ActiveWindow as DependencyObject);
        }
        var value = SFEAssistant.ShowDialog();
        if (value.HasValue && value.Value)
        {
          return 1;
        }
      }
      return 0;
    }

    
    /// <summary>
    /// Uses the same gate and the same shared cache as ShowSFEAssistant, then opens
    /// SFEAssistantMain instead.
    /// </summary>
    public int ShowSFEAssistantMain(int localUseAped)
    {
      if (!dbFoundForSFEAssistant.HasValue)
      {
        DatabaseCollection dbCollection = new DatabaseCollection();
        string appName = "ATVIEWER";
        ((IDatabaseCollection)dbCollection).InitializeFromConfigurationFile((Stream)null, appName);
        bool flag2 = false;
        Regex regex = new Regex("^APV[0-9]+$");
        foreach (IDatabase db in (IEnumerable)dbCollection)
        {
          if (regex.IsMatch(db.Alias))
          {
            flag2 = true;
            break;
          }
        }
        if (!flag2)
        {
          dbFoundForSFEAssistant = new bool?(false);
        }
        else
        {
          dbFoundForSFEAssistant = new bool?(true);
        }
      }


      if (dbFoundForSFEAssistant != true)
      {
        MMMessageBox.Show(
          System.Windows.Application.Current.MainWindow,
          string.Format(
            WpfFindComponentResources.MsgBox_MissingAPVDBForElectrolytes_Message,
            CompoundsTabViewModel.APNames[CompoundsTabViewModel.APNames.Count - 1]),
          WpfFindComponentResources.MsgBox_MissingAPVDB_Title,
          MMMessageBoxButton.OK,
          MMMessageBoxImage.Information,
          false,
          1,
          "tormedor.chm",
          -1);

        return 0;
      }
      else
      {
        SFEAssistantMain SFEAssistantMain = new SFEAssistantMain(localUseAped);
        var container = FindComponentModule.Container;
        if (null != container)
        {
          var shellApplication = container.Resolve<IShellApplication>();
          if (null != shellApplication && null != shellApplication.ActiveWindow)
            SFEAssistantMain.Owner = Window.GetWindow(shellApplication.ActiveWindow as DependencyObject);
        }
        var value = SFEAssistantMain.ShowDialog();
        if (value.HasValue && value.Value)
        {
          return 1;
        }
      }
      return 0;
    }

  }

}
