namespace BelneLia.EquipmentAnalysis.Models
{
	using BelneLia.EquipmentAnalysis.Infrastructure;
	using BelneLia.EquipmentAnalysis.Resources;
	using System;

	/// <summary>
	/// Generated Process Quantity KlePresentation object.
	/// </summary>
	public class ProcessSpecificVolume : AbstractProcessQuantity<SpecificVolume,SpecificVolumeUnit>
	{
        /// <summary>
        /// ProcessSpecificVolume Constructor
        /// </summary>
        /// <param name="model"></param>
        /// <param name="dataModel"></param>
        /// <param name="fieldIdent"></param>
        /// <param name="defaultValueVar"></param>
        public ProcessSpecificVolume(IBaseModel model, Adb.Acs.AcsSeProcessQuantity dataModel, Guid fieldIdent, ProcessSpecificVolume defaultValueVar = null) : base(model, dataModel, UnitTypes.SpecificVolume, fieldIdent, defaultValueVar)
        { }
		/// <summary>
        /// Enum Value Of SpecificVolume.
        /// </summary>
        protected override int EnumValue => 115;
        /// <summary>
        /// ProcessSpecificVolume EmptyValue.
        /// </summary>
        protected override SpecificVolume EmptyValue => new SpecificVolume();
        /// <summary>
        /// To Specify SpecificVolume
        /// </summary>
        /// <param name="value">SpecificVolume Value</param>
        /// <param name="uom">SpecificVolume Unit</param>
        /// <param name="specifier">VariableSpecifier</param>
        /// <returns>Returns bollean result to show if SpecificVolume Unit is Specified or not.</returns>
        public override bool Specify (double value, SpecificVolumeUnit uom, IVariableSpecifier specifier) => Specify(new SpecificVolume(value, uom), specifier);
        /// <summary>
        /// SpecificVolume To DerivedType
        /// </summary>
        /// <param name="value">SpecificVolume Value</param>
        /// <returns>Returns SpecificVolume To DerivedType</returns>
        protected override SpecificVolume ToDerivedType (IQuantity value) => new SpecificVolume(value);
        /// <summary>
        /// SpecificVolume ToDerivedType ConvertFromUnderlying
        /// </summary>
        /// <param name="value">SpecificVolume Value</param>
        /// <returns>Returns SpecificVolume Unit ConvertFromUnderLying</returns>
        protected override SpecificVolume ConvertFromUnderlying (double? value) => new SpecificVolume(value??double.NaN, UnitTypes.SpecificVolume.InnateUnit);
	}
}
