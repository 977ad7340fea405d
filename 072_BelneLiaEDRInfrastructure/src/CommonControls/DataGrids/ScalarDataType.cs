/*
 * Classifies single-value data as result (0), input (1) or temporary (2), with no aliases.
 */
namespace BelneLia.EDR.Infrastructure.CommonControls.DataGrids
{
    public enum ScalarDataType
    {
        Result,
        Input,
        Temp
    }
}
