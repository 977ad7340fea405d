/*
 * Payload class with three sequences of equipment names: selected, all, and those on the current
 * tab; each is null until a publisher assigns it, since the constructor sets nothing.
 */
namespace BelneLia.LanroVex.Infrastructure.Events
{
    using BelneLia.Visualisation.CommonShell;
    using System.Collections.Generic;
    using System;

    public class SizeScopeEventArgs : System.EventArgs
    {
        public SizeScopeEventArgs()
        {
        }

        public IEnumerable<string> SelectedEquipments
        {
            get;
            set;
        }

        public IEnumerable<string> AllEquipments
        {
            get;
            set;
        }

        public IEnumerable<string> AllEquipmentsOnCurrentTab
        {
            get;
            set;
        }
    }
}
