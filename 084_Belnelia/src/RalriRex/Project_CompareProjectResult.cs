/*
 * A tab page that shows, for each project that has utility data, a two-level grid comparing energy
 * and greenhouse-gas figures, each with current, target and a third value. When a data variable
 * carrying a project key changes, OnVariableChanged calls ConstructGrid2, which rebuilds both
 * field layouts and then binds the list built by ConstructData. ConstructData reads the hot and
 * cold utility totals of each project, sums them into parent-row totals with Add, and attaches one
 * hot and one cold RowDetail as child rows. A label size handler keeps child column widths in step
 * with the parent columns above them. Save and Restore carry the expanded state of parent rows,
 * keyed by the project display name.
 */
namespace RalriRex
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Text.RegularExpressions;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Data;
    using System.Windows.Markup;
    using Belnelia.EnergyAnalysis.ClassLibrary;
    using Belnelia.EnergyAnalysis.ClassLibrary.DataEngine;
    using Belnelia.EnergyAnalysis.UserInterface;
    using Infragistics.Windows.DataPresenter;
    using Microsoft.Practices.Unity;
    using BelneLia.LanroVex.MMControls;

    /// <summary>
    /// Interaction logic for Project_CompareProjectResult.xaml
    /// </summary>
    public partial class Project_CompareProjectResult : MMTabPage, IPersistent
    {
        #region Properties

        /// <summary>
        /// CompareProject Property
        /// </summary>
        public static readonly DependencyProperty CompareProjectProperty = DependencyProperty.Register(
                    "CompareProject",
                    typeof(IList<CompareProjectInfo>),
                    typeof(Project_CompareProjectResult),
                    new FrameworkPropertyMetadata(null));

        /// <summary>
        /// Gets or sets the CompareProject.
        /// </summary>
        public IList<CompareProjectInfo> CompareProject
        {
            get
            {
                // The as cast gives null while nothing has been set, since the registered default
                // is null.
                return GetValue(CompareProjectProperty) as IList<CompareProjectInfo>;
            }

            set
            {
                SetValue(CompareProjectProperty, value);
            }
        }

        #endregion Properties

        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="Project_CompareProjectResult" /> class.
        /// </summary>
        /// <param name="container">The container.</param>
        [InjectionConstructor]
        public Project_CompareProjectResult(IUnityContainer container)
            : base(container)
        {
            // Must run before any use of ProjectGrid, which the markup creates.
            this.InitializeComponent();

            this.HelpId = 13060;
        }

        #endregion Constructors

        #region Methods

        /// <summary>
        /// Rebuilds the grid from scratch: clears old layouts, adds the parent layout and then the
        /// child layout, so the styles below can reach them as FieldLayouts[0] and [1], and assigns
        /// DataSource last, once both layouts exist.
        /// </summary>
        void ConstructGrid2(IUnityContainer container, string ProjectKey)
        {
            // One fixed width shared by the name column and every value column of both layouts, so
            // child cells start out aligned under parent cells.
            var nameFieldLength = new FieldLength(150d);

            // Clearing first keeps repeated rebuilds, one per variable change, from piling up
            // layouts.
            ProjectGrid.FieldLayouts.Clear();

            var layoutFormat1 = new FieldLayout() { IsDefault = true };

            // Field index 0 spans both header rows, so the project name sits beside the two-row
            // header: group labels in row 0, value labels in row 1.
            var column0 = new UnboundField
            {
                Column = 0,
                Row = 0,
                RowSpan = 2,
                Binding = new System.Windows.Data.Binding() { Path = new System.Windows.PropertyPath("Project") },
                Settings = new FieldSettings() { Width = nameFieldLength }
            };
            // The tooltip binds through the cell presenter's record to the row's ProjectTooltip;
            // ConstructData sets that to null when there is no description, so no empty tooltip is
            // shown.
            Style tooltipStyle = new Style(typeof(CellValuePresenter));
            tooltipStyle.Setters.Add(new Setter
            {
                Property = FrameworkElement.ToolTipProperty,
                Value = new System.Windows.Data.Binding()
                {
                    RelativeSource = new RelativeSource() { Mode = RelativeSourceMode.Self },
                    Path = new System.Windows.PropertyPath("Record.DataItem.ProjectTooltip")
                }
            });
            if (column0.Settings == null)
            {
                column0.Settings = new FieldSettings();
            }
            column0.Settings.CellValuePresenterStyle = tooltipStyle;
            layoutFormat1.Fields.Add(column0);

            // Field index 1 is an unbound group label in row 0 spanning columns 1 to 4, above the
            // three energy values in row 1; the width handler ignores it.
            var column1 = new UnboundField
            {
                Label = UIResources.ProjectSummary_GridLabel_Energy,
                Column = 1,
                ColumnSpan = 4,
                Settings = new FieldSettings
                {
                    CellContentAlignment = CellContentAlignment.CenterLeft,
                    LabelTextAlignment = System.Windows.TextAlignment.Center
                }
            };
            layoutFormat1.Fields.Add(column1);

            // Field index 2, the first of three energy value fields (indices 2 to 4) in header row
            // 1, each bound to a total on CompareProjectInfo.
            var column2 = new UnboundField
            {
                Label = SavingPotentailsGridResource.EnergyUnityCurrentHeader,
                Column = 2,
                Row = 1,
                Binding = new System.Windows.Data.Binding()
                {
                    Path = new System.Windows.PropertyPath("TotalEnergyCurrent")
                },

                Settings = new FieldSettings
                {
                    Width = nameFieldLength
                }
            };
            layoutFormat1.Fields.Add(column2);

            var column3 = new UnboundField
            {
                Label = SavingPotentailsGridResource.EnergyUnityTargetHeader,
                Row = 1,
                Column = 3,
                Binding = new System.Windows.Data.Binding()
                {
                    Path = new System.Windows.PropertyPath("TotalEnergyTarget")
                },
                Settings = new FieldSettings
                {
                    Width = nameFieldLength
                }
            };
            layoutFormat1.Fields.Add(column3);

            var column4 = new UnboundField
            {
                Label = SavingPotentailsGridResource.EnergyUnitySPHeader,
                Row = 1,
                Column = 4,
                Binding = new System.Windows.Data.Binding()
                {
                    Path = new System.Windows.PropertyPath("TotalEnergySP")
                },
                Settings = new FieldSettings
                {
                    Width = nameFieldLength
                }
            };
            layoutFormat1.Fields.Add(column4);

            // Field index 5 is the greenhouse-gas group label over columns 5 to 8; like index 1,
            // it holds no data and gets no width sync.
            var column5 = new UnboundField
            {
                Label = UIResources.SavingPotentails_GridLabel_GreenhouseHeader,
                Column = 5,
                ColumnSpan = 4,
                Settings = new FieldSettings
                {
                    CellContentAlignment = CellContentAlignment.CenterLeft,
                    LabelTextAlignment = System.Windows.TextAlignment.Center
                }
            };
            layoutFormat1.Fields.Add(column5);

            // Field indices 6 to 8 hold the greenhouse-gas totals and map to child fields C5 to
            // C7.
            var column6 = new UnboundField
            {
                Label = SavingPotentailsGridResource.GHGUnityCurrentHeader,
                Row = 1,
                Column = 6,
                Binding = new System.Windows.Data.Binding()
                {
                    Path = new System.Windows.PropertyPath("TotalGHGCurrent")
                },
                Settings = new FieldSettings
                {
                    Width = nameFieldLength
                }
            };
            layoutFormat1.Fields.Add(column6);

            var column7 = new UnboundField
            {
                Label = SavingPotentailsGridResource.GHGUnityTargetHeader,
                Row = 1,
                Column = 7,
                Binding = new System.Windows.Data.Binding()
                {
                    Path = new System.Windows.PropertyPath("TotalGHGTarget")
                },
                Settings = new FieldSettings
                {
                    Width = nameFieldLength
                }
            };
            layoutFormat1.Fields.Add(column7);

            var column8 = new UnboundField
            {
                Label = SavingPotentailsGridResource.GHGUnityRPHeader,
                Row = 1,
                Column = 8,
                Binding = new System.Windows.Data.Binding()
                {
                    Path = new System.Windows.PropertyPath("TotalGHGSP")
                },
                Settings = new FieldSettings
                {
                    Width = nameFieldLength
                }
            };
            layoutFormat1.Fields.Add(column8);

            // Field index 9 matches the RowDetails property of CompareProjectInfo, whose RowDetail
            // items appear as the child records that Save and Restore track as expanded or not.
            layoutFormat1.Fields.Add(new Field() { Name = "RowDetails", Column = 9 });

            ProjectGrid.FieldLayouts.Add(layoutFormat1);

            // The child layout has seven unlabeled fields named after the RowDetail properties, in
            // columns 0 to 6, each matching one parent data column.
            var layoutFormat2 = new FieldLayout();
            layoutFormat2.Fields.Add(new Field() { Name = "C1", Label = null, Column = 0, Width = nameFieldLength });
            layoutFormat2.Fields.Add(new Field() { Name = "C2", Label = null, Column = 1, Width = nameFieldLength });
            layoutFormat2.Fields.Add(new Field() { Name = "C3", Label = null, Column = 2, Width = nameFieldLength });
            layoutFormat2.Fields.Add(new Field() { Name = "C4", Label = null, Column = 3, Width = nameFieldLength });
            layoutFormat2.Fields.Add(new Field() { Name = "C5", Label = null, Column = 4, Width = nameFieldLength });
            layoutFormat2.Fields.Add(new Field() { Name = "C6", Label = null, Column = 5, Width = nameFieldLength });
            layoutFormat2.Fields.Add(new Field() { Name = "C7", Label = null, Column = 6, Width = nameFieldLength });
            // A zero-height header label area hides the child headers, so child rows sit directly
            // under the parent row they expand from.
            Style HeaderLabelAreaStyle = new Style(typeof(HeaderLabelArea));
            HeaderLabelAreaStyle.Setters.Add(new Setter
            {
                Property = FrameworkElement.HeightProperty,
                Value = 0.0
            });
            if (layoutFormat2.Settings == null)
            {
                layoutFormat2.Settings = new FieldLayoutSettings();
            }
            layoutFormat2.Settings.HeaderLabelAreaStyle = HeaderLabelAreaStyle;
            ProjectGrid.FieldLayouts.Add(layoutFormat2);

            //手动添加这段代码的原因是因为Grid中的item列与Label的列并不是一一对应的。
            ProjectGrid.FieldSettings.LabelPresenterStyle =
                new Style()
                {
                    TargetType = typeof(LabelPresenter),
                    Setters = { new EventSetter { Event = LabelPresenter.SizeChangedEvent, Handler = new SizeChangedEventHandler(OnLabelPresenterSizeChangedEvent) } }
                };

            // Fetches the current implicit DataRecordCellArea style so the two new styles can be
            // based on it and keep its other setters; FindResource throws when no resource has
            // that key.
            var dataRecordCellAreaStyleBase = this.FindResource(typeof(DataRecordCellArea)) as Style;

            // Parent rows use a light blue alternate background, and child rows below use white,
            // so the two levels are told apart.
            var dataRecordCellAreaStyle1 = new Style()
            {
                TargetType = typeof(DataRecordCellArea),
                Setters = { new Setter { Property = DataRecordCellArea.BackgroundAlternateProperty, Value = new System.Windows.Media.SolidColorBrush(System.Windows.Media.Color.FromRgb(235, 243, 253)) } }
            };
            if (dataRecordCellAreaStyleBase != null)
            {
                dataRecordCellAreaStyle1.BasedOn = dataRecordCellAreaStyleBase;
            }
            this.ProjectGrid.FieldLayouts[0].Settings.DataRecordCellAreaStyle = dataRecordCellAreaStyle1;

            var dataRecordCellAreaStyle2 = new Style()
            {
                TargetType = typeof(DataRecordCellArea),
                Setters = { new Setter { Property = DataRecordCellArea.BackgroundAlternateProperty, Value = System.Windows.Media.Brushes.White } }
            };
            if (dataRecordCellAreaStyleBase != null)
            {
                dataRecordCellAreaStyle2.BasedOn = dataRecordCellAreaStyleBase;
            }
            this.ProjectGrid.FieldLayouts[1].Settings.DataRecordCellAreaStyle = dataRecordCellAreaStyle2;

            // Same colour split for the whole record presenter: light blue for parent records,
            // white for child records.
            this.ProjectGrid.FieldLayouts[0].Settings.DataRecordPresenterStyle = new Style()
            {
                TargetType = typeof(DataRecordPresenter),
                Setters = { new Setter { Property = Control.BackgroundProperty, Value = new System.Windows.Media.SolidColorBrush(System.Windows.Media.Color.FromRgb(235, 243, 253)) } }
            };
            this.ProjectGrid.FieldLayouts[1].Settings.DataRecordPresenterStyle = new Style()
            {
                TargetType = typeof(DataRecordPresenter),
                Setters = { new Setter { Property = Control.BackgroundProperty, Value = System.Windows.Media.Brushes.White } }
            };

            // Binding comes after all layouts and styles are set.
            ProjectGrid.DataSource = ConstructData();
        }

        /// <summary>
        /// Keeps the two layouts' column widths equal. Parent indices 0, 2, 3, 4, 6, 7, 8 map to
        /// child indices 0 to 6. For example, parent 7 (greenhouse-gas target) maps to 5 (C6), and
        /// child 4 (C5) maps back to parent 6. Parent group labels 1 and 5, parent RowDetails 9,
        /// and any other index return without change.
        /// </summary>
        private void OnLabelPresenterSizeChangedEvent(object sender, SizeChangedEventArgs e)
        {
            // Size events fire while the grid is still being built; widths are only copied once it
            // is loaded.
            if (!this.ProjectGrid.IsLoaded)
            {
                return;
            }
            var labelPresenter = sender as LabelPresenter;
            // Count > 1 makes sure the child layout exists before it is indexed, and the NaN and
            // infinity checks keep a width that is not finite out of FieldLength.
            if (labelPresenter != null
                && labelPresenter.IsLoaded
                && this.ProjectGrid.FieldLayouts.Count > 1
                && !double.IsNaN(labelPresenter.ActualWidth)
                && !double.IsInfinity(labelPresenter.ActualWidth))
            {
                // Index is the field's place in its owner's Fields, which follows the add order in
                // ConstructGrid2.
                var colIndex = labelPresenter.Field.Index;

                if (labelPresenter.Field.Owner == this.ProjectGrid.FieldLayouts[0])
                {
                    // The name column is index 0 in both layouts, so its index stays as it is.
                    if (colIndex == 0)
                    {
                        colIndex = 0;
                    }
                    else if (colIndex == 2 || colIndex == 3 || colIndex == 4)
                    {
                        colIndex--;
                    }
                    else if (colIndex == 6 || colIndex == 7 || colIndex == 8)
                    {
                        colIndex = colIndex - 2;
                    }
                    else
                    {
                        return;
                    }
                    this.ProjectGrid.FieldLayouts[1].Fields[colIndex].Width = new FieldLength(labelPresenter.ActualWidth);
                }
                else if (labelPresenter.Field.Owner == this.ProjectGrid.FieldLayouts[1])
                {
                    // Inverse of the mapping above: child 1 to 3 go to parent 2 to 4, and child 4
                    // to 6 go to parent 6 to 8, so a width written either way lands on the same
                    // pair of fields.
                    if (colIndex == 0)
                    {
                        colIndex = 0;
                    }
                    else if (colIndex == 1 || colIndex == 2 || colIndex == 3)
                    {
                        colIndex++;
                    }
                    else if (colIndex == 4 || colIndex == 5 || colIndex == 6)
                    {
                        colIndex = colIndex + 2;
                    }
                    else
                    {
                        return;
                    }

                    this.ProjectGrid.FieldLayouts[0].Fields[colIndex].Width = new FieldLength(labelPresenter.ActualWidth);
                }
            }
        }

        /// <summary>
        /// Builds one row per project key that resolves to a non-null UtilityView; keys without a
        /// view are skipped, and no keys give an empty list.
        /// </summary>
        IList<CompareProjectInfo> ConstructData()
        {
            List<CompareProjectInfo> ret = new List<CompareProjectInfo>();

            string[] keys = EACFormFactory.ProjectKeys;
            // Captures the first run of digits in a key; with no digits, m.ToString() is empty.
            Regex reg = new Regex("(\\d+)");
            foreach (string s in keys)
            {
                Match m = reg.Match(s);
                // The project form text is used as a format string with that digit run as argument
                // {0}, giving the display name that also serves as the Save/Restore key.
                string key = string.Format(System.Globalization.CultureInfo.CurrentCulture, EACFormFactory.CreateInstance().GetFormText(FormCategory.Project), m.ToString());

                UtilityView uv = DataResolver.ResolveData<UtilityView>(DataMoniker.BuildMoniker(DataMonikerType.UtilityView, s));
                if (uv != null)
                {
                    CompareProjectInfo item = new CompareProjectInfo();
                    // Every figure starts at "0", so a utility item that is missing still shows 0.
                    InitializeCompareProjectData(item);
                    item.Project = key;
                    // Utility item names are matched only with a four-space indent prefix; if a
                    // name matches more than once, the last match wins.
                    string INDENT = "    ";
                    for (int i = 0; i < uv.UtilityItems.Count; i++)
                    {
                        if (uv.UtilityItems[i].Name == INDENT + UIResources.Total_Hot_Utilities)
                        {
                            item.HotEnergyCurrent = uv.UtilityItems[i].Current;
                            item.HotEnergyTarget = uv.UtilityItems[i].Target;
                            item.HotEnergySP = uv.UtilityItems[i].Scope;

                            item.HotGHGCurrent = uv.UtilityItems[i].GHGCurrent;
                            item.HotGHGTarget = uv.UtilityItems[i].GHGTarget;
                            item.HotGHGSP = uv.UtilityItems[i].GHGScope;
                        }
                        if (uv.UtilityItems[i].Name == INDENT + UIResources.Total_Cold_Utilities)
                        {
                            item.ColdEnergyCurrent = uv.UtilityItems[i].Current;
                            item.ColdEnergyTarget = uv.UtilityItems[i].Target;
                            item.ColdEnergySP = uv.UtilityItems[i].Scope;

                            item.ColdGHGCurrent = uv.UtilityItems[i].GHGCurrent;
                            item.ColdGHGTarget = uv.UtilityItems[i].GHGTarget;
                            item.ColdGHGSP = uv.UtilityItems[i].GHGScope;
                        }
                    }

                    // With no CaseDocument, the null-conditional yields null and the description
                    // becomes empty.
                    var caseDocument = this.Container.Resolve<CaseDocument>();
                    var description = caseDocument?.GetValue(DataMoniker.BuildMoniker(DataMonikerType.ProjectDescription, s), false);
                    // Only the first returned value is used as the description.
                    string description2 = description == null || description.Count == 0 ? string.Empty : description.First().Value;
                    // TrimEnd strips every trailing CR and LF, so "text\r\n\r\n" becomes "text";
                    // text ending in a bare "\n" fails EndsWith and is left as it is.
                    if (!string.IsNullOrEmpty(description2) && description2.EndsWith("\r\n"))
                    {
                        description2 = description2.TrimEnd('\r', '\n');
                    }

                    // Blank or whitespace-only text becomes null, which leaves the tooltip unset.
                    if (string.IsNullOrWhiteSpace(description2))
                    {
                        description2 = null;
                    }

                    item.ProjectTooltip = description2;

                    // Each total is hot plus cold through Add; if either side is empty or will not
                    // parse, the total is "0".
                    item.TotalEnergyCurrent = Add(item.HotEnergyCurrent, item.ColdEnergyCurrent);
                    item.TotalEnergyTarget = Add(item.HotEnergyTarget, item.ColdEnergyTarget);
                    item.TotalEnergySP = Add(item.HotEnergySP, item.ColdEnergySP);

                    item.TotalGHGCurrent = Add(item.HotGHGCurrent, item.ColdGHGCurrent);
                    item.TotalGHGTarget = Add(item.HotGHGTarget, item.ColdGHGTarget);
                    item.TotalGHGSP = Add(item.HotGHGSP, item.ColdGHGSP);


                    // Two child rows, hot then cold, with C2 to C7 in the same order as the parent
                    // value columns: energy current, target and third value, then the three
                    // greenhouse-gas values.
                    var rowDetails = new List<RowDetail>();
                    rowDetails.Add(new RowDetail
                    {
                        C1 = UIResources.Total_Hot_Utilities,
                        C2 = item.HotEnergyCurrent,
                        C3 = item.HotEnergyTarget,
                        C4 = item.HotEnergySP,
                        C5 = item.HotGHGCurrent,
                        C6 = item.HotGHGTarget,
                        C7 = item.HotGHGSP
                    });

                    rowDetails.Add(new RowDetail
                    {
                        C1 = UIResources.Total_Cold_Utilities,
                        C2 = item.ColdEnergyCurrent,
                        C3 = item.ColdEnergyTarget,
                        C4 = item.ColdEnergySP,
                        C5 = item.ColdGHGCurrent,
                        C6 = item.ColdGHGTarget,
                        C7 = item.ColdGHGSP
                    });

                    item.RowDetails = rowDetails;

                    ret.Add(item);
                }
            }

            return ret;
        }

        /// <summary>
        /// Parses both strings with the current culture and returns the sum in G4 format, so
        /// "1234.5" and "0.1" give 1234.6, shown as "1235", and 123456 is shown as "1.235E+05". If
        /// either input is empty or will not parse, it returns "0", even when the other side holds
        /// a number.
        /// </summary>
        private static string Add(string s1, string s2)
        {
            if (!string.IsNullOrEmpty(s1) && !string.IsNullOrEmpty(s2))
            {
                double d1, d2;
                if (double.TryParse(s1, out d1) && double.TryParse(s2, out d2))
                {
                    return (d1 + d2).ToString("G4");
                }
            }
            return "0";
        }

        /// <summary>
        /// Sets all 18 figure strings (hot, cold and total, energy and greenhouse gas) to "0";
        /// Project, ProjectTooltip and RowDetails are left as they are.
        /// </summary>
        void InitializeCompareProjectData(CompareProjectInfo cpi)
        {
            cpi.HotEnergyCurrent = "0";
            cpi.HotEnergyTarget = "0";
            cpi.HotEnergySP = "0";

            cpi.HotGHGCurrent = "0";
            cpi.HotGHGTarget = "0";
            cpi.HotGHGSP = "0";

            cpi.ColdEnergyCurrent = "0";
            cpi.ColdEnergyTarget = "0";
            cpi.ColdEnergySP = "0";

            cpi.ColdGHGCurrent = "0";
            cpi.ColdGHGTarget = "0";
            cpi.ColdGHGSP = "0";

            cpi.TotalEnergyCurrent = "0";
            cpi.TotalEnergyTarget = "0";
            cpi.TotalEnergySP = "0";
            cpi.TotalGHGCurrent = "0";
            cpi.TotalGHGTarget = "0";
            cpi.TotalGHGSP = "0";
        }

        /// <summary>
        /// Any variable carrying a non-empty project key rebuilds the whole grid for all projects,
        /// not just that key.
        /// </summary>
        protected override void OnVariableChanged(DataVariable dataVariable, bool bIsBackground)
        {
            if (dataVariable != null && !string.IsNullOrEmpty(dataVariable.ProjectKey))
            {
                ConstructGrid2(Container, dataVariable.ProjectKey);
            }
        }



        #region IPersistent Members

        /// <summary>
        /// Saves this instance.
        /// </summary>
        /// <returns>传出去的对象</returns>
        object IPersistent.Save()
        {
            // Stores one expanded flag per project display name; records whose project name is
            // empty are skipped.
            CompareProjectResultFormState ret = new CompareProjectResultFormState();

            foreach (Record r in ProjectGrid.Records)
            {
                DataRecord dr = r as DataRecord;
                if (dr != null)
                {
                    CompareProjectInfo info = dr.DataItem as CompareProjectInfo;
                    if (info != null && !string.IsNullOrEmpty(info.Project))
                    {
                        ret.ShowItemDetails.Add(info.Project, dr.IsExpanded);
                    }
                }
            }

            return ret;
        }

        /// <summary>
        /// Restores the specified object.
        /// </summary>
        /// <param name="state">The object.</param>
        void IPersistent.Restore(object state)
        {
            // Applies saved flags only to records whose project name is in the state; other
            // records keep their current expansion. State of any other type is ignored, and
            // nothing happens until the grid has records.
            var s = state as CompareProjectResultFormState;
            if (s != null)
            {
                foreach (Record r in ProjectGrid.Records)
                {
                    DataRecord dr = r as DataRecord;
                    if (dr != null)
                    {
                        CompareProjectInfo info = dr.DataItem as CompareProjectInfo;
                        if (info != null && s.ShowItemDetails.ContainsKey(info.Project))
                        {
                            dr.IsExpanded = s.ShowItemDetails[info.Project];
                        }
                    }
                }
            }
        }

        #endregion

        #endregion

        #region Segment

        /// <summary>
        /// The row model for the parent layout. Figures are kept as strings as read from the
        /// utility view; the Total values feed the parent columns, and the Hot and Cold values feed
        /// the child rows.
        /// </summary>
        public class CompareProjectInfo
        {
            public string Project
            {
                get;
                set;
            }

            /// <summary>
            /// Null when the project has no description, so that no tooltip is shown.
            /// </summary>
            public string ProjectTooltip
            {
                get;
                set;
            }

            public string HotEnergyCurrent { get; set; }
            public string HotEnergyTarget { get; set; }
            /// <summary>
            /// Filled from the utility item's Scope; the greenhouse-gas counterpart comes from
            /// GHGScope.
            /// </summary>
            public string HotEnergySP { get; set; }

            public string HotGHGCurrent { get; set; }
            public string HotGHGTarget { get; set; }
            public string HotGHGSP { get; set; }

            public string ColdEnergyCurrent { get; set; }
            public string ColdEnergyTarget { get; set; }
            public string ColdEnergySP { get; set; }

            public string ColdGHGCurrent { get; set; }
            public string ColdGHGTarget { get; set; }
            public string ColdGHGSP { get; set; }


            public string TotalEnergyCurrent { get; set; }
            public string TotalEnergyTarget { get; set; }
            public string TotalEnergySP { get; set; }
            public string TotalGHGCurrent { get; set; }
            public string TotalGHGTarget { get; set; }
            public string TotalGHGSP { get; set; }

            /// <summary>
            /// Holds the child records shown under the parent row: one hot row and one cold row.
            /// </summary>
            public IEnumerable<RowDetail> RowDetails { get; set; }
        }

        /// <summary>
        /// A child row whose property names must match the child layout fields C1 to C7: C1 is the
        /// utility label and C2 to C7 are the six values.
        /// </summary>
        public class RowDetail
        {
            public string C1 { get; set; }
            public string C2 { get; set; }
            public string C3 { get; set; }
            public string C4 { get; set; }
            public string C5 { get; set; }
            public string C6 { get; set; }
            public string C7 { get; set; }
        }
        #endregion
    }
}
