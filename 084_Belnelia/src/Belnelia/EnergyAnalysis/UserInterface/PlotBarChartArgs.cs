/*
 * Event arguments carrying an observable collection of ChartItem entries; ChartData stays null
 * until a sender assigns it.
 */
using System;
using System.Collections.ObjectModel;

namespace Belnelia.EnergyAnalysis.UserInterface
{
    public class PlotBarChartArgs : EventArgs
    {
        public ObservableCollection<ChartItem> ChartData
        {
            get;
            set;
        }

        public PlotBarChartArgs()
            : base()
        {
           
        }
    }
}
