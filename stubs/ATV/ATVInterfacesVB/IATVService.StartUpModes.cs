// Stand-in for the start-up modes of the EDR engine's ATVInterfacesVB service interface, compared with StartUpMode.
namespace ATVInterfacesVB
{
    public partial interface IATVService
    {
        /// <summary>How the engine was started: normal, or a rating, file check or what-if run.</summary>
        enum StartUpModes
        {
            Normal = 0,
            Rating = 6,
            FileCheck = 3,
            WhatIf = 4,
        }
    }
}
