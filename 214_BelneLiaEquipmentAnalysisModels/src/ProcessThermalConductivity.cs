namespace BelneLia.EquipmentAnalysis.Models
{
	using BelneLia.EquipmentAnalysis.Infrastructure;
	using BelneLia.EquipmentAnalysis.Resources;
	using System;

	/// <summary>
	/// Generated Process Quantity KlePresentation object.
	/// </summary>
	public class ProcessThermalConductivity : AbstractProcessQuantity<ThermalConductivity,ThermalConductivityUnit>
	{
        /// <summary>
        /// ProcessThermalConductivity Constructor
        /// </summary>
        /// <param name="model"></param>
        /// <param name="dataModel"></param>
        /// <param name="fieldIdent"></param>
        /// <param name="defaultValueVar"></param>
        public ProcessThermalConductivity(IBaseModel model, Adb.Acs.AcsSeProcessQuantity dataModel, Guid fieldIdent, ProcessThermalConductivity defaultValueVar = null) : base(model, dataModel, UnitTypes.ThermalConductivity, fieldIdent, defaultValueVar)
        { }
		/// <summary>
        /// Enum Value Of ThermalConductivity.
        /// </summary>
        protected override int EnumValue => 23;
        /// <summary>
        /// ProcessThermalConductivity EmptyValue.
        /// </summary>
        protected override ThermalConductivity EmptyValue => new ThermalConductivity();
        /// <summary>
        /// To Specify ThermalConductivity
        /// </summary>
        /// <param name="value">ThermalConductivity Value</param>
        /// <param name="uom">ThermalConductivity Unit</param>
        /// <param name="specifier">VariableSpecifier</param>
        /// <returns>Returns bollean result to show if ThermalConductivity Unit is Specified or not.</returns>
        public override bool Specify (double value, ThermalConductivityUnit uom, IVariableSpecifier specifier) => Specify(new ThermalConductivity(value, uom), specifier);
        /// <summary>
        /// ThermalConductivity To DerivedType
        /// </summary>
        /// <param name="value">ThermalConductivity Value</param>
        /// <returns>Returns ThermalConductivity To DerivedType</returns>
        protected override ThermalConductivity ToDerivedType (IQuantity value) => new ThermalConductivity(value);
        /// <summary>
        /// ThermalConductivity To DerivedType ConvertFromUnderlying
        /// </summary>
        /// <param name="value">ThermalConductivity Value</param>
        /// <returns>Returns ThermalConductivity Unit ConvertFromUnderLying</returns>
        protected override ThermalConductivity ConvertFromUnderlying (double? value) => new ThermalConductivity(value??double.NaN, UnitTypes.ThermalConductivity.InnateUnit);
	}
}
