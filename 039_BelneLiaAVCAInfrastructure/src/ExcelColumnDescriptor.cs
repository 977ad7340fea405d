/*
 * Holds a header text, a depth and a width for one column.
 */
namespace BelneLia.AVCA.Infrastructure
{
    public class ExcelColumnDescriptor
    {
        public string ColumnHeader { get; set; }

        public int DepthFound { get; set; }

        public double Width { get; set; }
    }
}
