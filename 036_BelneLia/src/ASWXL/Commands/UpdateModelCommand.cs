/*
 * Calls Update on every simulation of the active workbook in turn. An exception from one
 * simulation ends the loop, so later simulations are not updated, and the exception is discarded.
 */
namespace BelneLia.ASWXL.Commands
{
    public class UpdateModelCommand : BaseButtonCommand
    {
        public override void Execute()
        {
            if (!CanExecute())
                return;

            base.Execute();
            
            try
            {
                Workbook wb = Global.Application.ActiveWorkbook;
                if (wb != null)
                {
                    foreach(ISimulation simobj in wb.Simulations)
                    {
                        simobj.Update();
                    }
                }
            }
            catch { }
        }
    }
}
