/*
 * Holds one id's name together with the first and last child index recorded for it.
 */
namespace BelneLia.LanroVex.MMForms.PhysicalProperties.Regression
{
    public class TxtIDDetailInfo
    {
        public string Name { get; set; }
        public int StartNumber { get; set; }
        public int EndNumber { get; set; }
    }
}
