/*
 * Defines two sets of named boolean flags, general and scope, kept in the base dictionary under
 * each property's own name. Reading a flag that was never set gives false, and setting one goes
 * through the base class, which raises PropertyChanged and notifies the owning
 * ReportTemplateSettings. The thermodynamic flags, BatchProperties and several scope flags decide
 * which basis stream properties that settings object keeps in its list; the rest are not read
 * there. InitializeAllOptions sets every flag of one set to the same value in a single chained
 * assignment.
 */
namespace BelneLia.LanroVex.MMForms.GridForms.StreamReport
{
	public class TemplateGeneralOptions : TemplateOptionsBase
	{
		#region General options
		/// <summary>
		/// Each string key must match its property name, since Save writes these keys and Parse
		/// restores them; renaming a property without keeping its key loses saved values.
		/// </summary>
		public bool Description { get { return GetPropertyValue("Description"); } set { SetPropertyValue("Description", value); } }
		public bool SourceAndDestination { get { return GetPropertyValue("SourceAndDestination"); } set { SetPropertyValue("SourceAndDestination", value); } }
		public bool StreamClass { get { return GetPropertyValue("StreamClass"); } set { SetPropertyValue("StreamClass", value); } }
		public bool MaximumErrorTolerance { get { return GetPropertyValue("MaximumErrorTolerance"); } set { SetPropertyValue("MaximumErrorTolerance", value); } }
		public bool CostFlow { get { return GetPropertyValue("CostFlow"); } set { SetPropertyValue("CostFlow", value); } }
		public bool PhaseLabel { get { return GetPropertyValue("PhaseLabel"); } set { SetPropertyValue("PhaseLabel", value); } }
		public bool ComponentAttributes { get { return GetPropertyValue("ComponentAttributes"); } set { SetPropertyValue("ComponentAttributes", value); } }
		public bool ParticleSizeDistributions { get { return GetPropertyValue("ParticleSizeDistributions"); } set { SetPropertyValue("ParticleSizeDistributions", value); } }

		/// <summary>
		/// This flag and each one through AverageMolecularWeight adds one basis property in
		/// CreateStateConditionProperties.
		/// </summary>
		public bool Temperature { get { return GetPropertyValue("Temperature"); } set { SetPropertyValue("Temperature", value); } }
		public bool Pressure { get { return GetPropertyValue("Pressure"); } set { SetPropertyValue("Pressure", value); } }
		public bool MolarVaporFraction { get { return GetPropertyValue("MolarVaporFraction"); } set { SetPropertyValue("MolarVaporFraction", value); } }
		public bool MolarLiquidFraction { get { return GetPropertyValue("MolarLiquidFraction"); } set { SetPropertyValue("MolarLiquidFraction", value); } }
		public bool MolarSolidFraction { get { return GetPropertyValue("MolarSolidFraction"); } set { SetPropertyValue("MolarSolidFraction", value); } }
		public bool MassVaporFraction { get { return GetPropertyValue("MassVaporFraction"); } set { SetPropertyValue("MassVaporFraction", value); } }
		public bool MassLiquidFraction { get { return GetPropertyValue("MassLiquidFraction"); } set { SetPropertyValue("MassLiquidFraction", value); } }
		public bool MassSolidFraction { get { return GetPropertyValue("MassSolidFraction"); } set { SetPropertyValue("MassSolidFraction", value); } }
		public bool MolarEnthalpy { get { return GetPropertyValue("MolarEnthalpy"); } set { SetPropertyValue("MolarEnthalpy", value); } }
		public bool MassEnthalpy { get { return GetPropertyValue("MassEnthalpy"); } set { SetPropertyValue("MassEnthalpy", value); } }
		public bool MolarEntropy { get { return GetPropertyValue("MolarEntropy"); } set { SetPropertyValue("MolarEntropy", value); } }
		public bool MassEntropy { get { return GetPropertyValue("MassEntropy"); } set { SetPropertyValue("MassEntropy", value); } }
		public bool MolarDensity { get { return GetPropertyValue("MolarDensity"); } set { SetPropertyValue("MolarDensity", value); } }
		public bool MassDensity { get { return GetPropertyValue("MassDensity"); } set { SetPropertyValue("MassDensity", value); } }
		public bool EnthalpyFlow { get { return GetPropertyValue("EnthalpyFlow"); } set { SetPropertyValue("EnthalpyFlow", value); } }
		public bool AverageMolecularWeight { get { return GetPropertyValue("AverageMolecularWeight"); } set { SetPropertyValue("AverageMolecularWeight", value); } }
		/// <summary>
		/// Adds the batch cycle and time entries; which flow pairs are included depends on the
		/// scope flow flags.
		/// </summary>
		public bool BatchProperties { get { return GetPropertyValue("BatchProperties"); } set { SetPropertyValue("BatchProperties", value); } }
		#endregion

