namespace BelneLia.EquipmentAnalysis.Models
{
	using BelneLia.EquipmentAnalysis.Infrastructure;
	using BelneLia.EquipmentAnalysis.Resources;
	using System;

	/// <summary>
	/// Generated Process Quantity KlePresentation object.
	/// </summary>
	public class ProcessTorque : AbstractProcessQuantity<Torque,TorqueUnit>
	{
        /// <summary>
        /// ProcessTorque Constructor
        /// </summary>
        /// <param name="model"></param>
        /// <param name="dataModel"></param>
        /// <param name="fieldIdent"></param>
        /// <param name="defaultValueVar"></param>
        public ProcessTorque(IBaseModel model, Adb.Acs.AcsSeProcessQuantity dataModel, Guid fieldIdent, ProcessTorque defaultValueVar = null) : base(model, dataModel, UnitTypes.Torque, fieldIdent, defaultValueVar)
        { }
		/// <summary>
        /// Enum Value Of Torque.
        /// </summary>
        protected override int EnumValue => 5;
        /// <summary>
        /// ProcessTorque EmptyValue.
        /// </summary>
        protected override Torque EmptyValue => new Torque();
        /// <summary>
        /// To Specify Torque
        /// </summary>
        /// <param name="value">Torque Value</param>
        /// <param name="uom">Torque Unit</param>
        /// <param name="specifier">VariableSpecifier</param>
        /// <returns>Returns bollean result to show if Torque Unit is Specified or not.</returns>
        public override bool Specify (double value, TorqueUnit uom, IVariableSpecifier specifier) => Specify(new Torque(value, uom), specifier);
        /// <summary>
        /// Torque To DerivedType
        /// </summary>
        /// <param name="value">Torque Value</param>
        /// <returns>Returns Torque To DerivedType</returns>
        protected override Torque ToDerivedType (IQuantity value) => new Torque(value);
        /// <summary>
        /// Torque ConvertFromUnderlying
        /// </summary>
        /// <param name="value">Torque Value</param>
        /// <returns>Returns Torque Unit ConvertFromUnderLying</returns>
        protected override Torque ConvertFromUnderlying (double? value) => new Torque(value??double.NaN, UnitTypes.Torque.InnateUnit);
	}
}
