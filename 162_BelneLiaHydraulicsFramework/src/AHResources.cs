using System.Globalization;
using System.Resources;
using System.Runtime.CompilerServices;

namespace AHResources
{
	/// <summary>
	/// The hydraulics messages, read from the AHResources.Resources table; a name the table lacks is returned as it stands.
	/// </summary>
	public static class Resources
	{
		private static ResourceManager resourceMan;

		public static CultureInfo Culture { get; set; }

		public static ResourceManager ResourceManager
		{
			get
			{
				if (resourceMan == null)
					resourceMan = new ResourceManager("AHResources.Resources", typeof(Resources).Assembly);
				return resourceMan;
			}
		}

		private static string Get([CallerMemberName] string name = null)
		{
			try { return ResourceManager.GetString(name, Culture) ?? name; }
			catch (MissingManifestResourceException) { return name; }
		}

		public static string AGFMethod => Get();
		public static string ActiveTxt => Get();
		public static string AdiabaticGas => Get();
		public static string AreaRatioSqaured => Get();
		public static string AttribNotSupportedBoolean => Get();
		public static string AttribNotSupportedInteger => Get();
		public static string AttribNotSupportedReal => Get();
		public static string AttribNotSupportedString => Get();
		public static string BeggsBrill1979 => Get();
		public static string BleedNotSupportedDyn => Get();
		public static string CantRemovePipeWall => Get();
		public static string CheckBoundaryComponentsFailed => Get();
		public static string ChenMethod => Get();
		public static string ChurchillMethod => Get();
		public static string ColdStart => Get();
		public static string CompareObjectsMustBeType => Get();
		public static string Crane2Phase => Get();
		public static string CraneHomogeneous => Get();
		public static string DarcyMethod => Get();
		public static string DifferentDiamCannotConnect => Get();
		public static string DuklerMethod => Get();
		public static string DunsRos => Get();
		public static string DynLicenseValidationFailed => Get();
		public static string FilePathEmpty => Get();
		public static string FinishedTxt => Get();
		public static string FixedHoldUp => Get();
		public static string FluidAlreadyCreated => Get();
		public static string FunctionNotImplemented => Get();
		public static string GAMMethod => Get();
		public static string GardelTxt => Get();
		public static string HTFSMethod => Get();
		public static string HagedornBrown => Get();
		public static string HomogeneousTxt => Get();
		public static string IDNotPresent => Get();
		public static string IgnoreDownhillRecovery => Get();
		public static string IgnoreTxt => Get();
		public static string IncludeTxt => Get();
		public static string IndexLargerThanCount => Get();
		public static string IndexLargerThanNumPorts => Get();
		public static string IndexMustBe0or1 => Get();
		public static string InsulationAlreadyCreated => Get();
		public static string InvalidCallToSetSolver1 => Get();
		public static string InvalidCallToSetSolver2 => Get();
		public static string InvalidSolverClass => Get();
		public static string IsSolvableFailed => Get();
		public static string IsothermalGas => Get();
		public static string LockhartMartinelli => Get();
		public static string LoggerAlreadySet => Get();
		public static string MethodError => Get();
		public static string MethodFailed => Get();
		public static string MethodFailure => Get();
		public static string MethodForObjectFailed => Get();
		public static string MillerCharts => Get();
		public static string MoodyMethod => Get();
		public static string NoPlugins => Get();
		public static string NoSolver => Get();
		public static string NoneTxt => Get();
		public static string NotAllHydraulicsPhasesMassFlowUpdateFailed => Get();
		public static string NotSpecified => Get();
		public static string NotValidSegPos => Get();
		public static string NumElementsInNetwork => Get();
		public static string NumPhasesDifferentCannotAverage => Get();
		public static string OperatorError => Get();
		public static string OrkiszewskiMethod => Get();
		public static string PFElementMustConnectToPipes => Get();
		public static string PhaseDoesNotSupportIHydraulic => Get();
		public static string PigEntryLocation => Get();
		public static string PigExitLocation => Get();
		public static string PigLeakage => Get();
		public static string PigModel => Get();
		public static string PigName => Get();
		public static string PigStatus => Get();
		public static string PigTransitTime => Get();
		public static string PigVelocity => Get();
		public static string PropertyTypeNotSupported => Get();
		public static string ReadyToLaunch => Get();
		public static string RestartTxt => Get();
		public static string RoundMethod => Get();
		public static string SSLicenseValidationFailed => Get();
		public static string SimpleTxt => Get();
		public static string SolveFailed => Get();
		public static string SolverAlreadyExists => Get();
		public static string SolverNotFound => Get();
		public static string StaticPBalance => Get();
		public static string SteadyState => Get();
		public static string TotalPBalance => Get();
		public static string Tulsa2Phase => Get();
		public static string Tulsa3Phase => Get();
		public static string TwoInletSeparatorsNotSupportedDyn => Get();
		public static string UnequalPortDiameters => Get();
		public static string UnitOpTypeNotAvailable => Get();
		public static string UnknownPhaseSplitNotPossible => Get();
		public static string XmlFileSolverSupportNotValid => Get();
	}
}
