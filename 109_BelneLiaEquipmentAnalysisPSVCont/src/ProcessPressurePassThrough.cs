using System;
using System.Linq.Expressions;
using BelneLia.EquipmentAnalysis.Infrastructure;
using BelneLia.EquipmentAnalysis.Resources;

namespace BelneLia.EquipmentAnalysis.PSVControlLibrary
{
    /// <summary>
    /// A pressure field; the value is stored and shown relative to the given reference (gauge or absolute).
    /// </summary>
    public class ProcessPressurePassThrough<TVM> : ProcessQuantityPassThrough<TVM, Pressure>, ITextBoxPressure where TVM : BaseViewModel
    {
        public ProcessPressurePassThrough(TVM vm, Expression<Func<TVM, double>> prop, SpecifierType specifierType, PressureReference pressureReference, UnitsException? unitsException = null) : base(vm, prop, specifierType, unitsException)
        {
            PressureReference = pressureReference;
        }

        public PressureReference PressureReference { get; private set; }
    }
}
