/*
 * Contract for navigation view models, reduced to one query that tells whether the next command
 * can run.
 */
using BelneLia.EDR.Infrastructure.BasicDataTypes;
using BelneLia.EDR.Infrastructure.CommonViewModel;
using BelneLia.Visualisation.Controls.Support.Commands;
using ATVInterfacesVB;
using Infragistics.Windows.Ribbon;
using System.Windows.Controls;

namespace BelneLia.EDR.Infrastructure.Interfaces
{
    public interface IEDRNavigationViewModel
    {
        bool CanNextCommand();
    }
}
