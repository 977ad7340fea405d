/*
 * Contracts that pair a unit-of-measure source, which raises UnitChanged and adds or removes
 * consumers, with consumers that raise enabled and unit changes and expose their application and
 * scalar data.
 */
using System;
using ATVInterfacesVB;

namespace BelneLia.EDR.Infrastructure.Interfaces
{
    public interface IEDRUOM
    {
        event EventHandler<UnitChangedEventArgs> UnitChanged;

        void Add(IEDRUOMConsumer control);
        void Remove(IEDRUOMConsumer control);
    }

    public interface IEDRUOMConsumer
    {
        event EventHandler<EnableChangedEventArgs> EnabledChanged;
        event EventHandler<UOMChangedEventArgs> UOMChanged;
        ATVInterfacesVB.IATVApp GetContainerApp();
        ATVInterfacesVB.IATVScalar GetScalarData();
    }
}
