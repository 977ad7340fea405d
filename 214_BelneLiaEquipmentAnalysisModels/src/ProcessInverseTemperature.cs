namespace BelneLia.EquipmentAnalysis.Models
{
	using BelneLia.EquipmentAnalysis.Infrastructure;
	using BelneLia.EquipmentAnalysis.Resources;
	using System;

	/// <summary>
	/// Generated Process Quantity KlePresentation object.
	/// </summary>
	public class ProcessInverseTemperature : AbstractProcessQuantity<InverseTemperature,InverseTemperatureUnit>
	{
        /// <summary>
        /// ProcessInverseTemperature Constructor
        /// </summary>
        /// <param name="model"></param>
        /// <param name="dataModel"></param>
        /// <param name="fieldIdent"></param>
        /// <param name="defaultValueVar"></param>
        public ProcessInverseTemperature(IBaseModel model, Adb.Acs.AcsSeProcessQuantity dataModel, Guid fieldIdent, ProcessInverseTemperature defaultValueVar = null) : base(model, dataModel, UnitTypes.InverseTemperature, fieldIdent, defaultValueVar)
        { }
		/// <summary>
        /// Enum Value Of InverseTemperature.
        /// </summary>
        protected override int EnumValue => 81;
        /// <summary>
        ///  ProcessInverseTemperature EmptyValue.
        /// </summary>
        protected override InverseTemperature EmptyValue => new InverseTemperature();
        /// <summary>
        /// To Specify InverseTemperature
        /// </summary>
        /// <param name="value">InverseTemperature Value</param>
        /// <param name="uom">InverseTemperature Unit</param>
        /// <param name="specifier">VariableSpecifier</param>
        /// <returns>Returns bollean result to show if InverseTemperature Unit is Specified or not.</returns>
        public override bool Specify (double value, InverseTemperatureUnit uom, IVariableSpecifier specifier) => Specify(new InverseTemperature(value, uom), specifier);
        /// <summary>
        /// InverseTemperature To DerivedType
        /// </summary>
        /// <param name="value">InverseTemperature Value</param>
        /// <returns>Returns InverseTemperature To DerivedType</returns>
        protected override InverseTemperature ToDerivedType (IQuantity value) => new InverseTemperature(value);
        /// <summary>
        /// InverseTemperature ConvertFromUnderlying
        /// </summary>
        /// <param name="value">InverseTemperature Value</param>
        /// <returns>Returns InverseTemperature Unit ConvertFromUnderLying</returns>
        protected override InverseTemperature ConvertFromUnderlying (double? value) => new InverseTemperature(value??double.NaN, UnitTypes.InverseTemperature.InnateUnit);
	}
}
