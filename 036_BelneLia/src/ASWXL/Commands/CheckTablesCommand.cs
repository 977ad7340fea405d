/*
 * Looks through the active workbook's table controllers for broken tables and opens the organizer
 * on the navigation item of the first broken group. Execute probes the tag, model, profile,
 * scenario and tag-to-model controllers in that order and records a code that picks the localized
 * navigation caption. With nothing broken it reports success. Otherwise it needs a connected
 * workbook with ShowOrganizer and ViewTableManager access, then builds the organizer if needed,
 * stores the navigation path and shows it.
 */
namespace BelneLia.ASWXL.Commands
{
  public class CheckTablesCommand : BaseButtonCommand
  {
    /// <summary>
    /// Only an open workbook is required; unlike the variable link check, this command does not
    /// need an active simulation.
    /// </summary>
    public override bool CanExecute()
    {
      if (Global.Application.ActiveWorkbook != null)
        return true;
      else
        return false;
    }

    public override void Execute()
    {
      if (CanExecute() == false)
        return;

      base.Execute();

      // Exceptions anywhere below, including one from a null DataSetController, are swallowed with
      // no message.
      try
      {
        Workbook wk = Global.Application.ActiveWorkbook;

        if (wk != null)
        {
          // The value -1 means nothing is broken so far, and each later probe runs only while it
          // is still -1, so the first broken group wins. The codes are 0 model, 1 scenario, 2 tag,
          // 3 tag-to-model and 4 profile.
          int nlHasBrokenTable = -1;

          BelneLia.ASWXL.Data.TagVarTableController tagTable = Global.Application.ActiveWorkbook.DataSetController.TagVarTableController;
          // A null controller is skipped, which leaves the code at -1 for the next probe.
          if (tagTable != null)
          {
            nlHasBrokenTable = (tagTable.HasBrokenTables() ? 2 : -1);
          }

          if (nlHasBrokenTable == -1)
          {
            BelneLia.ASWXL.Data.ModelVarTableController modelTable = Global.Application.ActiveWorkbook.DataSetController.ModelVarTableController;
            if (modelTable != null)
            {
              nlHasBrokenTable = (modelTable.HasBrokenTables() ? 0 : -1);
            }
          }

          if (nlHasBrokenTable == -1)
          {
            BelneLia.ASWXL.Data.ProfileModelVarTableController profileTable = Global.Application.ActiveWorkbook.DataSetController.ProfileModelVarTableController;
            if (profileTable != null)
            {
              nlHasBrokenTable = (profileTable.HasBrokenTables() ? 4 : -1);
            }
          }

          if (nlHasBrokenTable == -1)
          {
            BelneLia.ASWXL.Data.ScenarioStudyTableController scenTable = Global.Application.ActiveWorkbook.DataSetController.ScenarioStudyTableController;
            if (scenTable != null)
            {
              nlHasBrokenTable = (scenTable.HasBrokenTables() ? 1 : -1);
            }
          }

          if (nlHasBrokenTable == -1)
          {
            BelneLia.ASWXL.Data.Tag2ModelTableController tag2ModelTable = Global.Application.ActiveWorkbook.DataSetController.Tag2ModelTableController;
            if (tag2ModelTable != null)
            {
              nlHasBrokenTable = (tag2ModelTable.HasBrokenTables() ? 3 : -1);
            }
          }

          string broadcast = string.Empty;
          string caption = string.Empty;
          string parent = Global.GetString("TableManager", Global.TgtResStr.caption, "NavGroup");

          // Example: a broken scenario table sets code 1, so broadcast becomes the TableManager
          // caption and the ScenarioTables caption joined by a pipe.
          switch (nlHasBrokenTable)
          {
            case -1:
              broadcast = "";
              break;

            case 0:
              caption = Global.GetString("ModelTables", Global.TgtResStr.caption, "NavItem");
              broadcast = parent + "|" + caption;
              break;

            case 1:
              caption = Global.GetString("ScenarioTables", Global.TgtResStr.caption, "NavItem");
              broadcast = parent + "|" + caption;
              break;

            case 2:
              caption = Global.GetString("TagTables", Global.TgtResStr.caption, "NavItem");
              broadcast = parent + "|" + caption;
              break;

            case 3:
              caption = Global.GetString("Tag2Model", Global.TgtResStr.caption, "NavItem");
              broadcast = parent + "|" + caption;
              break;

            case 4:
              caption = Global.GetString("ProfileTables", Global.TgtResStr.caption, "NavItem");
              broadcast = parent + "|" + caption;
              break;

            default :
              break;
          }

          if (nlHasBrokenTable == -1)
          {
            string szAllTablesGood = Global.GetString("NoBrokenTables", Global.TgtResStr.messageBox, this);
            string szTitleLinksGood = Global.GetString("CheckComplete", Global.TgtResStr.messageBoxTitle, this);
            System.Windows.MessageBox.Show(szAllTablesGood, szTitleLinksGood, System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Asterisk);

            return;
          }

          // Opening the organizer needs a connected workbook plus both feature rights; if any of
          // these is missing, a warning is shown and nothing else changes.
          bool isConnected = (Global.Application.ActiveWorkbook != null &&
                              Global.Application.ActiveWorkbook.IsConnected && 
                              Global.Application.ActiveWorkbook.CanAccessFeature("ShowOrganizer") && 
                              Global.Application.ActiveWorkbook.CanAccessFeature("ViewTableManager"));
          if (!isConnected)
          {
            string msg = Global.GetString("BrokenTablesLocked", Global.TgtResStr.messageBox, this);
            string title = Global.GetString("CheckComplete", Global.TgtResStr.messageBoxTitle, this);
            System.Windows.MessageBox.Show(msg, title, System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Exclamation);
            return;
          }

          // The organizer is constructed on demand when Global.Organizer is null, before the calls
          // below use Global.Application.Organizer.
          if (Global.Organizer == null)
          {
            Global.Application.ConstructModelVariableOrganizer();
          }

          // The path is saved under the MVO.SelectedLink preference and set as SelectedNavItem
          // before Show and Refresh, so the organizer appears with the broken group already
          // selected.
          Global.Application.ActiveWorkbook.Preferences["MVO.SelectedLink"] = broadcast;
          Global.Application.Organizer.SelectedNavItem = broadcast;
          Global.Application.Organizer.Show();
          Global.Application.Organizer.Refresh();
        }
      }
      catch
      {
      }
    }
  }
}
