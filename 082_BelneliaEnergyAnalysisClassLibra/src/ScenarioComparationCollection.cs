using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Globalization;
using System.Linq;

namespace Belnelia.EnergyAnalysis.ClassLibrary
{
    /// <summary>
    /// One scenario on the comparison page: the summary rows of its selected retrofit design against the base
    /// design. NameFlex/ValueFlex are the design's own lines (utility and its reduction); the *Summary
    /// properties are the common lines, read by name by the page.
    /// </summary>
    [Serializable]
    public class ScenarioComparationView
    {
        public ScenarioComparationView(IEnumerable<SummaryUtilityInformationView> retrofitRows, int selectedDesignIndex, SummaryUtilityInformationView baseRow)
        {
            var rows = (retrofitRows ?? Enumerable.Empty<SummaryUtilityInformationView>()).ToList();
            var selected = rows.Where(row => row.DesignIndex == selectedDesignIndex).ToList();
            if (selected.Count > 0) rows = selected;

            NameFlex = rows.Select(row => row.Name).ToList();
            ValueFlex = rows.Select(row => row.Reduction).ToList();

            var design = rows.FirstOrDefault();
            if (design == null) return;
            HotUtiliiesSummary = design.Hot;
            ColdUtiliesSummary = design.Cold;
            EnergySavingSummary = design.Reduction;
            CostSaving = design.Cost;
            if (baseRow != null)
                TotalEnergySavingSummary = (Parse(baseRow.Hot) + Parse(baseRow.Cold) - Parse(design.Hot) - Parse(design.Cold)).ToString("G4", CultureInfo.CurrentCulture);
        }

        public string ScenarioIdentifier { get; set; }

        public IEnumerable<string> NameFlex { get; private set; }

        public IEnumerable<string> ValueFlex { get; private set; }

        public string HotUtiliiesSummary { get; set; }

        public string ColdUtiliesSummary { get; set; }

        public string TotalEnergySavingSummary { get; set; }

        public string EnergySavingSummary { get; set; }

        public string CostSaving { get; set; }

        public string NewAreaSummary { get; set; }

        public string ExtraCapitalSummary { get; set; }

        public string PaybackSummary { get; set; }

        private static double Parse(string text)
        {
            double value;
            return double.TryParse(text, NumberStyles.Float | NumberStyles.AllowThousands, CultureInfo.CurrentCulture, out value) ? value : 0;
        }
    }

    [Serializable]
    public class ScenarioComparationCollection : Collection<ScenarioComparationView>
    {
        /// <summary>The base design's hot utility total (the first scenario's base row).</summary>
        public string BaseHotUtilitiesSummary { get; set; }

        public string BaseColdUtilitiesSummary { get; set; }
    }
}
