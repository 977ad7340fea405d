/*
 * Declares the configuration sections that carry line sizing, storage tank and orifice defaults
 * into and out of an exported settings file. Each scalar property keeps its value as a string in
 * the section's own store: doubles are written and parsed with the invariant culture, and nullable
 * numbers and flags are stored as empty text when unset. Attributes on each property name the
 * model value it maps to, its units, and whether it is a percentage or goes through an enum
 * translator. The export routine fills these sections with TransferFromModel and saves them. The
 * import routine reads them back and applies them with TransferToModel, and it applies
 * OrificeSettings last.
 */
using System;
using System.Configuration;
using System.Globalization;

namespace BelneLia.EquipmentAnalysis.Models
{
	#region Section Classes

	/// <summary>
	/// Saved as the LineSizing section of the PSV.Defaults group. Every getter parses the stored
	/// text each time it is read, so text that is not a valid number throws FormatException at that
	/// moment. The import routine passes over such a failure only for files from a later major
	/// version.
	/// </summary>
	internal class LineSizingDefaultSection : AttributedSectionBase
	{
		#region Preferences Section Settings
        
        // Pipe Specification
		[ConfigurationProperty("InletRoughnessInches"), PrefsDefaultValue("Pipe_Roughness"), PrefsUnits("inch")]
		public double InletRoughnessInches { get { return double.Parse(this["InletRoughnessInches"].Value, CultureInfo.InvariantCulture); } set { this["InletRoughnessInches"].Value = value.ToString(CultureInfo.InvariantCulture); } }

		/// <summary>
		/// The invariant culture keeps the decimal separator a period. A roughness of 0.0018 is
		/// stored as "0.0018" on every machine and parses back to the same value, even where the
		/// local culture would write "0,0018".
		/// </summary>
		[ConfigurationProperty("OutletRoughnessInches"), PrefsDefaultValue("Custom_OutletPipe_Roughness"), PrefsUnits("inch")]
		public double OutletRoughnessInches { get { return double.Parse(this["OutletRoughnessInches"].Value, CultureInfo.InvariantCulture); } set { this["OutletRoughnessInches"].Value = value.ToString(CultureInfo.InvariantCulture); } }

		/// <summary>
		/// The two equivalent lengths are tagged in metres, while the roughness pair above is
		/// tagged in inches. The units attribute names the unit that the stored number is expressed
		/// in.
		/// </summary>
		[ConfigurationProperty("InletEquivLengthM"), PrefsDefaultValue("Pipe_EquivalentLength"), PrefsUnits("m")]
		public double InletEquivLengthM { get { return double.Parse(this["InletEquivLengthM"].Value, CultureInfo.InvariantCulture); } set { this["InletEquivLengthM"].Value = value.ToString(CultureInfo.InvariantCulture); } }

		[ConfigurationProperty("OutletEquivLengthM"), PrefsDefaultValue("Custom_OutletPipe_EquivalentLength"), PrefsUnits("m")]
		public double OutletEquivLengthM { get { return double.Parse(this["OutletEquivLengthM"].Value, CultureInfo.InvariantCulture); } set { this["OutletEquivLengthM"].Value = value.ToString(CultureInfo.InvariantCulture); } }

        // Line Sizing Basis - Max Pressure Drop
		[ConfigurationProperty("InletDPLimitPct"), PrefsDefaultValue("LineRating_InletMaxPressureDropFraction"), PrefsPercent]
		public double InletDPLimitPct { get { return double.Parse(this["InletDPLimitPct"].Value, CultureInfo.InvariantCulture); } set { this["InletDPLimitPct"].Value = value.ToString(CultureInfo.InvariantCulture); } }

		/// <summary>
		/// Unlike the inlet limit, the three outlet limits are bound with PrefsCaseConfiguration
		/// rather than PrefsDefaultValue, one key for each device kind named in the key. All three
		/// still carry PrefsPercent.
		/// </summary>
		[ConfigurationProperty("OutletDPLimitPctConventional"), PrefsCaseConfiguration("ConventionalMaxAllowedBackpressureFraction"), PrefsPercent]
		public double OutletDPLimitPctConventional { get { return double.Parse(this["OutletDPLimitPctConventional"].Value, CultureInfo.InvariantCulture); } set { this["OutletDPLimitPctConventional"].Value = value.ToString(CultureInfo.InvariantCulture); } }

