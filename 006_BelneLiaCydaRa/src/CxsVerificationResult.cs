using BelneLia.CydaRa;

namespace BelneLia.CydaRa
{
	/// <summary>
	/// A CxsVerificationResult returns the result of verifying a case.
	/// </summary>
	public enum CxsVerificationResult : int
	{
		Valid = 0,         //!< Valid case.
		/// <summary>
		/// Only Valid has an explicit value; the others follow as 1 and 2.
		/// </summary>
		InvalidPath,       //!< Either the path does not exist, or it does not end in a valid extension for the specified host.
		InvalidUnits,      //!< Invalid Unit Set specified
		NoError = Valid,   // names the ASWXL add-in (036) uses
		OK = Valid,
		Success = Valid,
	};
} // namespace BelneLia.CydaRa
