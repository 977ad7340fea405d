/*
 * A quantity field that also reports its pressure reference, absolute or gauge.
 */
namespace BelneLia.EquipmentAnalysis.Infrastructure
{
    public interface ITextBoxPressure : ITextBoxQuantity
    {
        PressureReference PressureReference { get; }
    }
}