		[ConfigurationProperty("OutletDPLimitPctBellows"), PrefsCaseConfiguration("BalancedBellowsMaxAllowedBackpressureFraction"), PrefsPercent]
		public double OutletDPLimitPctBellows { get { return double.Parse(this["OutletDPLimitPctBellows"].Value, CultureInfo.InvariantCulture); } set { this["OutletDPLimitPctBellows"].Value = value.ToString(CultureInfo.InvariantCulture); } }

		[ConfigurationProperty("OutletDPLimitPctPilot"), PrefsCaseConfiguration("PilotOperatedMaxAllowedBackpressureFraction"), PrefsPercent]
		public double OutletDPLimitPctPilot { get { return double.Parse(this["OutletDPLimitPctPilot"].Value, CultureInfo.InvariantCulture); } set { this["OutletDPLimitPctPilot"].Value = value.ToString(CultureInfo.InvariantCulture); } }

        // Simple Line Sizing - Limit Fraction
		[ConfigurationProperty("AvgVelocityLimitPctOfSonic"), PrefsDefaultValue("SinglePhaseLineRating_AverageVelocityLimit"), PrefsPercent]
		public double AvgVelocityLimitPctOfSonic { get { return double.Parse(this["AvgVelocityLimitPctOfSonic"].Value, CultureInfo.InvariantCulture); } set { this["AvgVelocityLimitPctOfSonic"].Value = value.ToString(CultureInfo.InvariantCulture); } }

        /// <summary>
        /// Bound to the same key, RigorousLineRating_ExitVelocityLimit, as
        /// RigorousExitVelocityLimitPctOfSonic below, so both properties name one model value.
        /// </summary>
        [ConfigurationProperty("ExitVelocityLimitPctOfSonic"), PrefsDefaultValue("RigorousLineRating_ExitVelocityLimit"), PrefsPercent]
		public double ExitVelocityLimitPctOfSonic { get { return double.Parse(this["ExitVelocityLimitPctOfSonic"].Value, CultureInfo.InvariantCulture); } set { this["ExitVelocityLimitPctOfSonic"].Value = value.ToString(CultureInfo.InvariantCulture); } }

		/// <summary>
		/// Kept as raw text that is neither parsed nor checked here. PrefsUseEnumTranslator names
		/// LineRatingFlowSpec for this property.
		/// </summary>
		[ConfigurationProperty("FlowMethod"), PrefsDefaultValue("PipeLineConstraintsDefinition_LineRatingFlowSpec"), PrefsUseEnumTranslator("LineRatingFlowSpec")]
		public string FlowMethod { get { return this["FlowMethod"].Value; } set { this["FlowMethod"].Value = value; } }

		#endregion

		#region Rigorous Line Sizing Preferences Section Settings

		[ConfigurationProperty("RigorousExitVelocityLimitPctOfSonic"), PrefsDefaultValue("RigorousLineRating_ExitVelocityLimit"), PrefsPercent]
		public double RigorousExitVelocityLimitPctOfSonic { get { return double.Parse(this["RigorousExitVelocityLimitPctOfSonic"].Value, CultureInfo.InvariantCulture); } set { this["RigorousExitVelocityLimitPctOfSonic"].Value = value.ToString(CultureInfo.InvariantCulture); } }

		/// <summary>
		/// Setting null stores an empty value, which the getter reads back as null.
		/// </summary>
		[ConfigurationProperty("PressureDropCorrelationLevel"), PrefsDefaultValue("RigorousLineRating_PressureDropCorrelationLevel")]
		public int? PressureDropCorrelationLevel { get { string v = this["PressureDropCorrelationLevel"].Value; return string.IsNullOrEmpty(v) ? (int?)null : int.Parse(v); } set { this["PressureDropCorrelationLevel"].Value = value.ToString(); } }

