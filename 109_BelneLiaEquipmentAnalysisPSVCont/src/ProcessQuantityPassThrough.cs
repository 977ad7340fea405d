/*
 * Converts text in a text box between a user-chosen display unit and an internal unit. Parsing and
 * formatting go through the base double pass-through, and the value is converted on the way in and
 * on the way out. The internal unit set is one static table shared by all instances and built
 * lazily on first access.
 */
using System.Collections.ObjectModel;
using BelneLia.EquipmentAnalysis.Infrastructure;
using BelneLia.EquipmentAnalysis.Resources;

namespace BelneLia.EquipmentAnalysis.PSVControlLibrary
{
    public partial class ProcessQuantityPassThrough<TVM, TQ> : ProcessDoublePassThrough<TVM>, ITextBoxQuantity
        where TVM : BaseViewModel
        where TQ : IQuantity, new()
    {
        /// <summary>
        /// The base parse yields a number in the display unit, which is then converted to the
        /// internal unit; with display unit mbar and internal unit bar, "1500" gives 1.5.
        /// </summary>
        protected override double ConvertFrom(string v)
        {
            return new RuntimeQuantity(base.ConvertFrom(v), _displayUnit).ValueIn(InternalUnit);
        }

        /// <summary>
        /// Reverses ConvertFrom: the stored internal value is converted to the display unit before
        /// the base formatting runs.
        /// </summary>
        protected override string ConvertTo(double uv)
        {
            uv = new RuntimeQuantity(uv, InternalUnit).ValueIn(_displayUnit);
            return base.ConvertTo(uv);
        }

        public IUnitOfMeasure DisplayUnit
        {
            get { return _displayUnit; }
            set 
            {
                // The change notification lets bindings react to the new display unit.
                this._displayUnit = value;
                OnPropertyChanged("DisplayUnit");
            }
        }

        public ObservableCollection<IUnitOfMeasure> AvailableUnits
        {
            get { return _availableUnits; }
        }

        /// <summary>
        /// Built on the first read; later reads return the same static set.
        /// </summary>
        protected UnitSet InternalUnitSet
        {
            get
            {
                if (_internalUnitSet == null)
                {
                    BuildInternalUnitSet();
                }

                return _internalUnitSet;
            }
        }

        /// <summary>
        /// Replaces the static field with a fresh set; the getter calls it only while the field is
        /// still null.
        /// </summary>
        private static void BuildInternalUnitSet()
        {
            _internalUnitSet = new UnitSet();
            _internalUnitSet[UnitTypes.Pressure] = Units.bar;
            _internalUnitSet[UnitTypes.Pressure, 0] = Units.mbar;
            _internalUnitSet[UnitTypes.Length] = Units.m;
            _internalUnitSet[UnitTypes.Length, 1] = Units.mm;
            _internalUnitSet[UnitTypes.VolumeFlow] = Units.m3_per_h;
            _internalUnitSet[UnitTypes.StandardVolumeFlow] = Units.Sm3_per_h;
            _internalUnitSet[UnitTypes.ThermalConductivity] = Units.kcal_per_m_h_C;
            _internalUnitSet[UnitTypes.Power] = Units.kcal_per_h;
            _internalUnitSet[UnitTypes.SpecificEnergy] = Units.kcal_per_h;
            _internalUnitSet[UnitTypes.Temperature] = Units.C;
            _internalUnitSet[UnitTypes.MolarMass] = Units.g_per_mol;
            _internalUnitSet[UnitTypes.Area] = Units.m2;
            _internalUnitSet[UnitTypes.Area, 2] = Units.cm2;
            _internalUnitSet[UnitTypes.Length, 2] = Units.cm;
        }
    }
}
