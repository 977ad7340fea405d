/*
 * Carries optional changes for Update: a null or empty Name keeps the current names, and a null
 * Factor or Offset keeps that value.
 */
namespace BelneLia.DORBEREX
{
    public class UpdateUnitParam
    {
        public UpdateUnitParam(string name, double? factor, double? offset)
        {
            Name = name;
            Factor = factor;
            Offset = offset;
        }

        public string Name { get; set; }

        public double? Factor { get; set; }

        public double? Offset { get; set; }
    }
}
