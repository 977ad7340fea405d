/*
 * Internal enum numbered implicitly, from Name as 0 to Description as 3.
 */
namespace BelneLia.ASWXL
{
    enum PropAttrib
    {
        Name,
        DisplayName,
        Category,
        Description
    }
}
