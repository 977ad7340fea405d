/*
 * Builds a project's scenario comparison table in a tab page and rebuilds it whenever the data
 * variable changes to one with a project key. ConstructGrid lays out the columns: a row title, the
 * base design, then one column per scenario, each bound to an index of the record's ValueFlex
 * list. The rows come from ConstructGridDataSource: first the changed parameter rows, then a blank
 * separator, then eight summary rows whose values are read by reflection from each
 * ScenarioComparationView. Each CompareScenarioRecord builds its title from a text plus a unit
 * label read by reflection from SystemUnit_Label.Instance, and the records are disposed when the
 * page closes.
 */
using Belnelia.EnergyAnalysis.ClassLibrary;
using Belnelia.EnergyAnalysis.ClassLibrary.Converts;
using Belnelia.EnergyAnalysis.UserInterface;
using Microsoft.Practices.Unity;
using BelneLia.LanroVex.MMControls;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Globalization;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows;
using System.Windows.Data;

namespace RalriRex
{
    public class CompareProjectResultFormState
    {
        /// <summary>
        /// Only a getter is exposed, so the dictionary instance is fixed for the object's life
        /// while its entries can still be changed.
        /// </summary>
        public Dictionary<string, bool> ShowItemDetails
        {
            get { return _showItemDetails; }
        }

        private readonly Dictionary<string, bool> _showItemDetails = new Dictionary<string, bool>();
    }

    /// <summary>
    /// Interaction logic for Project_CompareResult.xaml
    /// </summary>
    public partial class Project_CompareResult : MMTabPage
    {
        [InjectionConstructor]
        public Project_CompareResult(IUnityContainer container)
            : base(container)
        {
            InitializeComponent();
            HelpId = 13057;
        }

        protected override void OnVariableChanged(DataVariable dataVariable, bool bIsBackground)
        {
            // With no project key the page returns early and keeps whatever grid it already shows.
            if (dataVariable == null || string.IsNullOrEmpty(dataVariable.ProjectKey))
            {
                return;
            }

            ConstructGrid(Container, dataVariable.ProjectKey);
        }

        private void ConstructGrid(IUnityContainer container, string projectKey)
        {
            // The layouts are cleared first so that each rebuild replaces the previous columns
            // instead of adding to them.
            ScenariosGrid.FieldLayouts.Clear();

            Infragistics.Windows.DataPresenter.FieldLayout layout1 = new Infragistics.Windows.DataPresenter.FieldLayout();
            Infragistics.Windows.DataPresenter.UnboundField unboundField0 = new Infragistics.Windows.DataPresenter.UnboundField
            {
                Label = UIResources.CompareScenarios_ProjectTitle,
                Column = 0,
                Width = Infragistics.Windows.DataPresenter.FieldLength.Auto,
                Binding = new Binding()
                {
                    Path = new PropertyPath("Project")
                },
                Settings = new Infragistics.Windows.DataPresenter.FieldSettings()
                {
                    Width = Infragistics.Windows.DataPresenter.FieldLength.Auto
                }
            };
            layout1.Fields.Add(unboundField0);

            Infragistics.Windows.DataPresenter.UnboundField unboundField1 = new Infragistics.Windows.DataPresenter.UnboundField
            {
                Label = UIResources.CompareScenarios_BaseDesignTitle,
                Width = Infragistics.Windows.DataPresenter.FieldLength.Auto,
                Column = 1,
                Binding = new Binding()
                {
                    Path = new PropertyPath("BaseDesign")
                }
            };
            layout1.Fields.Add(unboundField1);

            DataResolver resolver = new DataResolver(container, projectKey);
            // The result can be null, in which case the grid is given no data source.
            ScenarioComparationCollection dataSource = resolver.GetData("Result Comparison");

            //init unbound field according to scenario name
            if (dataSource != null)
            {
                int scenarioCount = dataSource.Count;
                for (int i = 0; i < scenarioCount; i++)
                {
                    // Takes the number that comes before the word Scenario, together with any
                    // leading spaces; for example "  3 Scenario" gives "  3". If the identifier
                    // does not match, Groups[1].Value is an empty string and the label is just the
                    // title followed by a space.
                    string scenarioName = new Regex(@"^(\s*\d+)\s+(Scenario)$").Match(dataSource[i].ScenarioIdentifier).Groups[1].Value;
                    Infragistics.Windows.DataPresenter.UnboundField field = new Infragistics.Windows.DataPresenter.UnboundField
                    {
                        Label = string.Format(CultureInfo.CurrentCulture, "{0} {1}", UIResources.CompareScenarios_ScenarioTitle, scenarioName),
                        Column = i + 2,
                        Width = Infragistics.Windows.DataPresenter.FieldLength.Auto,
                        Binding = new Binding()
                        {
                            Path = new PropertyPath(string.Format("ValueFlex[{0}]", i))
                        }
                    };
                    layout1.Fields.Add(field);
                }
            }

            ScenariosGrid.FieldLayouts.Add(layout1);

            // When there is no data the layout still shows the fixed columns, but the grid has no
            // rows.
            ScenariosGrid.DataSource = dataSource != null ? ConstructGridDataSource(dataSource) : null;
        }

