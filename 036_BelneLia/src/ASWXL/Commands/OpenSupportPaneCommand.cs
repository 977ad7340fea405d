/*
 * Creates the support task pane of type ASWSupportPane under a fixed id, docked at the top with
 * vertical docking disallowed, and Execute runs without a CanExecute check.
 */
using BelneLia.ASWXL.CustomTaskPanes;

namespace BelneLia.ASWXL.Commands
{
    public class OpenSupportPaneCommand : CommandBase
    {
        private static readonly string _ctpID = @"Support_CTP";

        public override void Execute()
        {
            base.Execute();
            Global.CTPHelper.CreateTaskPane(_ctpID, @"ASW Support", typeof(ASWSupportPane),
                true, Microsoft.Office.Core.MsoCTPDockPosition.msoCTPDockPositionTop,
                Microsoft.Office.Core.MsoCTPDockPositionRestrict.msoCTPDockPositionRestrictNoVertical, -1, 70);
        }
    }
}
