/*
 * Exposes one shared object whose properties each return the display unit that
 * UnitConversion.GetDefaultUnit gives for a fixed quantity key. No unit values are stored here:
 * every getter asks UnitConversion again on each read, so a changed default shows up on the next
 * read. Because the getters never raise PropertyChanged themselves, code that changes a default
 * has to call NotifyPropertyChanged so subscribers re-read.
 */
using System;

namespace BelneLia.EquipmentAnalysis.PSVControlResources
{
    public class DefaultUnits : System.ComponentModel.INotifyPropertyChanged
    {
        /// <summary>
        /// Created eagerly when the type is first used, so Instance is never null.
        /// </summary>
        private static DefaultUnits _instance = new DefaultUnits();
        public static DefaultUnits Instance { get { return _instance; } }
        /// <summary>
        /// Swaps in a fresh object. Handlers attached to the old instance are not moved over, and
        /// callers holding the old reference keep it. Both objects return the same units, since
        /// neither holds state.
        /// </summary>
        public void Reset() { _instance = new DefaultUnits(); }
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged = null;
        /// <summary>
        /// Does nothing when no handler is attached. propname should match a property below, such
        /// as "TempDisplayUnit". By the usual convention, a null or empty name tells listeners that
        /// every property changed.
        /// </summary>
        public void NotifyPropertyChanged(String propname) { if (PropertyChanged != null) PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propname)); }

        /// <summary>
        /// Every getter follows this pattern: a fresh lookup on each access, keyed by a category
        /// string that must match what UnitConversion expects.
        /// </summary>
        public string TempDisplayUnit { get { return UnitConversion.GetDefaultUnit("Temperature"); } }
        public string AbsPressDisplayUnit { get { return UnitConversion.GetDefaultUnit("AbsolutePressure"); } }
        public string GaugePressDisplayUnit { get { return UnitConversion.GetDefaultUnit("GaugePressure"); } }
        public string MassFlowDisplayUnit { get { return UnitConversion.GetDefaultUnit("MassFlow"); } }
        /// <summary>
        /// Property names and keys do not always line up: this "Area" property reads "SmallArea",
        /// while LargeAreaDisplayUnit reads "Area".
        /// </summary>
        public string AreaDisplayUnit { get { return UnitConversion.GetDefaultUnit("SmallArea"); } }
        public string LargeAreaDisplayUnit { get { return UnitConversion.GetDefaultUnit("Area"); } }
        public string LengthDisplayUnit { get { return UnitConversion.GetDefaultUnit("Length"); } }
        public string SmallLengthDisplayUnit { get { return UnitConversion.GetDefaultUnit("SmallLength"); } }
        public string EnergyDisplayUnit { get { return UnitConversion.GetDefaultUnit("Energy"); } }
        public string DPDisplayUnit { get { return UnitConversion.GetDefaultUnit("DeltaPressure"); } }
        public string FluxDisplayUnit { get { return UnitConversion.GetDefaultUnit("MassFlux"); } }
        public string ThermalCondDisplayUnit { get { return UnitConversion.GetDefaultUnit("ThermalCond"); } }
        public string ExpansionCoeffDisplayUnit { get { return UnitConversion.GetDefaultUnit("ExpansionCoeff"); } }
        public string CoeffCpDisplayUnit { get { return UnitConversion.GetDefaultUnit("CoeffCp"); } }
        public string DensityDisplayUnit { get { return UnitConversion.GetDefaultUnit("Density"); } }
        public string MassEnthalpyDisplayUnit { get { return UnitConversion.GetDefaultUnit("MassEnthalpy"); } }
        public string VelocityDisplayUnit { get { return UnitConversion.GetDefaultUnit("Velocity"); } }
        public string ForceDisplayUnit { get { return UnitConversion.GetDefaultUnit("Force"); } }
        public string RhoV2DisplayUnit { get { return UnitConversion.GetDefaultUnit("RhoV2"); } }
        public string VolumeDisplayUnit { get { return UnitConversion.GetDefaultUnit("Volume"); } }
        public string IntegrandDisplayUnit { get { return UnitConversion.GetDefaultUnit("Integrand"); } }
        public string ViscosityDisplayUnit { get { return UnitConversion.GetDefaultUnit("Viscosity"); } }
        /// <summary>
        /// These two also map to differently named keys: evaporation rate uses "StdGasFlow", and
        /// flow uses "StdVolFlow".
        /// </summary>
        public string EvaporationRateDisplayUnit { get { return UnitConversion.GetDefaultUnit("StdGasFlow"); } }
        public string FlowDisplayUnit { get { return UnitConversion.GetDefaultUnit("StdVolFlow"); } }
        public string SmallLength2DisplayUnit { get { return UnitConversion.GetDefaultUnit("SmallLength2"); } }
        /// <summary>
        /// Tank pressure has two separate keys, so the two properties can return different units.
        /// </summary>
        public string TankPressureDisplayUnit1 { get { return UnitConversion.GetDefaultUnit("TankPressure1"); } }
        public string TankPressureDisplayUnit2 { get { return UnitConversion.GetDefaultUnit("TankPressure2"); } }
        public string TankTemperatureDisplayUnit { get { return UnitConversion.GetDefaultUnit("TankTemperature"); } }
        public string TankLengthDisplayUnit { get { return UnitConversion.GetDefaultUnit("TankLength"); } }
        public string FireHeatFlowDisplayUnit { get { return UnitConversion.GetDefaultUnit("FireHeatFlow"); } }
        public string FireEntropyDisplayUnit { get { return UnitConversion.GetDefaultUnit("FireEntropy"); } }
        public string ExposedVolumeDisplayUnit { get { return UnitConversion.GetDefaultUnit("ExposedVolume"); } }
        public string DeltaTemperatureDisplayUnit { get { return UnitConversion.GetDefaultUnit("DeltaTemperature"); } }
        public string FireEnergyDisplayUnit { get { return UnitConversion.GetDefaultUnit("FireEnergy"); } }
        public string NoiseLevelDisplayUnit { get { return UnitConversion.GetDefaultUnit("NoiseLevel"); } }
        public string SurfaceTensionDisplayUnit { get { return UnitConversion.GetDefaultUnit("SurfaceTension"); } }
    }
}