        protected override void OnClosing(object sender, CancelEventArgs args)
        {
            if(this.ScenariosGrid != null)
            {
                // The cast gives null if the source is not the collection built here, and in that
                // case no records are disposed.
                var dataSource = ScenariosGrid.DataSource as Collection<CompareScenarioRecord>;
                if (dataSource != null && dataSource.Count > 0)
                {
                    foreach (var record in dataSource)
                    {
                        if (record != null)
                        {
                            record.Dispose();
                        }
                    }
                }
            }

            base.OnClosing(sender, args);
        }

        private Collection<CompareScenarioRecord> ConstructGridDataSource(ScenarioComparationCollection data)
        {
            Collection<CompareScenarioRecord> dataSource = new Collection<CompareScenarioRecord>();

            // This guard is needed because Max throws on an empty sequence. With no scenarios,
            // only the blank line and the summary rows are built, each with an empty ValueFlex.
            if (data.Count > 0)
            {
                //Changed scenario parameters
                int changedLineCount = data.Max(item => item.ValueFlex.Count());
                // The row count is the longest ValueFlex among the scenarios, and the first
                // scenario with that length supplies the row titles from its NameFlex. For
                // example, lengths 2, 5 and 3 give 5 rows titled from the second scenario, so that
                // scenario's NameFlex must have at least 5 items.
                ScenarioComparationView theRealFirstScenario = data.FirstOrDefault(item => item.ValueFlex.Count() == changedLineCount);

                for (int i = 0; i < changedLineCount; i++)
                {
                    CompareScenarioRecord record = new CompareScenarioRecord();
                    record.ConfigProjectProperty(theRealFirstScenario.NameFlex.ElementAt(i).ToString(), null/*unit*/);

                    // One slot per scenario, in the same order as the grid's scenario columns.
                    record.ValueFlex = new string[data.Count];
                    for (int j = 0; j < data.Count; j++)
                    {
                        // A scenario with fewer values than this row's index gets an empty cell.
                        // In the 2, 5, 3 example, rows 3 to 5 are empty for the first scenario.
                        record.ValueFlex[j] = data[j].ValueFlex.Count() <= i ? string.Empty : data[j].ValueFlex.ElementAt(i);
                    }

                    dataSource.Add(record);
                }
            }

            //Construct the blank line
            dataSource.Add(new CompareScenarioRecord()
            {
                IsEmptyLine = true
            });

            //Construct the summary lines
            ConstructCommonLines(data, dataSource);

            return dataSource;
        }

