using BelneLia.CydaRa;

namespace BelneLia.CydaRa
{
	/// <summary>
	/// The CxsSimulatorVersionType enumeration describes which version of the ACCS software to use when
	/// creating an adapter.
	/// </summary>
	public enum SimulatorVersionType : int
	{
		// The necessity for these three types of version numbers originates in the implementation of ACM. The
		// original ACM value as returned to customers was really an "external" version number designed
		// to inform users about which version they were using. However, HYSYS required a version number
		// that was multiplied by 256. Finally, the ACCS system required an internal version number so that the
		// automation interface could provide the correct remote object to the automation client.
		Internal = 0, //!< Internal version number of the simulator.
		External = 1, //!< External version number of the simulator.
		/// <summary>
		/// The selector is an int, so each member keeps an explicit value; add new kinds after
		/// FileVersion, at 4 or above, so existing numbers keep their meaning.
		/// </summary>
		ProgId = 2,   //!< ProgId version number of the simulator.

		/// <summary>
		/// File Version number of the simlator.
		/// </summary>
		FileVersion = 3,
	};
} // namespace BelneLia.CydaRa
