namespace BelneLia.EquipmentAnalysis.Models
{
	using BelneLia.EquipmentAnalysis.Infrastructure;
	using BelneLia.EquipmentAnalysis.Resources;
	using System;

	/// <summary>
	/// Generated Process Quantity KlePresentation object.
	/// </summary>
	public class ProcessEnergy : AbstractProcessQuantity<Energy,EnergyUnit>
	{
        /// <summary>
        /// ProcessEnergy Constructor
        /// </summary>
        /// <param name="model"></param>
        /// <param name="dataModel"></param>
        /// <param name="fieldIdent"></param>
        /// <param name="defaultValueVar"></param>
        public ProcessEnergy(IBaseModel model, Adb.Acs.AcsSeProcessQuantity dataModel, Guid fieldIdent, ProcessEnergy defaultValueVar = null) : base(model, dataModel, UnitTypes.Energy, fieldIdent, defaultValueVar)
        { }
		/// <summary>
        /// Enum Value Of Energy.
        /// </summary>
        protected override int EnumValue => 5;
        /// <summary>
        /// ProcessEnergy EmptyValue.
        /// </summary>
        protected override Energy EmptyValue => new Energy();
        /// <summary>
        /// To Specify Energy
        /// </summary>
        /// <param name="value">Energy Value</param>
        /// <param name="uom">Energy Unit</param>
        /// <param name="specifier">VariableSpecifier</param>
        /// <returns>Returns bollean result to show if Energy Unit is Specified or not.</returns>
        public override bool Specify (double value, EnergyUnit uom, IVariableSpecifier specifier) => Specify(new Energy(value, uom), specifier);
        /// <summary>
        /// Energy To DerivedType
        /// </summary>
        /// <param name="value">Energy Value</param>
        /// <returns>Returns Energy To DerivedType</returns>
        protected override Energy ToDerivedType (IQuantity value) => new Energy(value);
        /// <summary>
        /// Energy ConvertFromUnderlying
        /// </summary>
        /// <param name="value">Energy Value</param>
        /// <returns>Returns Energy Unit ConvertFromUnderLying</returns>
        protected override Energy ConvertFromUnderlying (double? value) => new Energy(value??double.NaN, UnitTypes.Energy.InnateUnit);
	}
}
