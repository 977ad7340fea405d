using System;
using System.Collections.ObjectModel;
using System.Globalization;

namespace Belnelia.EnergyAnalysis.ClassLibrary
{
    /// <summary>
    /// Grid row of the add heat exchanger page: one proposed new exchanger.
    /// Payback is shown as text (years, invariant culture) so the pages can sort and parse it.
    /// </summary>
    [Serializable]
    public class NewHeatExchangerView
    {
        public NewHeatExchangerView(HeatExchanger heatExchanger)
        {
            HXEntity = heatExchanger;
        }

        public HeatExchanger HXEntity { get; private set; }

        public int DesignIndex { get; set; }

        public bool IsSelected { get; set; }

        public string Area
        {
            get { return HXEntity.Area.ToString(CultureInfo.CurrentCulture); }
        }

        public double TotalCapitalCost
        {
            get { return HXEntity.TotalCapitalCost; }
        }

        public double EnergySavingPerTime
        {
            get { return HXEntity.EnergySavingPerTime; }
        }

        public string Payback
        {
            get { return HXEntity.Payback.ToString(CultureInfo.InvariantCulture); }
        }
    }

    [Serializable]
    public class NewHeatExchangerViewCollection : ObservableCollection<NewHeatExchangerView>
    {
    }
}
