/*
 * Plain record of a measurement: its TagName, a Description and DescriptionInModel, all settable
 * strings.
 */
namespace BelneLia.LanroVex.AddInContracts
{
    public class MeasurementInfo
    {
        public string TagName { get; set; }

        public string Description { get; set; }

        public string DescriptionInModel { get; set; }
    }
}
