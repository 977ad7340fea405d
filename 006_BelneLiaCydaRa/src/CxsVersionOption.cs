using BelneLia.CydaRa;

namespace BelneLia.CydaRa
{
	/// <summary>
	/// A VersionOption describes how to interpret a version number.
	/// </summary>
	public enum CxsVersionOption : int
	{
		/// <summary>
		/// Values are explicit so a stored integer keeps its meaning if members are reordered.
		/// </summary>
		[EnumDisplayName("Any Version")]
		AnyVersion = 0, //!< If the version number is unknown, use this enumeration.

		[EnumDisplayName("Minimum Version")]
		MinimumVersion = 1, //!< If the application must be at least the specified version.

		[EnumDisplayName("Exact Version")]
		ExactVersion = 2, //!< If the application must match the specified version exactly.
	};
} // namespace BelneLia.CydaRa
