namespace BelneLia.Hydraulics.PipeFittingServer
{
	/// <summary>
	/// Pressure drop methods for pipes and fittings (swages, bends).
	/// </summary>
	public enum MethodType
	{
		Darcy,
		GasIsothermalDarcy,
		GasAdiabaticDarcy,
		Omega,
		HTFS,
		BeggsBrill1979,
		Dukler,
		DunsAndRos,
		GraySSSR,
		HagedornBrown,
		LockhartMartinelli,
		Orkiszewski,
		Tulsa2Phase,
		Tulsa3Phase,
		AGF,
		Crane2Phase,
		CraneHomogeneous,
		LeeAngleVariant,
		StaticPressureBalance,
		TotalPressureBalance,
        API_521 = TotalPressureBalance + 1,
        BICPending,
        Crane,
        DowModifiedCrane,
        KatharaToDownstream,
        Miller
	}
}
