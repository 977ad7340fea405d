namespace BelneLia.EquipmentAnalysis.Models
{
	using BelneLia.EquipmentAnalysis.Infrastructure;
	using BelneLia.EquipmentAnalysis.Resources;
	using System;

	/// <summary>
	/// Generated Process Quantity KlePresentation object.
	/// </summary>
	public class ProcessStandardVolume : AbstractProcessQuantity<StandardVolume,StandardVolumeUnit>
	{
        /// <summary>
        /// ProcessStandardVolume Constructor
        /// </summary>
        /// <param name="model"></param>
        /// <param name="dataModel"></param>
        /// <param name="fieldIdent"></param>
        /// <param name="defaultValueVar"></param>
        public ProcessStandardVolume(IBaseModel model, Adb.Acs.AcsSeProcessQuantity dataModel, Guid fieldIdent, ProcessStandardVolume defaultValueVar = null) : base(model, dataModel, UnitTypes.StandardVolume, fieldIdent, defaultValueVar)
        { }
		/// <summary>
        /// Enum Value Of StandardVolume.
        /// </summary>
        protected override int EnumValue => 27;
        /// <summary>
        /// ProcessStandardVolume EmptyValue.
        /// </summary>
        protected override StandardVolume EmptyValue => new StandardVolume();
        /// <summary>
        /// To Specify StandardVolume
        /// </summary>
        /// <param name="value">StandardVolume Value</param>
        /// <param name="uom">StandardVolume Unit</param>
        /// <param name="specifier">VariableSpecifier</param>
        /// <returns>Returns bollean result to show if StandardVolume Unit is Specified or not.</returns>
        public override bool Specify (double value, StandardVolumeUnit uom, IVariableSpecifier specifier) => Specify(new StandardVolume(value, uom), specifier);
        /// <summary>
        /// StandardVolume To DerivedType
        /// </summary>
        /// <param name="value">StandardVolume Value</param>
        /// <returns>Returns StandardVolume To DerivedType</returns>
        protected override StandardVolume ToDerivedType (IQuantity value) => new StandardVolume(value);
        /// <summary>
        /// StandardVolume ToDerivedType ConvertFromUnderlying
        /// </summary>
        /// <param name="value">StandardVolume Value</param>
        /// <returns>Returns StandardVolume Unit ConvertFromUnderLying</returns>
        protected override StandardVolume ConvertFromUnderlying (double? value) => new StandardVolume(value??double.NaN, UnitTypes.StandardVolume.InnateUnit);
	}
}
