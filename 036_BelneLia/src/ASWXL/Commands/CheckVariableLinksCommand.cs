/*
 * Checks the active workbook's model-variable links and, when the check reports broken links,
 * opens the organizer on the model-variables page and runs its link check. The Execute(bool)
 * overload sets _checkForNew for a single run of Execute and resets it in finally. That flag is
 * passed to CheckBrokenLinks, it suppresses the all-good message, and it adds an OK/Cancel prompt
 * before the organizer opens.
 */
using System.Windows;

namespace BelneLia.ASWXL.Commands {

  public class CheckVariableLinksCommand : BaseButtonCommand {

    /// <summary>
    /// This is true only during a call through Execute(bool), and finally restores false even if
    /// Execute throws, so plain Execute calls never see a stale value.
    /// </summary>
    private bool _checkForNew = false;

    #region Methods

    public void Execute(bool CheckForNew) {
      _checkForNew = CheckForNew;
      try {
        Execute();
      } finally {
        _checkForNew = false;
      }
    }

    public override void Execute() {
      if (CanExecute() == false)
        return;

      base.Execute();

      try {
        Workbook wk = Global.Application.ActiveWorkbook;

        if (wk != null) {
          try {
            // A false result leads to the NoBrokenLinks message, which is shown only when
            // _checkForNew is false; a true result leads to the organizer path below.
            bool bValidLinksOnly = Global.Application.ActiveWorkbook.DataSetController.ModelVariableController.CheckBrokenLinks(_checkForNew);
            if (!bValidLinksOnly) {

              if (!_checkForNew) {
                string szAllLinksGood = Global.GetString("NoBrokenLinks", Global.TgtResStr.messageBox, this);
                string szTitleLinksGood = Global.GetString("CheckComplete", Global.TgtResStr.messageBoxTitle, this);
                MessageBox.Show(szAllLinksGood, szTitleLinksGood, MessageBoxButton.OK, MessageBoxImage.Asterisk);
              }
            } else {
              bool isConnected = (Global.Application.ActiveWorkbook != null &&
                                  Global.Application.ActiveWorkbook.IsConnected &&
                                  Global.Application.ActiveWorkbook.CanAccessFeature("ShowOrganizer") &&
                                  Global.Application.ActiveWorkbook.CanAccessFeature("ViewVariableAccess"));

              if (!isConnected) {
                string msg = Global.GetString("BrokenLinksLocked", Global.TgtResStr.messageBox, this);
                string title = Global.GetString("CheckComplete", Global.TgtResStr.messageBoxTitle, this);
                MessageBox.Show(msg, title, MessageBoxButton.OK, MessageBoxImage.Exclamation);
                return;
              }

              MessageBoxResult resultMBox;
              // In a check for new links the user may cancel before the organizer opens, and
              // Cancel returns with nothing else changed.
              if (_checkForNew == true) {
                string szDontInterrupt = Global.GetString("BrokenLinks", Global.TgtResStr.messageBox, this);
                string szTitle = Global.GetString("CheckComplete", Global.TgtResStr.messageBoxTitle, this);
                resultMBox = MessageBox.Show(szDontInterrupt, szTitle, MessageBoxButton.OKCancel, MessageBoxImage.Exclamation);
                if (resultMBox == MessageBoxResult.Cancel)
                  return;
              }

              if (Global.Organizer == null) {
                Global.Application.ConstructModelVariableOrganizer();
              }
              // This navigation path is fixed text, whereas CheckTablesCommand builds its path
              // from localized captions.
              string szCaption = "Variable Access" + "|" + "Model Variables";
              Global.Application.ActiveWorkbook.Preferences["MVO.SelectedLink"] = szCaption;
              Global.Application.Organizer.SelectedNavItem = szCaption;
              Global.Application.Organizer.Show();
              Global.Application.Organizer.Refresh();

              // Once the organizer is shown, a ModelVariableControl as the active control gets
              // PerformCheckLinks and then ExpandFindReplace; any other control is left alone.
              if (Global.Application.Organizer.ActiveController != null) {
                ASWXL.Forms.ModelVariableControl ControlToExpand = Global.Application.Organizer.ActiveController.Control as ASWXL.Forms.ModelVariableControl;
                if (ControlToExpand != null) {
                  ControlToExpand.PerformCheckLinks();
                  ControlToExpand.ExpandFindReplace();
                }
              }
            }
          } catch (System.NullReferenceException e) {
            // Only a NullReferenceException, such as one from a null DataSetController or
            // ModelVariableController, reaches the user, with its message appended. Other
            // exceptions fall through to the outer empty catch.
            MessageBox.Show(Global.GetString("ErrorCheckingLinks", Global.TgtResStr.messageBox, "CheckVariableLinksCommnads") + e.Message, Global.AppDisplayName);
          }
        }
      } catch {
      }
    }

    /// <summary>
    /// An active simulation is required, so with none the whole command does nothing.
    /// </summary>
    public override bool CanExecute() {
      Workbook wk = Global.Application.ActiveWorkbook;
      if ((wk != null) && (wk.ActiveSimulation != null) && (wk.ActiveSimulation.Active)) {
        return true;
      }

      return false;
    }
    #endregion

  } //end of class
} //end of namespace
