using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using WCFSearchProxyService.Solr.Query;

namespace BelneLia.Exchange.MarketplaceControlWpf.Controls
{
    /// <summary>
    /// One facet group of the search results: its values with their hit counts; a click narrows the current query by that value.
    /// </summary>
    public class FacetNavigator : Expander
    {
        /// <summary>Descriptions of the values, shown as tool tips (shared by all groups).</summary>
        public static Dictionary<string, string> ValuesDescriptionDic { get; set; }

        private readonly StackPanel _Panel = new StackPanel();
        private readonly Button _MoreLink = new Button() { Content = "...", HorizontalAlignment = HorizontalAlignment.Left };
        private bool _ShowAll;

        public string Field { get; set; }
        public string FieldDisplayName { get { return Header as string; } set { Header = value; } }
        public Dictionary<string, string> ValuesDisplay { get; set; }
        public Dictionary<string, int> Values { get; set; }
        public int TotalRecordCount { get; set; }
        public int MaxRecordCountToShow { get; set; }
        public QueryBuilder CurrentQueryBuilder { get; set; }

        /// <summary>Date fields take their counts from the date facets.</summary>
        public bool IsDate { get { return Field != null && Field.EndsWith("date", StringComparison.OrdinalIgnoreCase); } }

        /// <summary>Worth showing only when some value narrows the results (a count below the total).</summary>
        public bool IsValidFacetToDisplay
        {
            get { return Values != null && Values.Any(v => v.Value > 0 && (TotalRecordCount <= 0 || v.Value < TotalRecordCount)); }
        }

        public event DoSearchHandler DoSearch;
        public event EventHandler ExpandedChanged;

        public FacetNavigator()
        {
            Content = _Panel;
            IsExpanded = true;
            MaxRecordCountToShow = int.MaxValue;
            _MoreLink.Click += (s, e) => { _ShowAll = true; FitHeight(); };
            Expanded += (s, e) => ExpandedChanged?.Invoke(this, EventArgs.Empty);
            Collapsed += (s, e) => ExpandedChanged?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>Lists the values, most hits first, up to MaxRecordCountToShow unless "more" was clicked.</summary>
        public void FitHeight()
        {
            _Panel.Children.Clear();
            if (Values == null) return;
            var ordered = Values.Where(v => v.Value > 0).OrderByDescending(v => v.Value).ToList();
            foreach (var value in _ShowAll ? ordered : ordered.Take(MaxRecordCountToShow))
            {
                string display = ValuesDisplay != null && ValuesDisplay.ContainsKey(value.Key) ? ValuesDisplay[value.Key] : value.Key;
                var link = new Hyperlink(new Run(display + " (" + value.Value + ")")) { Tag = value.Key };
                if (ValuesDescriptionDic != null && ValuesDescriptionDic.ContainsKey(value.Key))
                    link.ToolTip = ValuesDescriptionDic[value.Key];
                link.Click += (s, e) => Narrow((string)((Hyperlink)s).Tag, display);
                _Panel.Children.Add(new TextBlock(link));
            }
            if (!_ShowAll && ordered.Count > MaxRecordCountToShow)
                _Panel.Children.Add(_MoreLink);
        }

        private void Narrow(string value, string display)
        {
            if (DoSearch == null || CurrentQueryBuilder == null) return;
            var qb = (QueryBuilder)CurrentQueryBuilder.Clone();
            qb.AddFilter(new Query(Field, value) { DisplayValue = display, FieldDisplay = FieldDisplayName });
            qb.PageIndex = 0;
            DoSearch(qb);
        }

        public void Closed() { IsExpanded = false; }

        public void ClearAll()
        {
            Values = null;
            _ShowAll = false;
            _Panel.Children.Clear();
        }
    }
}