		/// <summary>
		/// Like the other int? settings here, an empty stored value reads as null. Any other text
		/// goes through int.Parse with the current culture, so "2" reads as 2 and "abc" throws
		/// FormatException.
		/// </summary>
		[ConfigurationProperty("PressureDropCorrelationInclined"), PrefsDefaultValue("RigorousLineRating_PressureDropCorrelationInclined")]
		public int? PressureDropCorrelationInclined { get { string v = this["PressureDropCorrelationInclined"].Value; return string.IsNullOrEmpty(v) ? (int?)null : int.Parse(v); } set { this["PressureDropCorrelationInclined"].Value = value.ToString(); } }

		[ConfigurationProperty("NumberOfCells"), PrefsDefaultValue("RigorousLineRating_NumberOfCells")]
		public int? NumberOfCells { get { string v = this["NumberOfCells"].Value; return string.IsNullOrEmpty(v) ? (int?)null : int.Parse(v); } set { this["NumberOfCells"].Value = value.ToString(); } }

		[ConfigurationProperty("PressureDropCorrelationVertical"), PrefsDefaultValue("RigorousLineRating_PressureDropCorrelationVertical")]
		public int? PressureDropCorrelationVertical { get { string v = this["PressureDropCorrelationVertical"].Value; return string.IsNullOrEmpty(v) ? (int?)null : int.Parse(v); } set { this["PressureDropCorrelationVertical"].Value = value.ToString(); } }

		[ConfigurationProperty("AccelerationPressureDropMethod"), PrefsDefaultValue("RigorousLineRating_AccelerationPressureDropMethod")]
		public int? AccelerationPressureDropMethod { get { string v = this["AccelerationPressureDropMethod"].Value; return string.IsNullOrEmpty(v) ? (int?)null : int.Parse(v); } set { this["AccelerationPressureDropMethod"].Value = value.ToString(); } }

		[ConfigurationProperty("FrictionFactorMethod"), PrefsDefaultValue("RigorousLineRating_FrictionFactorMethod")]
		public int? FrictionFactorMethod { get { string v = this["FrictionFactorMethod"].Value; return string.IsNullOrEmpty(v) ? (int?)null : int.Parse(v); } set { this["FrictionFactorMethod"].Value = value.ToString(); } }

		[ConfigurationProperty("StaticHeadMethod"), PrefsDefaultValue("RigorousLineRating_StaticHeadMethod")]
		public int? StaticHeadMethod { get { string v = this["StaticHeadMethod"].Value; return string.IsNullOrEmpty(v) ? (int?)null : int.Parse(v); } set { this["StaticHeadMethod"].Value = value.ToString(); } }

		/// <summary>
		/// SwageMethod is an int? code, while SwageTransitionFactor below is a plain double, so
		/// only the method can be left empty.
		/// </summary>
		[ConfigurationProperty("SwageMethod"), PrefsDefaultValue("RigorousLineRating_SwageMethod")]
		public int? SwageMethod { get { string v = this["SwageMethod"].Value; return string.IsNullOrEmpty(v) ? (int?)null : int.Parse(v); } set { this["SwageMethod"].Value = value.ToString(); } }

		/// <summary>
		/// Unlike the int? settings, this double has no null case. An empty stored value makes
		/// double.Parse throw FormatException.
		/// </summary>
		[ConfigurationProperty("SwageTransitionFactor"), PrefsDefaultValue("RigorousLineRating_SwageTransitionFactor")]
		public double SwageTransitionFactor { get { return double.Parse(this["SwageTransitionFactor"].Value, CultureInfo.InvariantCulture); } set { this["SwageTransitionFactor"].Value = value.ToString(CultureInfo.InvariantCulture); } }

		[ConfigurationProperty("TeeMethod"), PrefsDefaultValue("RigorousLineRating_TeeMethod")]
		public int? TeeMethod { get { string v = this["TeeMethod"].Value; return string.IsNullOrEmpty(v) ? (int?)null : int.Parse(v); } set { this["TeeMethod"].Value = value.ToString(); } }

