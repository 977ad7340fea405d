namespace BelneLia.EquipmentAnalysis.Models
{
	using BelneLia.EquipmentAnalysis.Infrastructure;
	using BelneLia.EquipmentAnalysis.Resources;
	using System;

	/// <summary>
	/// Generated Process Quantity KlePresentation object.
	/// </summary>
	public class ProcessMassFlux : AbstractProcessQuantity<MassFlux,MassFluxUnit>
	{
        /// <summary>
        /// ProcessMassFlux Constructor
        /// </summary>
        /// <param name="model"></param>
        /// <param name="dataModel"></param>
        /// <param name="fieldIdent"></param>
        /// <param name="defaultValueVar"></param>
        public ProcessMassFlux(IBaseModel model, Adb.Acs.AcsSeProcessQuantity dataModel, Guid fieldIdent, ProcessMassFlux defaultValueVar = null) : base(model, dataModel, UnitTypes.MassFlux, fieldIdent, defaultValueVar)
        { }
		/// <summary>
        /// Enum Value Of MassFlux.
        /// </summary>
        protected override int EnumValue => 70;
        /// <summary>
        /// ProcessMassFlux EmptyValue.
        /// </summary>
        protected override MassFlux EmptyValue => new MassFlux();
        /// <summary>
        /// To Specify MassFlux
        /// </summary>
        /// <param name="value">MassFlux Value</param>
        /// <param name="uom">MassFlux Unit</param>
        /// <param name="specifier">VariableSpecifier</param>
        /// <returns>Returns bollean result to show if MassFlux Unit is Specified or not.</returns>
        public override bool Specify (double value, MassFluxUnit uom, IVariableSpecifier specifier) => Specify(new MassFlux(value, uom), specifier);
        /// <summary>
        /// MassFlux To DerivedType
        /// </summary>
        /// <param name="value">MassFlux Value</param>
        /// <returns>Returns MassFlux To DerivedType</returns>
        protected override MassFlux ToDerivedType (IQuantity value) => new MassFlux(value);
        /// <summary>
        /// MassFlux ConvertFromUnderlying
        /// </summary>
        /// <param name="value">MassFlux Value</param>
        /// <returns>Returns MassFlux Unit ConvertFromUnderLying</returns>
        protected override MassFlux ConvertFromUnderlying (double? value) => new MassFlux(value??double.NaN, UnitTypes.MassFlux.InnateUnit);
	}
}
