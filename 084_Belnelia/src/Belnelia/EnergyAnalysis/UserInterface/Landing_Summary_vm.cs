using System;
using System.Collections.ObjectModel;
using System.Globalization;
using System.Linq;
using System.Windows.Media;
using Belnelia.EnergyAnalysis.ClassLibrary;
using Belnelia.EnergyAnalysis.ClassLibrary.DataEngine;
using BelneLia.LanroVex.MMControls;
using Microsoft.Practices.Unity;

namespace Belnelia.EnergyAnalysis.UserInterface
{
    /// <summary>
    /// View model of the landing summary: the bar chart of current against target use of the utility totals.
    /// Update reads the project's utilities and raises PlotBarChartEvent with one (current, target) pair per total.
    /// </summary>
    public class Landing_Summary_vm : MMViewModel
    {
        public Landing_Summary_vm(IUnityContainer container)
        {
            Container = container;
        }

        public event EventHandler<PlotBarChartArgs> PlotBarChartEvent;

        public void Update()
        {
            var resolver = DataResolver;
            var utilities = resolver == null ? null : resolver.ResolveData<UtilityView>(DataMoniker.BuildMoniker(DataMonikerType.UtilityView, Key ?? "Project 1"));
            if (utilities == null) return;

            var data = new ObservableCollection<ChartItem>();
            foreach (var total in utilities.UtilityItems.Where(item => item.UtilityType == UtilityType.Total))
            {
                data.Add(ToChartItem(total.Name, total.Current, Brushes.IndianRed));
                data.Add(ToChartItem(total.Name, total.Target, Brushes.SteelBlue));
            }
            // The chart scales every pair but the last against the others, so it needs two pairs at least.
            var handler = PlotBarChartEvent;
            if (data.Count >= 4 && handler != null)
                handler(this, new PlotBarChartArgs { ChartData = data });
        }

        private static ChartItem ToChartItem(string label, string value, Brush fill)
        {
            double number;
            double.TryParse(value, NumberStyles.Float | NumberStyles.AllowThousands, CultureInfo.CurrentCulture, out number);
            return new ChartItem { Label = label, Value = number, StringValue = value, FillWith = fill };
        }
    }
}