		[ConfigurationProperty("TeeExtrapolationMethod"), PrefsDefaultValue("RigorousLineRating_TeeExtrapolationMethod")]
		public int? TeeExtrapolationMethod { get { string v = this["TeeExtrapolationMethod"].Value; return string.IsNullOrEmpty(v) ? (int?)null : int.Parse(v); } set { this["TeeExtrapolationMethod"].Value = value.ToString(); } }

		/// <summary>
		/// Written with bool.ToString, which stores "True" or "False". bool.Parse reads either
		/// spelling in any case. Setting null stores an empty value, which reads back as null.
		/// </summary>
		[ConfigurationProperty("TeeMillerAreaLimited"), PrefsDefaultValue("RigorousLineRating_TeeMillerAreaLimited")]
		public bool? TeeMillerAreaLimited { get { string v = this["TeeMillerAreaLimited"].Value; return string.IsNullOrEmpty(v) ? (bool?)null : bool.Parse(v); } set { this["TeeMillerAreaLimited"].Value = value.ToString(); } }

		[ConfigurationProperty("TeePartialBodyAreaOnFlow"), PrefsDefaultValue("RigorousLineRating_TeePartialBodyAreaOnFlow")]
		public bool? TeePartialBodyAreaOnFlow { get { string v = this["TeePartialBodyAreaOnFlow"].Value; return string.IsNullOrEmpty(v) ? (bool?)null : bool.Parse(v); } set { this["TeePartialBodyAreaOnFlow"].Value = value.ToString(); } }

		[ConfigurationProperty("TeeSwageMethod"), PrefsDefaultValue("RigorousLineRating_TeeSwageMethod")]
		public int? TeeSwageMethod { get { string v = this["TeeSwageMethod"].Value; return string.IsNullOrEmpty(v) ? (int?)null : int.Parse(v); } set { this["TeeSwageMethod"].Value = value.ToString(); } }

		[ConfigurationProperty("TeeSwageTransitionFactor"), PrefsDefaultValue("RigorousLineRating_TeeSwageTransitionFactor")]
		public double TeeSwageTransitionFactor { get { return double.Parse(this["TeeSwageTransitionFactor"].Value, CultureInfo.InvariantCulture); } set { this["TeeSwageTransitionFactor"].Value = value.ToString(CultureInfo.InvariantCulture); } }

		/// <summary>
		/// A small tolerance such as 0.00001 is written by the invariant ToString in exponent form
		/// as "1E-05", and double.Parse reads that form back.
		/// </summary>
		[ConfigurationProperty("ConvergenceTolerance"), PrefsDefaultValue("RigorousLineRating_RequiredAccuracy")]
		public double ConvergenceTolerance { get { return double.Parse(this["ConvergenceTolerance"].Value, CultureInfo.InvariantCulture); } set { this["ConvergenceTolerance"].Value = value.ToString(CultureInfo.InvariantCulture); } }

		#endregion
	}
	/// <summary>
	/// Saved as the Tanks section of PSV.Defaults. All pressures are tagged as gauge values: the
	/// two design values are in bar and the three device set points are in mbar.
	/// </summary>
	internal class TankDefaultSection : AttributedSectionBase
	{
		/// <summary>
		/// The edition is stored as unparsed text. PrefsUseEnumTranslator names
		/// TankNormalApiEdition for it.
		/// </summary>
		[ConfigurationProperty("API2000Edition"), PrefsDefaultValue("StorageTank_NormalMethod"), PrefsUseEnumTranslator("TankNormalApiEdition")]
		public string API2000Edition { get { return this["API2000Edition"].Value; } set { this["API2000Edition"].Value = value; } }

		[ConfigurationProperty("DesignPressureBarG"), PrefsDefaultValue("StorageTank_DesignPressure"), PrefsUnits("bar"), PrefsGaugePressure]
		public double DesignPressureBarG { get { return double.Parse(this["DesignPressureBarG"].Value, System.Globalization.CultureInfo.InvariantCulture); } set { this["DesignPressureBarG"].Value = value.ToString(CultureInfo.InvariantCulture); } }

