/*
 * Chooses between standard validation and a mode for bulk load import and export.
 */
namespace Belnelia.BELRELIO.Windows.Controls
{
    public enum ValidationMode
    {
        Standard,
        BulkloadImportExport
    }
}
