namespace BelneLia.EquipmentAnalysis.Models
{
	using BelneLia.EquipmentAnalysis.Infrastructure;
	using BelneLia.EquipmentAnalysis.Resources;
	using System;

	/// <summary>
	/// Generated Process Quantity KlePresentation object.
	/// </summary>
	public class ProcessMassDensity : AbstractProcessQuantity<MassDensity,MassDensityUnit>
	{
        /// <summary>
        /// ProcessMassDensity Constructor
        /// </summary>
        /// <param name="model"></param>
        /// <param name="dataModel"></param>
        /// <param name="fieldIdent"></param>
        /// <param name="defaultValueVar"></param>
        public ProcessMassDensity(IBaseModel model, Adb.Acs.AcsSeProcessQuantity dataModel, Guid fieldIdent, ProcessMassDensity defaultValueVar = null) : base(model, dataModel, UnitTypes.MassDensity, fieldIdent, defaultValueVar)
        { }
		/// <summary>
        /// Enum Value Of Mass Density.
        /// </summary>
        protected override int EnumValue => 38;
        /// <summary>
        ///  ProcessMassDensity EmptyValue.
        /// </summary>
        protected override MassDensity EmptyValue => new MassDensity();
        /// <summary>
        /// To Specify MassDensity
        /// </summary>
        /// <param name="value">Mass Density Value</param>
        /// <param name="uom">Mass Density Unit</param>
        /// <param name="specifier">VariableSpecifier</param>
        /// <returns>Returns bollean result to show if Mass Density Unit is Specified or not.</returns>
        public override bool Specify (double value, MassDensityUnit uom, IVariableSpecifier specifier) => Specify(new MassDensity(value, uom), specifier);
        /// <summary>
        /// Mass Density To DerivedType
        /// </summary>
        /// <param name="value">Mass Density Value</param>
        /// <returns>Returns Mass Density To DerivedType</returns>
        protected override MassDensity ToDerivedType (IQuantity value) => new MassDensity(value);
        /// <summary>
        /// Mass Density ConvertFromUnderlying
        /// </summary>
        /// <param name="value">Mass Density Value</param>
        /// <returns>Returns Mass Density Unit ConvertFromUnderLying</returns>
        protected override MassDensity ConvertFromUnderlying (double? value) => new MassDensity(value??double.NaN, UnitTypes.MassDensity.InnateUnit);
	}
}
