/*
 * Lists the comparisons a column filter can use: six equality or ordering tests and six prefix,
 * suffix and substring tests in positive and negated pairs.
 */
namespace BelneLia.Engineering.GridControls.Filter
{
    public enum DataColumnFilterOperator
    {
        Equal,
        NotEqual,
        GreaterThan,
        GreaterThanOrEqual,
        LessThan,
        LessThanOrEqual,
        StartsWith,
        NotStartsWith,
        EndsWith,
        NotEndsWith,
        Contains,
        NotContains
    }
}
