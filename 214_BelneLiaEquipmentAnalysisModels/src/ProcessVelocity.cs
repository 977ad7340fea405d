namespace BelneLia.EquipmentAnalysis.Models
{
	using BelneLia.EquipmentAnalysis.Infrastructure;
	using BelneLia.EquipmentAnalysis.Resources;
	using System;

	/// <summary>
	/// Generated Process Quantity KlePresentation object.
	/// </summary>
	public class ProcessVelocity : AbstractProcessQuantity<Velocity,VelocityUnit>
	{
        /// <summary>
        /// ProcessVelocity Constructor
        /// </summary>
        /// <param name="model"></param>
        /// <param name="dataModel"></param>
        /// <param name="fieldIdent"></param>
        /// <param name="defaultValueVar"></param>
        public ProcessVelocity(IBaseModel model, Adb.Acs.AcsSeProcessQuantity dataModel, Guid fieldIdent, ProcessVelocity defaultValueVar = null) : base(model, dataModel, UnitTypes.Velocity, fieldIdent, defaultValueVar)
        { }
		/// <summary>
        /// Enum Value Of Velocity.
        /// </summary>
        protected override int EnumValue => 25;
        /// <summary>
        ///  ProcessVelocity EmptyValue.
        /// </summary>
        protected override Velocity EmptyValue => new Velocity();
        /// <summary>
        /// To Specify Velocity
        /// </summary>
        /// <param name="value">Velocity Value</param>
        /// <param name="uom">Velocity Unit</param>
        /// <param name="specifier">VariableSpecifier</param>
        /// <returns>Returns bollean result to show if Velocity Unit is Specified or not.</returns>
        public override bool Specify (double value, VelocityUnit uom, IVariableSpecifier specifier) => Specify(new Velocity(value, uom), specifier);
        /// <summary>
        /// Velocity To DerivedType
        /// </summary>
        /// <param name="value">Velocity Value</param>
        /// <returns>Returns Velocity To DerivedType</returns>
        protected override Velocity ToDerivedType (IQuantity value) => new Velocity(value);
        /// <summary>
        /// Velocity ConvertFromUnderlying
        /// </summary>
        /// <param name="value">Velocity Value</param>
        /// <returns>Returns Velocity Unit ConvertFromUnderLying</returns>
        protected override Velocity ConvertFromUnderlying (double? value) => new Velocity(value??double.NaN, UnitTypes.Velocity.InnateUnit);
	}
}