        private void ConstructCommonLines(ScenarioComparationCollection data, Collection<CompareScenarioRecord> source)
        {
            // The eight summary rows appear in the fixed order of the switch cases below, and each
            // case index maps to exactly one row.
            int commonLineCount = 8;
            for (int i = 0; i < commonLineCount; i++)
            {
                CompareScenarioRecord record = new CompareScenarioRecord();
                record.ValueFlex = new string[data.Count];

                switch (i)
                {
                    case 0:
                        {
                            // Only the hot and cold utility rows assign BaseDesign; the other
                            // summary rows leave it unassigned.
                            record.BaseDesign = data.BaseHotUtilitiesSummary;
                            record.ConfigProjectProperty(UIResources.CompareScenarios_Project_HotUtilities_Title, "EnthalpyUserUnit");

                            // The string must match a public property name of
                            // ScenarioComparationView exactly, because FillValueFlex looks it up
                            // with GetProperty.
                            FillValueFlex("HotUtiliiesSummary", data, record.ValueFlex);
                            break;
                        }
                    case 1:
                        {
                            record.BaseDesign = data.BaseColdUtilitiesSummary;
                            record.ConfigProjectProperty(UIResources.CompareScenarios_Project_ColdUtilities_Title, "EnthalpyUserUnit");

                            FillValueFlex("ColdUtiliesSummary", data, record.ValueFlex);
                            break;
                        }
                    case 2:
                        {
                            record.ConfigProjectProperty(UIResources.CompareScenarios_Project_TotalEnergySaving_Title, "EnthalpyUserUnit");

                            FillValueFlex("TotalEnergySavingSummary", data, record.ValueFlex);
                            break;
                        }
                    case 3:
                        {
                            record.ConfigProjectProperty(UIResources.CompareScenarios_Project_EnergySaving_Title, null);

                            FillValueFlex("EnergySavingSummary", data, record.ValueFlex);
                            break;
                        }
                    case 4:
                        {
                            // The cost unit is put straight into the title and no unit property is
                            // passed, so Project returns this text unchanged.
                            record.ConfigProjectProperty(string.Format(CultureInfo.CurrentCulture, "{0} [{1}]", UIResources.CompareScenarios_Project_EnergyCostSaving_Title, SystemUnit_Label.Instance.CostYearlyRateUnit), null);

                            FillValueFlex("CostSaving", data, record.ValueFlex);
                            break;
                        }
                    case 5:
                        {
                            record.ConfigProjectProperty(UIResources.CompareScenarios_Project_NewArea_Title, "AreaUserUnit");

                            FillValueFlex("NewAreaSummary", data, record.ValueFlex);
                            break;
                        }
                    case 6:
                        {
                            record.ConfigProjectProperty(UIResources.CompareScenarios_Project_ExtraCapital_Title, "FiscalUserUnit");

                            FillValueFlex("ExtraCapitalSummary", data, record.ValueFlex);
                            break;
                        }
                    case 7:
                        {
                            record.ConfigProjectProperty(UIResources.CompareScenarios_Project_Payback_Title, null);

                            FillValueFlex("PaybackSummary", data, record.ValueFlex);

                            break;
                        }
                }

                source.Add(record);
            }
        }

        private void FillValueFlex(string propertyNameOfScenarioComparationView, ScenarioComparationCollection source, IList<string> valueFlex)
        {
            // The list must hold at least one slot per scenario; otherwise it is left untouched.
            // The arrays built in this file are always exactly data.Count long.
            if (valueFlex == null || valueFlex.Count < source.Count)
            {
                return;
            }

            var prop = typeof(ScenarioComparationView).GetProperty(propertyNameOfScenarioComparationView);
            for (int i = 0; i < source.Count; i++)
            {
                // A null property value becomes an empty string, and any other value is shown
                // through its ToString.
                valueFlex[i] = (prop.GetValue(source[i], null) ?? string.Empty).ToString();
            }
        }
    }

    internal class CompareScenarioRecord : UserUnitResource
    {
        #region ctor

        public CompareScenarioRecord() : base(new[]
        {
            "Project"
        })
        {
        }

        #endregion

        #region Fields

        private string _title;
        private string _userUnit;

        #endregion

        #region Binding item

        /// <summary>
        /// This is computed on every read, so it reflects the current unit label. For example,
        /// title "Area" with a unit label "m2" gives "Area [m2]", while a missing or empty unit
        /// gives just the title.
        /// </summary>
        public string Project
        {
            get
            {
                string userUnit = GetUserUnit(_userUnit);
                if (!string.IsNullOrEmpty(userUnit))
                {
                    return string.Format(CultureInfo.CurrentCulture, "{0} [{1}]", _title, userUnit);
                }

                return _title;
            }
        }

        [DefaultValue("---")]
        public string BaseDesign { get; set; }

        public IList<string> ValueFlex { get; set; }

        [DefaultValue(false)]
        public bool IsEmptyLine { get; set; }

        #endregion

        #region UserUnit

        /// <summary>
        /// Returns null for an empty name or a name with no matching SystemUnit_Label property, and
        /// an empty string when the property's value is null. Both cases make Project fall back to
        /// the bare title.
        /// </summary>
        private string GetUserUnit(string propertyName)
        {
            if (string.IsNullOrEmpty(propertyName))
            {
                return null;
            }

            var prop = typeof(SystemUnit_Label).GetProperty(propertyName);
            if (prop == null)
            {
                return null;
            }

            var unitObject = prop.GetValue(SystemUnit_Label.Instance, null);
            if (unitObject == null)
            {
                return string.Empty;
            }

            return unitObject.ToString();
        }

        #endregion

        /// <summary>
        /// Sets the title and the name of the SystemUnit_Label property to read the unit from.
        /// Until this is called, Project returns null.
        /// </summary>
        public void ConfigProjectProperty(string partialTitle, string partialUserUnitProperty)
        {
            _title = partialTitle;
            _userUnit = partialUserUnitProperty;
        }
    }
}
