namespace BelneLia.EDR.Infrastructure.Resources
{
    /// <summary>
    /// Engine codes the screens compare scalar values with.
    /// </summary>
    public static class Enumerations
    {
        /// <summary>Where the hot fluid flows (the LocFluidHS scalar): 1 shell side, 2 tube side.</summary>
        public enum LocFluid
        {
            FLUID_HS = 1,
            FLUID_TS = 2
        }
    }
}
