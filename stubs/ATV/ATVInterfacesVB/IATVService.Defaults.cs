// Stand-in for the default-value services of the EDR engine's ATVInterfacesVB service interface (Teams
// operating loads and design loads).
namespace ATVInterfacesVB
{
    public partial interface IATVService
    {
        /// <summary>Fills the defaults of the design load combinations of the case.</summary>
        void GetDefaultDesignLoad(ref IATVApp app);
        /// <summary>Fills an empty shell-side operating pressure from the other end.</summary>
        void SetDefaultSSPress(ref IATVApp app);
        /// <summary>Fills an empty shell-side operating temperature from the other end.</summary>
        void SetDefaultSSTemp(ref IATVApp app);
        /// <summary>Fills an empty tube-side operating pressure from the other end.</summary>
        void SetDefaultTSPress(ref IATVApp app);
        /// <summary>Fills an empty tube-side operating temperature from the other end.</summary>
        void SetDefaultTSTemp(ref IATVApp app);
    }
}
