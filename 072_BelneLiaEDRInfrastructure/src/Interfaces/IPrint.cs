/*
 * Contract for printing that lists the printable nodes and prints an untyped object; IEDRAppViews
 * extends it.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using ATVInterfacesVB;
using Microsoft.Practices.Unity;
using BelneLia.EDR.Infrastructure.BasicDataTypes;
using BelneLia.EDR.Infrastructure.Events;

namespace BelneLia.EDR.Infrastructure.Interfaces
{
    public interface IPrint
    {
        List<PrintableNode> GetPrintableNodes();
        void Print(Object obj);
    }
}
