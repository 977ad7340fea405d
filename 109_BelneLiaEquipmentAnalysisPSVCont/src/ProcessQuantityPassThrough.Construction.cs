using System;
using System.Collections.ObjectModel;
using System.Linq.Expressions;
using BelneLia.EquipmentAnalysis.Infrastructure;

namespace BelneLia.EquipmentAnalysis.PSVControlLibrary
{
    public partial class ProcessQuantityPassThrough<TVM, TQ>
    {
        private static UnitSet _internalUnitSet;
        private IUnitOfMeasure _displayUnit;
        private readonly ObservableCollection<IUnitOfMeasure> _availableUnits;

        /// <summary>
        /// The view model property holds the value in the internal unit of TQ's unit type, or in the extra unit
        /// that unitsException names; the value is first shown in that same unit.
        /// </summary>
        public ProcessQuantityPassThrough(TVM vm, Expression<Func<TVM, double>> prop, SpecifierType specifierType = SpecifierType.Input, UnitsException? unitsException = null, params Func<string, bool>[] validations) : base(vm, prop, specifierType, validations)
        {
            IUnitType unitType = new TQ().UnitType;
            InternalUnit = (unitsException.HasValue ? InternalUnitSet[unitType, (int)unitsException.Value] : null) ?? InternalUnitSet[unitType] ?? unitType.InnateUnit;
            _displayUnit = InternalUnit;
            _availableUnits = new ObservableCollection<IUnitOfMeasure>(unitType.UnitsOfMeasure);
        }

        public IUnitOfMeasure InternalUnit { get; private set; }
    }
}