		[ConfigurationProperty("DesignVacuumBarG"), PrefsDefaultValue("StorageTank_DesignVacuum"), PrefsUnits("bar"), PrefsGaugePressure]
		public double DesignVacuumBarG { get { return double.Parse(this["DesignVacuumBarG"].Value, System.Globalization.CultureInfo.InvariantCulture); } set { this["DesignVacuumBarG"].Value = value.ToString(CultureInfo.InvariantCulture); } }

		/// <summary>
		/// Set points are tagged in mbar, a thousandth of the design pressure unit. A 20 mbar
		/// setting is therefore stored as "20", not "0.02".
		/// </summary>
		[ConfigurationProperty("BreathingDeviceSetPressuremBarG"), PrefsDefaultValue("StorageTank_NormalDeviceSetPressure"), PrefsUnits("mbar"), PrefsGaugePressure]
		public double BreathingDeviceSetPressuremBarG { get { return double.Parse(this["BreathingDeviceSetPressuremBarG"].Value, CultureInfo.InvariantCulture); } set { this["BreathingDeviceSetPressuremBarG"].Value = value.ToString(CultureInfo.InvariantCulture); } }

		[ConfigurationProperty("BreathingDeviceSetVacuummBarG"), PrefsDefaultValue("StorageTank_NormalDeviceSetVacuumPressure"), PrefsUnits("mbar"), PrefsGaugePressure]
		public double BreathingDeviceSetVacuummBarG { get { return double.Parse(this["BreathingDeviceSetVacuummBarG"].Value, CultureInfo.InvariantCulture); } set { this["BreathingDeviceSetVacuummBarG"].Value = value.ToString(CultureInfo.InvariantCulture); } }

		[ConfigurationProperty("EmergencyDeviceSetPressuremBarG"), PrefsDefaultValue("StorageTank_EmergencyDeviceSetPressure"), PrefsUnits("mbar"), PrefsGaugePressure]
		public double EmergencyDeviceSetPressuremBarG { get { return double.Parse(this["EmergencyDeviceSetPressuremBarG"].Value, CultureInfo.InvariantCulture); } set { this["EmergencyDeviceSetPressuremBarG"].Value = value.ToString(CultureInfo.InvariantCulture); } }
	}

	/// <summary>
	/// Holds the orifice entries of the OrificeSettings section, with each item told apart by its
	/// Index.
	/// </summary>
	internal class OrificeCollection : AttributedCollection<OrificeElement>
	{
		protected override object GetElementKey(ConfigurationElement element)
		{
			// Returns the element's Index as its key, so add, remove and clear entries in the
			// saved file match orifices by Index. Two entries with the same Index share one key.
			return ((OrificeElement)element).Index;
		}
	}
	/// <summary>
	/// Saved as the OrificeSettings section directly under PSV.Defaults, not under
	/// ScenarioDefaults. The import routine applies it after every other section and outside the
	/// loop that applies the others.
	/// </summary>
	internal class OrificeSettingsSection : AttributedCollectionSection<OrificeCollection, OrificeElement>
	{
		/// <summary>
		/// The XML element is named OrificeSizes even though the property is OrificeSettings, and
		/// its items use the add, remove and clear tag names. The Prefs attributes name
		/// CustomDetailedReliefDevices as the model collection, ClearCustomOrifices as its clear
		/// method, and CreatePsvOrifice as the member that creates entries.
		/// </summary>
		[ConfigurationProperty("OrificeSizes", IsDefaultCollection = false), ConfigurationCollection(typeof(OrificeCollection), AddItemName = "add", ClearItemsName = "clear", RemoveItemName = "remove"), PrefsCollectionName("CustomDetailedReliefDevices"), PrefsClearCollectionMethodName("ClearCustomOrifices"), PrefsMemberName("CreatePsvOrifice")]
		public OrificeCollection OrificeSettings { get { return ((OrificeCollection)(base["OrificeSizes"])); } }
	}

	#endregion
}
