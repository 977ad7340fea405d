using BelneLia.CydaRa;

namespace BelneLia.CydaRa
{
	/// <summary>
	/// The SimulatorType specifies which ACCS software is represented by an adapter.
	/// </summary>
	public enum SimulatorType : int
	{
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
		/// <summary>
		/// Unlike BuiltInAdapterId.Last, this sentinel is 99 rather than one past CalvoVan.
		/// </summary>
		Last = 99
	};
}
