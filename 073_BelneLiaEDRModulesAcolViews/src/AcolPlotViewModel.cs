using System;
using System.Collections.Generic;
using ATVInterfacesVB;
using BelneLia.EDR.Components.Plot;
using BelneLia.EDR.Infrastructure.BasicDataTypes;
using BelneLia.Visualisation.Controls.Plot;

namespace BelneLia.EDR.Modules.AcolViews
{
    /// <summary>
    /// View model of the air cooler calculation detail plot: the checked variable along the
    /// distance, one line per tube row or per pass (values at the same distance averaged).
    /// </summary>
    public class AcolPlotViewModel : StreamPlotViewBase, IDisposable
    {
        public enum eStream { Outside = 0, Tubeside = 1 }

        private readonly IATVApp mApp;
        private readonly IATVService service;
        private string m_Distance, m_PassNumber, m_RowNumber, m_ChartTitle;
        private bool m_bConsolePlot;
        private EDRGraph _graph;

        public AcolPlotViewModel(IATVApp pApp, EDRPropertyBag propertyBag)
        {
            mApp = pApp;
            XVariableClass = new PlotItemsClass(true);
            YVariableClass = new PlotItemsClass(true);
            if (mApp == null) { return; }
            service = mApp.ATVService as IATVService;
            m_Distance = propertyBag.ReadProperty("Distance", "");
            m_PassNumber = propertyBag.ReadProperty("PassNumber", "");
            m_RowNumber = propertyBag.ReadProperty("RowNumber", "");
            m_ChartTitle = propertyBag.ReadProperty("ChartTitle", "");
            m_bConsolePlot = propertyBag.ReadProperty<bool>("ConsolePlot", false);
            XVariableClass.CheckItemsCollection.Add(new PlotCheckItem { Value = "Row", Caption = "Row", IsChecked = true });
            XVariableClass.CheckItemsCollection.Add(new PlotCheckItem { Value = "Pass", Caption = "Pass" });
            SetPlotVariables(propertyBag.ReadProperty("PlotVariables", ""));
            XVariableClass.CheckItemsCollection.IsCheckedChanged += XVariables_IsCheckChanged;
            YVariableClass.CheckItemsCollection.IsCheckedChanged += YVariables_IsCheckChanged;
        }

        public PlotItemsClass XVariableClass { get; set; }
        public PlotItemsClass YVariableClass { get; set; }

        public EDRGraph MyGraph
        {
            get { return _graph; }
            set { _graph = value; Notify("MyGraph"); }
        }

        /// <summary>Replaces the Y options with the comma-separated result arrays and plots the first.</summary>
        public void SetPlotVariables(string plotVariables)
        {
            YVariableClass.CheckItemsCollection.Clear();
            foreach (string var in (plotVariables ?? "").Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries))
            {
                string name = var.Trim();
                YVariableClass.CheckItemsCollection.Add(new PlotCheckItem { Value = name, Caption = service != null ? service.GetCaption(mApp.Name, name, mApp.Language, true) : name });
            }
            if (YVariableClass.CheckItemsCollection.Count > 0)
            {
                YVariableClass.CheckItemsCollection[0].IsChecked = true;
            }
            RefreshPlots();
        }

        public void RefreshPlots()
        {
            string variable = null;
            foreach (PlotCheckItem item in YVariableClass.CheckItemsCollection)
            {
                if (item.IsChecked) { variable = item.Value; break; }
            }
            if (mApp != null && variable != null)
            {
                Plot(variable);
            }
        }

        private void XVariables_IsCheckChanged(object sender, EventArgs e) { RefreshPlots(); }
        private void YVariables_IsCheckChanged(object sender, EventArgs e) { RefreshPlots(); }

        private void Plot(string variable)
        {
            EDRGraph graph = new EDRGraph();
            if (!m_bConsolePlot) { graph.Title = m_ChartTitle; }
            bool byPass = XVariableClass.CheckItemsCollection.Count > 1 && XVariableClass.CheckItemsCollection[1].IsChecked;
            IATVArray aDistance = mApp.ResultArrays[m_Distance];
            IATVArray aGroup = mApp.ResultArrays[byPass ? m_PassNumber : m_RowNumber];
            IATVArray aVariable = mApp.ResultArrays[variable];
            if (aDistance != null && aGroup != null && aVariable != null)
            {
                aDistance.AddControl(this); aGroup.AddControl(this); aVariable.AddControl(this);
                graph.xTitle = string.Format("{0} ({1})", service.GetCaption(mApp.Name, m_Distance, mApp.Language, true), aDistance.Uom);
                graph.yTitle = string.Format("{0} ({1})", service.GetCaption(mApp.Name, variable, mApp.Language, true), aVariable.Uom);
                // series number -> distance -> (sum, count), in the order the distances come
                var series = new SortedDictionary<int, List<KeyValuePair<double, double[]>>>();
                for (short k = 1; k <= aDistance.GetNonEmptySize(); k++)
                {
                    int group;
                    string szX = aDistance.get_szValues(k), szY = aVariable.get_szValues(k);
                    if (string.IsNullOrEmpty(szX) || string.IsNullOrEmpty(szY) || !int.TryParse(aGroup.get_szValues(k), out group)) { continue; }
                    double x = CIntlSafeConversion.CIntlSafeDbl(szX);
                    List<KeyValuePair<double, double[]>> points;
                    if (!series.TryGetValue(group, out points)) { series[group] = points = new List<KeyValuePair<double, double[]>>(); }
                    double[] acc = points.Find(p => p.Key == x).Value;
                    if (acc == null) { acc = new double[2]; points.Add(new KeyValuePair<double, double[]>(x, acc)); }
                    acc[0] += CIntlSafeConversion.CIntlSafeDbl(szY);
                    acc[1]++;
                }
                foreach (var s in series)
                {
                    // colours cycle over 16; blocks of eight series alternate solid and dashed
                    LineData line = new LineData((((s.Key - 1) / 8) % 2 == 0) ? LineStyle.SolidLine : LineStyle.Dash,
                        StreamColours[(s.Key - 1 + StreamColours.Length) % StreamColours.Length],
                        string.Format(byPass ? "Pass {0}" : "Row {0}", s.Key), SymbolStyle.None);
                    foreach (var p in s.Value) { line.Add(new PointData(p.Key, p.Value[0] / p.Value[1], 0)); }
                    graph.Add(line);
                }
            }
            MyGraph = graph;
        }

        public void Dispose()
        {
            XVariableClass.CheckItemsCollection.IsCheckedChanged -= XVariables_IsCheckChanged;
            YVariableClass.CheckItemsCollection.IsCheckedChanged -= YVariables_IsCheckChanged;
        }
    }
}
