namespace BelneLia.EquipmentAnalysis.Models
{
	using BelneLia.EquipmentAnalysis.Infrastructure;
	using BelneLia.EquipmentAnalysis.Resources;
	using System;

	/// <summary>
	/// Generated Process Quantity KlePresentation object.
	/// </summary>
	public class ProcessStandardVolumeFlow : AbstractProcessQuantity<StandardVolumeFlow,StandardVolumeFlowUnit>
	{
        /// <summary>
        /// ProcessStandardVolumeFlow Constructor
        /// </summary>
        /// <param name="model"></param>
        /// <param name="dataModel"></param>
        /// <param name="fieldIdent"></param>
        /// <param name="defaultValueVar"></param>
        public ProcessStandardVolumeFlow(IBaseModel model, Adb.Acs.AcsSeProcessQuantity dataModel, Guid fieldIdent, ProcessStandardVolumeFlow defaultValueVar = null) : base(model, dataModel, UnitTypes.StandardVolumeFlow, fieldIdent, defaultValueVar)
        { }
		/// <summary>
        /// Enum Value Of StandardVolumeFlow.
        /// </summary>
        protected override int EnumValue => 142;
        /// <summary>
        /// ProcessStandardVolumeFlow EmptyValue.
        /// </summary>
        protected override StandardVolumeFlow EmptyValue => new StandardVolumeFlow();
        /// <summary>
        /// To Specify StandardVolumeFlow
        /// </summary>
        /// <param name="value">StandardVolumeFlow Value</param>
        /// <param name="uom">StandardVolumeFlow Unit</param>
        /// <param name="specifier">VariableSpecifier</param>
        /// <returns>Returns bollean result to show if StandardVolumeFlow Unit is Specified or not.</returns>
        public override bool Specify (double value, StandardVolumeFlowUnit uom, IVariableSpecifier specifier) => Specify(new StandardVolumeFlow(value, uom), specifier);
        /// <summary>
        /// StandardVolumeFlow To DerivedType
        /// </summary>
        /// <param name="value">StandardVolumeFlow Value</param>
        /// <returns>Returns StandardVolumeFlow To DerivedType</returns>
        protected override StandardVolumeFlow ToDerivedType (IQuantity value) => new StandardVolumeFlow(value);
        /// <summary>
        /// StandardVolumeFlow ConvertFromUnderlying
        /// </summary>
        /// <param name="value">StandardVolumeFlow Value</param>
        /// <returns>Returns StandardVolumeFlow Unit ConvertFromUnderLying</returns>
        protected override StandardVolumeFlow ConvertFromUnderlying (double? value) => new StandardVolumeFlow(value??double.NaN, UnitTypes.StandardVolumeFlow.InnateUnit);
	}
}
