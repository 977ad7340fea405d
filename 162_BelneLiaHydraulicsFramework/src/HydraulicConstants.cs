namespace BelneLia.Hydraulics.Framework
{
	/// <summary>Port indices of a two-port unit op: flow enters at port 0 and leaves at port 1.</summary>
	public static class PortIDConstants
	{
		public const int INLET_PORT = 0;
		public const int OUTLET_PORT = 1;
	}

	/// <summary>Phase IDs of a flow stream; the first phase is the mixed phase.</summary>
	public static class PhaseIDConstants
	{
		public const int CONST_FIRST_PHASE = 0;
	}

	/// <summary>Indices into a solver's SolverStatus properties.</summary>
	public static class SolverStatusIDConstants
	{
		/// <summary>The last solver message, a string property (empty when all went well).</summary>
		public const int SOLVER_MESSAGE_ID = 5;
	}
}
