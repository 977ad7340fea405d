/*
 * Runs a manual workbook backup on demand through the application's backup controller, and is
 * active only when a workbook is given whose group access is not the default.
 */
#region Namespaces

using System.Reflection;
using log4net;
using BelneLia.CydaRa;

#endregion

namespace BelneLia.ASWXL.Commands
{
    public class AutoBackupNowCommand : BaseButtonCommand
    {
        private static readonly ILog log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        public AutoBackupNowCommand()
        {
        }


        #region Implementation of BaseButtonCommand

        public override string Feature
        {
            get
            {
                return string.Empty;
            }
        }

        public override void Execute()
        {
            // Skips the base handling and the backup when the command cannot run.
            if (! CanExecute())
            {
                return;
            }
            base.Execute();
            Global.Application.WbBackupController.DoManualBackupNow();
        }

        protected override void UpdateInternalState(Workbook wb)
        {
            // Balanced in finally, so notifications stay suspended during the state update even if
            // it throws.
            SuspendUpdateNotifies++;
            try
            {
                base.UpdateInternalState(wb);
                Active = wb != null && wb.GroupAccess != GroupAccess.Default;
            }
            finally
            {
                SuspendUpdateNotifies--;
            }
        }
        #endregion
    }
}
