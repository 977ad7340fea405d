namespace BelneLia.EquipmentAnalysis.Models
{
	using BelneLia.EquipmentAnalysis.Infrastructure;
	using BelneLia.EquipmentAnalysis.Resources;
	using System;

	/// <summary>
	/// Generated Process Quantity KlePresentation object.
	/// </summary>
	public class ProcessAngularVelocity : AbstractProcessQuantity<AngularVelocity,AngularVelocityUnit>
	{
        /// <summary>
        /// ProcessAngularVelocity Constructor
        /// </summary>
        /// <param name="model"></param>
        /// <param name="dataModel"></param>
        /// <param name="fieldIdent"></param>
        /// <param name="defaultValueVar"></param>
        public ProcessAngularVelocity(IBaseModel model, Adb.Acs.AcsSeProcessQuantity dataModel, Guid fieldIdent, ProcessAngularVelocity defaultValueVar = null) : base(model, dataModel, UnitTypes.AngularVelocity, fieldIdent, defaultValueVar)
        { }
		/// <summary>
        /// Enum Value Of Angular Velocity.
        /// </summary>
        protected override int EnumValue => -1;
        /// <summary>
        ///  ProcessAngularVelocity EmptyValue.
        /// </summary>
        protected override AngularVelocity EmptyValue => new AngularVelocity();
        /// <summary>
        /// To Specify Angular Velocity
        /// </summary>
        /// <param name="value">Angular Velocity Value</param>
        /// <param name="uom">Angular Velocity Unit</param>
        /// <param name="specifier">VariableSpecifier</param>
        /// <returns>Returns bollean result to show if Angular Velocity Unit is Specified or not.</returns>
        public override bool Specify (double value, AngularVelocityUnit uom, IVariableSpecifier specifier) => Specify(new AngularVelocity(value, uom), specifier);
        /// <summary>
        /// Angular Velocity To DerivedType
        /// </summary>
        /// <param name="value">Angular Velocity Value</param>
        /// <returns>Returns Angular Velocity To DerivedType</returns>
        protected override AngularVelocity ToDerivedType (IQuantity value) => new AngularVelocity(value);
        /// <summary>
        /// Angular Velocity ConvertFromUnderlying
        /// </summary>
        /// <param name="value">Angular Velocity Value</param>
        /// <returns>Returns Angular Velocity Unit ConvertFromUnderLying</returns>
        protected override AngularVelocity ConvertFromUnderlying (double? value) => new AngularVelocity(value??double.NaN, UnitTypes.AngularVelocity.InnateUnit);
	}
}
