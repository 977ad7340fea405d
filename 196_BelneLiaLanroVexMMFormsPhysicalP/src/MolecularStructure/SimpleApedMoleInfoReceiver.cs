/*
 * Holds the last string passed to GetMoleInfoFromData and exposes it to COM clients through a
 * property they can read but not set.
 */
using System;
using System.Runtime.InteropServices;

namespace BelneLia.LanroVex.MMForms.PhysicalProperties.MolecularStructure
{
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.AutoDual)]
    public class SimpleApedMoleInfoReceiver
    {
        public String MoleInfoData { get; private set; }
        public void GetMoleInfoFromData(String moleInfoData)
        {
            // Each call replaces the earlier value, and null is stored as given.
            MoleInfoData = moleInfoData;
        }
    }
}
