namespace BelneLia.EquipmentAnalysis.Models
{
	using BelneLia.EquipmentAnalysis.Infrastructure;
	using BelneLia.EquipmentAnalysis.Resources;
	using System;

	/// <summary>
	/// Generated Process Quantity KlePresentation object.
	/// </summary>
	public class ProcessPower : AbstractProcessQuantity<Power,PowerUnit>
	{
        /// <summary>
        /// ProcessPower Constructor
        /// </summary>
        /// <param name="model"></param>
        /// <param name="dataModel"></param>
        /// <param name="fieldIdent"></param>
        /// <param name="defaultValueVar"></param>
        public ProcessPower(IBaseModel model, Adb.Acs.AcsSeProcessQuantity dataModel, Guid fieldIdent, ProcessPower defaultValueVar = null) : base(model, dataModel, UnitTypes.Power, fieldIdent, defaultValueVar)
        { }
		/// <summary>
        /// Enum Value Of Power.
        /// </summary>
        protected override int EnumValue => 19;
        /// <summary>
        /// ProcessPower EmptyValue.
        /// </summary>
        protected override Power EmptyValue => new Power();
        /// <summary>
        /// To Specify Power
        /// </summary>
        /// <param name="value">Power Value</param>
        /// <param name="uom">Power Unit</param>
        /// <param name="specifier">VariableSpecifier</param>
        /// <returns>Returns bollean result to show if Power Unit is Specified or not.</returns>
        public override bool Specify (double value, PowerUnit uom, IVariableSpecifier specifier) => Specify(new Power(value, uom), specifier);
        /// <summary>
        /// Power To DerivedType
        /// </summary>
        /// <param name="value">Power Value</param>
        /// <returns>Returns Power To DerivedType</returns>
        protected override Power ToDerivedType (IQuantity value) => new Power(value);
        /// <summary>
        /// Power ConvertFromUnderlying
        /// </summary>
        /// <param name="value">Power Value</param>
        /// <returns>Returns Power Unit ConvertFromUnderLying</returns>
        protected override Power ConvertFromUnderlying (double? value) => new Power(value??double.NaN, UnitTypes.Power.InnateUnit);
	}
}
