using System.Linq;
using PSVSizingEngine;

namespace BelneLia.EquipmentAnalysis.UserInterface
{
    /// <summary>
    /// The sizing engine's fluid members that this host answers with its own calls.
    /// </summary>
    partial class PSVProperties
    {
        bool IPPPFluid.PVFlashVapor(double pressure, double vaporFraction) => PVFlash(pressure, vaporFraction);

        /// <summary>The host stores the fractions of the phase that the last flash gave.</summary>
        void IPPPFluid.StoreFireFractions(FluidPhaseSelection phase) => StoreFireFractions();

        /// <summary>The stored fractions, one per component (StoreFireFractions of the vapor phase first).</summary>
        double[] IPPPFluid.VaporComposition => Enumerable.Range(0, NumberOfComponents()).Select(get_StoredComposition).ToArray();

        double IPPPFluid.Composition(int i) => get_Composition(i);

        double IPPPFluid.StoredComposition(int i) => get_StoredComposition(i);

        double IPPPFluid.ComponentMolecularWeight(int i) => get_ComponentMolecularWeight(i);
    }
}
