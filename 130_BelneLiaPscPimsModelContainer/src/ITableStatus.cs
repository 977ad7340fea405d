/*
 * Declares the import mode a table uses and the error, warning and processed status that tables
 * carry.
 */
namespace BelneLia.Psc.PimsModelContainer
{
    public enum DataImportAction
    {
        Replace,
        Update
    }

    public interface ITableStatus
    {
        int ErrorCount { get; set; }
        int WarningCount { get; set; }
        bool IsProcessed { get; set; }
    }
}
