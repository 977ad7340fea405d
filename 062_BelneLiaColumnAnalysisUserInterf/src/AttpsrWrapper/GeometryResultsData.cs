/*
 * Holds 25 real geometry values, zero-filled until a caller assigns or fills the array.
 */
namespace BelneLia.ColumnAnalysis.UserInterfaces.AttpsrWrapper
{
    public class GeometryResultsData
    {
        public double[] GeometryRealValues
        {
            get { return geometryRealValues; }
            set { geometryRealValues = value; }
        }
        private double[] geometryRealValues = new double[25] ;
    }
}
