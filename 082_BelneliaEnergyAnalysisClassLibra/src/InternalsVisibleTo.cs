using System.Runtime.CompilerServices;

// The integration part builds UtilityInformation and uses UnitValueFactory; the suite's tests reach the same members.
[assembly: InternalsVisibleTo("Belnelia.EnergyAnalysis.Integration")]
[assembly: InternalsVisibleTo("BelneLia.Suite.Tests")]
[assembly: InternalsVisibleTo("Belnelia.EnergyAnalysis.UserInterface")]
