using BelneLia.EquipmentAnalysis.Infrastructure;
using BelneLia.EquipmentAnalysis.Resources;

namespace BelneLia.EquipmentAnalysis.PSVControlLibrary
{
    /// <summary>
    /// A value in a unit chosen at run time, used to convert between the display unit and the internal unit.
    /// </summary>
    public class RuntimeQuantity : IQuantity
    {
        private readonly double _innateValue;

        public RuntimeQuantity(double value, IUnitOfMeasure unit)
        {
            UnitType = unit.UnitType;
            _innateValue = ((UnitOfMeasure)unit).ToInnate(value);
        }

        public IUnitType UnitType { get; private set; }

        public bool IsValid
        {
            get { return !double.IsNaN(_innateValue) && !double.IsInfinity(_innateValue); }
        }

        public double ValueIn(IUnitOfMeasure uom)
        {
            return ((UnitOfMeasure)uom).FromInnate(_innateValue);
        }
    }
}
