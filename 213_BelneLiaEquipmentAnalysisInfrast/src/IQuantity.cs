/*
 * A quantitative value that can be read out in any given unit of measure.
 */
namespace BelneLia.EquipmentAnalysis.Infrastructure
{
    public interface IQuantity : IQuantitativeValue
    {
        double ValueIn(IUnitOfMeasure uom);
    }
}
