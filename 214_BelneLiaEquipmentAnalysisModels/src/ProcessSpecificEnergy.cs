namespace BelneLia.EquipmentAnalysis.Models
{
	using BelneLia.EquipmentAnalysis.Infrastructure;
	using BelneLia.EquipmentAnalysis.Resources;
	using System;

	/// <summary>
	/// Generated Process Quantity KlePresentation object.
	/// </summary>
	public class ProcessSpecificEnergy : AbstractProcessQuantity<SpecificEnergy,SpecificEnergyUnit>
	{
        /// <summary>
        /// ProcessSpecificEnergy Constructor
        /// </summary>
        /// <param name="model"></param>
        /// <param name="dataModel"></param>
        /// <param name="fieldIdent"></param>
        /// <param name="defaultValueVar"></param>
        public ProcessSpecificEnergy(IBaseModel model, Adb.Acs.AcsSeProcessQuantity dataModel, Guid fieldIdent, ProcessSpecificEnergy defaultValueVar = null) : base(model, dataModel, UnitTypes.SpecificEnergy, fieldIdent, defaultValueVar)
        { }
		/// <summary>
        /// Enum Value Of Specific Energy.
        /// </summary>
        protected override int EnumValue => 40;
        /// <summary>
        /// ProcessSpecificEnergy EmptyValue.
        /// </summary>
        protected override SpecificEnergy EmptyValue => new SpecificEnergy();
        /// <summary>
        /// To Specify SpecificEnergy
        /// </summary>
        /// <param name="value">SpecificEnergy Value</param>
        /// <param name="uom">SpecificEnergy Unit</param>
        /// <param name="specifier">VariableSpecifier</param>
        /// <returns>Returns bollean result to show if SpecificEnergy Unit is Specified or not.</returns>
        public override bool Specify (double value, SpecificEnergyUnit uom, IVariableSpecifier specifier) => Specify(new SpecificEnergy(value, uom), specifier);
        /// <summary>
        /// SpecificEnergy To DerivedType
        /// </summary>
        /// <param name="value">SpecificEnergy Value</param>
        /// <returns>Returns SpecificEnergy To DerivedType</returns>
        protected override SpecificEnergy ToDerivedType (IQuantity value) => new SpecificEnergy(value);
        /// <summary>
        /// SpecificEnergy To DerivedType ConvertFromUnderlying
        /// </summary>
        /// <param name="value">SpecificEnergy Value</param>
        /// <returns>Returns SpecificEnergy Unit ConvertFromUnderLying</returns>
        protected override SpecificEnergy ConvertFromUnderlying (double? value) => new SpecificEnergy(value??double.NaN, UnitTypes.SpecificEnergy.InnateUnit);
	}
}
