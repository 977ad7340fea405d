namespace BelneLia.EquipmentAnalysis.Models
{
	using BelneLia.EquipmentAnalysis.Infrastructure;
	using BelneLia.EquipmentAnalysis.Resources;
	using System;

	/// <summary>
	/// Generated Process Quantity KlePresentation object.
	/// </summary>
	public class ProcessMolarVolume : AbstractProcessQuantity<MolarVolume,MolarVolumeUnit>
	{
        /// <summary>
        /// ProcessMolarVolume Constructor
        /// </summary>
        /// <param name="model"></param>
        /// <param name="dataModel"></param>
        /// <param name="fieldIdent"></param>
        /// <param name="defaultValueVar"></param>
        public ProcessMolarVolume(IBaseModel model, Adb.Acs.AcsSeProcessQuantity dataModel, Guid fieldIdent, ProcessMolarVolume defaultValueVar = null) : base(model, dataModel, UnitTypes.MolarVolume, fieldIdent, defaultValueVar)
        { }
		/// <summary>
        /// Enum Value Of MolarVolume.
        /// </summary>
        protected override int EnumValue => 43;
        /// <summary>
        /// ProcessMolarVolume EmptyValue.
        /// </summary>
        protected override MolarVolume EmptyValue => new MolarVolume();
        /// <summary>
        /// To Specify MolarVolume
        /// </summary>
        /// <param name="value">MolarVolume Value</param>
        /// <param name="uom">MolarVolume Unit</param>
        /// <param name="specifier">VariableSpecifier</param>
        /// <returns>Returns bollean result to show if MolarVolume Unit is Specified or not.</returns>
        public override bool Specify (double value, MolarVolumeUnit uom, IVariableSpecifier specifier) => Specify(new MolarVolume(value, uom), specifier);
        /// <summary>
        /// MolarVolume To DerivedType
        /// </summary>
        /// <param name="value">MolarVolume Value</param>
        /// <returns>Returns MolarVolume To DerivedType</returns>
        protected override MolarVolume ToDerivedType (IQuantity value) => new MolarVolume(value);
        /// <summary>
        /// MolarVolume ToDerivedType ConvertFromUnderlying
        /// </summary>
        /// <param name="value">MolarVolume Value</param>
        /// <returns>Returns MolarVolume Unit ConvertFromUnderLying</returns>
        protected override MolarVolume ConvertFromUnderlying (double? value) => new MolarVolume(value??double.NaN, UnitTypes.MolarVolume.InnateUnit);
	}
}
