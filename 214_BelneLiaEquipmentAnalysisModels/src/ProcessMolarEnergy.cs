namespace BelneLia.EquipmentAnalysis.Models
{
	using BelneLia.EquipmentAnalysis.Infrastructure;
	using BelneLia.EquipmentAnalysis.Resources;
	using System;

	/// <summary>
	/// Generated Process Quantity KlePresentation object.
	/// </summary>
	public class ProcessMolarEnergy : AbstractProcessQuantity<MolarEnergy,MolarEnergyUnit>
	{
        /// <summary>
        /// ProcessMolarEnergy Constructor
        /// </summary>
        /// <param name="model"></param>
        /// <param name="dataModel"></param>
        /// <param name="fieldIdent"></param>
        /// <param name="defaultValueVar"></param>
        public ProcessMolarEnergy(IBaseModel model, Adb.Acs.AcsSeProcessQuantity dataModel, Guid fieldIdent, ProcessMolarEnergy defaultValueVar = null) : base(model, dataModel, UnitTypes.MolarEnergy, fieldIdent, defaultValueVar)
        { }
		/// <summary>
        /// Enum Value Of Molar Energy.
        /// </summary>
        protected override int EnumValue => 41;
        /// <summary>
        /// ProcessMolarEnergy EmptyValue.
        /// </summary>
        protected override MolarEnergy EmptyValue => new MolarEnergy();
        /// <summary>
        /// To Specify MolarEnergy
        /// </summary>
        /// <param name="value">MolarEnergy Value</param>
        /// <param name="uom">MolarEnergy Unit</param>
        /// <param name="specifier">VariableSpecifier</param>
        /// <returns>Returns bollean result to show if MolarEnergy Unit is Specified or not.</returns>
        public override bool Specify (double value, MolarEnergyUnit uom, IVariableSpecifier specifier) => Specify(new MolarEnergy(value, uom), specifier);
        /// <summary>
        /// MolarEnergy To DerivedType
        /// </summary>
        /// <param name="value">MolarEnergy Value</param>
        /// <returns>Returns MolarEnergy To DerivedType</returns>
        protected override MolarEnergy ToDerivedType (IQuantity value) => new MolarEnergy(value);
        /// <summary>
        /// MolarEnergy ToDerivedType ConvertFromUnderlying
        /// </summary>
        /// <param name="value">MolarEnergy Value</param>
        /// <returns>Returns MolarEnergy Unit ConvertFromUnderLying</returns>
        protected override MolarEnergy ConvertFromUnderlying (double? value) => new MolarEnergy(value??double.NaN, UnitTypes.MolarEnergy.InnateUnit);
	}
}
