/*
 * Delegate that reports a workbook's simulation change through WorkbookSimulationChangedEventArgs.
 */
namespace BelneLia.ASWXL
{
    public delegate void WorkbookSimulationChangedEventHandler(object sender, WorkbookSimulationChangedEventArgs e);
}
