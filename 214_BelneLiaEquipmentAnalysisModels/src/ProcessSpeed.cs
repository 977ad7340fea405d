namespace BelneLia.EquipmentAnalysis.Models
{
	using BelneLia.EquipmentAnalysis.Infrastructure;
	using BelneLia.EquipmentAnalysis.Resources;
	using System;

	/// <summary>
	/// Generated Process Quantity KlePresentation object.
	/// </summary>
	public class ProcessSpeed : AbstractProcessQuantity<Speed,VelocityUnit>
	{
        /// <summary>
        /// ProcessSpeed Constructor
        /// </summary>
        /// <param name="model"></param>
        /// <param name="dataModel"></param>
        /// <param name="fieldIdent"></param>
        /// <param name="defaultValueVar"></param>
        public ProcessSpeed(IBaseModel model, Adb.Acs.AcsSeProcessQuantity dataModel, Guid fieldIdent, ProcessSpeed defaultValueVar = null) : base(model, dataModel, UnitTypes.Velocity, fieldIdent, defaultValueVar)
        { }
		/// <summary>
        /// Enum Value Of Speed.
        /// </summary>
        protected override int EnumValue => 25;
        /// <summary>
        ///  ProcessSpeed EmptyValue.
        /// </summary>
        protected override Speed EmptyValue => new Speed();
        /// <summary>
        /// To Specify Speed
        /// </summary>
        /// <param name="value">Speed Value</param>
        /// <param name="uom">Speed Unit</param>
        /// <param name="specifier">VariableSpecifier</param>
        /// <returns>Returns bollean result to show if Speed Unit is Specified or not.</returns>
        public override bool Specify (double value, VelocityUnit uom, IVariableSpecifier specifier) => Specify(new Speed(value, uom), specifier);
        /// <summary>
        /// Speed To DerivedType
        /// </summary>
        /// <param name="value">Speed Value</param>
        /// <returns>Returns Speed To DerivedType</returns>
        protected override Speed ToDerivedType (IQuantity value) => new Speed(value);
        /// <summary>
        /// Speed ConvertFromUnderlying
        /// </summary>
        /// <param name="value">Speed Value</param>
        /// <returns>Returns Speed Unit ConvertFromUnderLying</returns>
        protected override Speed ConvertFromUnderlying (double? value) => new Speed(value??double.NaN, UnitTypes.Velocity.InnateUnit);
	}
}
