namespace BelneLia.CydaRa.AdapterSdk
{
	/// <summary>
	/// Mirrors SimulatorType values 0 to 11, but Last is 12 here, not 99.
	/// </summary>
	internal enum BuiltInAdapterId
	{
		// ***************************************************
		// WARNING: DO NOT CHANGE ANY OF THESE VALUES WITHOUT
		// DETERMINING THE EFFECT ON SAVED CASE SETTINGS FILES!
		// ***************************************************
		Hysys = 0,
		LanroVex = 1,
		Acm = 2,
		TelvaRel = 3,
		Adsim = 4,
		Chrom = 5,
		BatchSep = 6,
		Amr = 7,
		Edr = 8,
		Icarus = 9,
		Oomf = 10,
		CalvoVan = 11,
		Last = 12
	};
} // namespace BelneLia.CydaRa.AdapterSdk
