/*
 * Switches the active workbook between default group access and a locked state. When access is
 * default, it clones the workbook's access feature map and lets the LockAccess dialog edit the
 * clone. Only when the dialog returns OK is the clone swapped in and the workbook locked with the
 * dialog's secured hash. Otherwise it unlocks, asking for a password first if the workbook is
 * secured. It then invalidates the ribbon so other commands recompute their state, and
 * UpdateInternalState shows the button as active whenever access is not default.
 */
using System.Text;
using System.Windows.Forms;

using BelneLia.ASWXL.Forms;

namespace BelneLia.ASWXL.Commands
{
  /// <summary>
  /// LockCommand class.
  /// Command implements Lock design mode specific functionality. 
  /// </summary>
  public class LockDesignModeCommand : BaseButtonCommand
  {
    /// <summary>
    /// log4net logging framework object
    /// </summary>
    private static readonly log4net.ILog log =
      log4net.LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);

    #region Properties
    /// <summary>
    /// Overridden property.
    /// return empty string - Master button class is enough for Lock design mode command.
    /// </summary>
    public override string Feature
    {
      get
      {
        return string.Empty;
      }
    }
    #endregion
    #region Constructors
    public LockDesignModeCommand() : base()
    {
    }
    #endregion
    #region Public Methods
    public override void Execute()
    {
      if (!CanExecute())
      {
        return;
      }
      base.Execute();
      try
      {
        Workbook wb = Global.Application.ActiveWorkbook;
        if (wb.GroupAccess == GroupAccess.Default)
        {
          // Lock the Workbook
          AccessFeatureMap accessCopy = wb.AccessFeatureMap.Clone() as AccessFeatureMap;

          // Editing a clone means that cancelling the dialog leaves wb.AccessFeatureMap unchanged.
          using (LockAccess lockAccess = new LockAccess(accessCopy, wb.SavedHash))
          {
            DialogResult res = lockAccess.ShowDialog(Global.ExcelWin);
            if (res == DialogResult.OK)
            {
              // User has selected correct password to Lock Access
              wb.AccessFeatureMap.Swap(accessCopy);
              // The map is swapped before locking, so the lock applies to the edited feature map.
              wb.LockWorkbook(lockAccess.SecuredHash);              
            }
          }
        }
        else
        {
          // UnLock the Workbook
          if (wb.IsSecured)
          {
            using (EditBox eb = new EditBox())
            {              
              eb.Caption = Global.GetString("Unprotect", Global.TgtResStr.misc, this);
              eb.Label = Global.GetString("Password", Global.TgtResStr.misc, this);
              eb.EditControl.PasswordChar = '*';
              DialogResult res = eb.ShowDialog(Global.ExcelWin);
              if(res == DialogResult.OK)
              {
                // The typed text is turned into a hash. A null hash shows the same
                // incorrect-password warning as a hash the workbook rejects.
                byte[] hash = SecureString.ComputeSecuredHash(eb.Value);
                if(hash != null)
                {
                  if(!wb.UnlockWorkbook(hash))
                  {
                    MessageBox.Show(Global.ExcelWin,
                      Global.GetString("IncorrectPassword", Global.TgtResStr.messageBox, this),
                      Global.AppDisplayName, 
                      MessageBoxButtons.OK,
                      MessageBoxIcon.Warning);
                    // This branch returns before the ribbon is invalidated, whereas the null-hash
                    // warning below falls through to the invalidation.
                    return;
                  }
                }
                else
                {
                  MessageBox.Show(Global.ExcelWin,
                    Global.GetString("IncorrectPassword", Global.TgtResStr.messageBox, this),
                    Global.AppDisplayName,
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Warning);
                }
              }
            }
          }
          else
          {
            // Simply UnLock the Workbook - We don't need password protection for it
            wb.UnlockWorkbook(null);
          }
        }
        // Workbook can be locked so we need to update ASWCommands states 
        if(Global.Application!=null && Global.Application.ASWComAddin!=null)
        {
          Global.Application.ASWComAddin.InvalidateRibbon();
        }
      }
      catch
      {}
    }
    #endregion
    #region Protected Methods
    protected override void UpdateInternalState(Workbook wb)
    {
      // The counter is raised for the base update and the Active assignment, then lowered in
      // finally, so it returns to its previous value even if either step throws.
      SuspendUpdateNotifies++;
      try
      {
        base.UpdateInternalState(wb);
        bool state = false;
        if (wb != null)
        {
          // A null workbook leaves the button inactive.
          state = (wb.GroupAccess != GroupAccess.Default);
        }
        Active = state; 
      }
      finally
      {
        SuspendUpdateNotifies--;
      }
    }
    #endregion
  }
}
