/*
 * Carries a file moniker together with the paths that belong to it.
 */
namespace BelneLia.CydaRa.SummaryGrid
{
    class DropVarsInfo
    {
        public string FileMoniker { get; set; }
        public string[] Paths { get; set; }
    }

}