		public TemplateGeneralOptions(ReportTemplateSettings parent)
			: base(parent)
		{
		}

		/// <summary>
		/// A chained assignment runs right to left, so BatchProperties is set first and Description
		/// last. Each flag whose value changes raises its own notification, so the settings list is
		/// checked once per changed flag, and a never-stored flag set to false is added silently.
		/// </summary>
		public void InitializeAllOptions(bool flag)
		{
			Description = SourceAndDestination = StreamClass = MaximumErrorTolerance = CostFlow = PhaseLabel = ComponentAttributes = ParticleSizeDistributions = Temperature = Pressure = MolarVaporFraction = MolarLiquidFraction = MolarSolidFraction = MassVaporFraction = MassLiquidFraction = MassSolidFraction = MolarEnthalpy = MassEnthalpy = MolarEntropy = MassEntropy = MolarDensity = MassDensity = EnthalpyFlow = AverageMolecularWeight = BatchProperties = flag;
		}
	}

	public class TemplateScopeOptions : TemplateOptionsBase
	{
		#region Scope options
		public bool TotalStream { get { return GetPropertyValue("TotalStream"); } set { SetPropertyValue("TotalStream", value); } }
		public bool Substreams { get { return GetPropertyValue("Substreams"); } set { SetPropertyValue("Substreams", value); } }
		public bool PhasesForMixedSubstream { get { return GetPropertyValue("PhasesForMixedSubstream"); } set { SetPropertyValue("PhasesForMixedSubstream", value); } }
		/// <summary>
		/// MoleFlows, MassFlows, VolumeFlows, MoleFractions and MassFractions each add a basis
		/// property, and the three flow flags also gate batch pairs.
		/// </summary>
		public bool MoleFlows { get { return GetPropertyValue("MoleFlows"); } set { SetPropertyValue("MoleFlows", value); } }
		public bool MassFlows { get { return GetPropertyValue("MassFlows"); } set { SetPropertyValue("MassFlows", value); } }
		public bool VolumeFlows { get { return GetPropertyValue("VolumeFlows"); } set { SetPropertyValue("VolumeFlows", value); } }
		public bool HideComWithZeroFlow { get { return GetPropertyValue("HideComWithZeroFlow"); } set { SetPropertyValue("HideComWithZeroFlow", value); } }
		public bool MoleFractions { get { return GetPropertyValue("MoleFractions"); } set { SetPropertyValue("MoleFractions", value); } }
		public bool MassFractions { get { return GetPropertyValue("MassFractions"); } set { SetPropertyValue("MassFractions", value); } }
		#endregion

		public TemplateScopeOptions(ReportTemplateSettings parent)
			: base(parent)
		{
		}

		/// <summary>
		/// Same order as in the general set: MassFractions is assigned first and TotalStream last.
		/// </summary>
		public void InitializeAllOptions(bool flag)
		{
			TotalStream = Substreams = PhasesForMixedSubstream = MoleFlows = MassFlows = VolumeFlows = HideComWithZeroFlow = MoleFractions = MassFractions = flag;
		}
	}
}
