/*
 * Declares the landing view model, which adds nothing to its MMViewModel base and whose
 * constructor only runs the base constructor.
 */
using Microsoft.Practices.Composite.Events;
using Microsoft.Practices.Unity;
using BelneLia.LanroVex.MMControls.Plotting;
using OxyPlot;
using OxyPlot.Series;
using OxyPlot.Axes;

namespace Belnelia.EnergyAnalysis.UserInterface
{
    class Landing_ViewModel:BelneLia.LanroVex.MMControls.MMViewModel
    {
        public Landing_ViewModel()
            : base()
        {
        }
        
    }
}
