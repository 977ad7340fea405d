/*
 * Three-way choice: all entries, input entries only, or output entries only.
 */
namespace BelneLia.RensaVex.EOGridForms
{
    public enum DataViewRange
    {
        All,
        InputOnly,
        OutputOnly
    };
}
