/*
 * Builds the row model behind a stream report grid and hands out each cell on request. Refresh
 * rebuilds a tree of records from the report template settings and from the substreams, phases and
 * components found in the results. It flattens that tree depth-first and turns each record into a
 * grid row whose Tag is the record, carrying expand/collapse state over from the previous table by
 * dotted group-header path. Cells are produced on demand: QueryDataCell picks the name, unit or
 * stream cell from the row's record, and stream values come through each column's SrdtColumnTag.
 * Unit edits come back through UpdateRecordUnit, and group states saved before a component group
 * was fully hidden persist across refreshes in an instance dictionary.
 */
namespace BelneLia.LanroVex.MMForms.GridForms.StreamReport
{
    using System;
    using System.Collections.Generic;
    using System.Globalization;
    using System.Linq;
    using System.Text;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Documents;
    using System.Windows.Input;
    using System.Windows.Threading;
    using BelneLia.CydaRa.CxsViewModel;
    using BelneLia.LanroVex.Infrastructure;
    using BelneLia.LanroVex.Localization;
    using BelneLia.LanroVex.MMControls;
    using BelneLia.LanroVex.MMForms.GridForms.StreamReport.Template;
    using BelneLia.LanroVex.UnmanagedWrapper;
    using BelneLia.Engineering.GridControls;
    using BelneLia.Visualisation.Controls.Support.Commands;

    /// <summary>
    /// One instance serves one StreamReportControl and owns both the record list and the saved
    /// group states. The nested record types reach back to it through tag.Filler for the units
    /// provider and the report control's hierarchy scope.
    /// </summary>
    internal class StreamReportDataFiller
    {
        /// <summary>
        /// Taken once from the control's container in the constructor. It is then passed into every
        /// leaf and components-group record, which use it for unit lists, default display units and
        /// SI conversion of condition values.
        /// </summary>
        public IAdbUnitsProvider AdbUnitsProvider
        {
            get;
            private set;
        }

        public StreamReportControl ReportControl
        {
            get;
            private set;
        }

        /// <summary>
        /// Throws on a null control. The units provider is looked up at once, so the control's
        /// UnityContainer must already be set when the filler is built.
        /// </summary>
        public StreamReportDataFiller(StreamReportControl streamReportControl)
        {
            if (streamReportControl == null)
            {
                throw new ArgumentNullException("streamReportControl");
            }

            ReportControl = streamReportControl;
            AdbUnitsProvider = streamReportControl.UnityContainer.GetAdbUnitsProvider();
        }

        /// <summary>
        /// Holds the top-level records in display order, with nested records hanging off
        /// GroupRecord.Children. RebuildRecords clears and refills it on every Refresh, so records
        /// never survive from one refresh to the next.
        /// </summary>
        private readonly List<RecordBase> _records = new List<RecordBase>();

        /// <summary>
        /// Each call builds a fresh snapshot of the control's current template. The caller hands
        /// that snapshot back into Refresh, where its display items become property bags.
        /// </summary>
        public IParsedTemplateInfo GetTemplateInfo()
        {
            return new ParsedTemplateInfo(this);
        }

        /// <summary>
        /// Routes a cell request to the row's record. Take a row whose tag is a LeafPropertyRecord:
        /// an untagged property column with an empty header returns the leaf's name cell, one with
        /// a header returns its unit cell, and a column whose Tag is an SrdtColumnTag returns the
        /// leaf's value for that stream. Both arguments must be non-null or an
        /// ArgumentNullException is thrown.
        /// </summary>
        public IDataCell QueryDataCell(DataRow row, DataColumn column)
        {
            if (row == null)
            {
                throw new ArgumentNullException("row");
            }

            if (column == null)
            {
                throw new ArgumentNullException("column");
            }

            // A row whose Tag is not a record gets null for every column.
            var recordBase = row.Tag as RecordBase;
            if (recordBase != null)
            {
                // Columns without HeaderItems are the fixed property columns, and only their
                // header text tells them apart: an empty header marks the name column and any
                // other header marks the unit column.
                if (column.HeaderItems == null)
                {// properties column
                    if (string.IsNullOrEmpty(column.Header))
                    {// properties name column
                        return recordBase.GetNameDataCell();
                    }
                    else
                    {// properties unit column
                        return recordBase.GetUnitDataCell();
                    }
                }
                else
                {
                    // A column with HeaderItems but without an SrdtColumnTag gets no cell. For
                    // tagged columns, records that do not override GetStreamDataCell (plain
                    // groups, for instance) fall back to RecordBase, which returns null.
                    var columnTag = column.Tag as SrdtColumnTag;
                    if (columnTag == null)
                    {
                        return null; // no column tag
                    }
                    else
                    {// stream column
                        return recordBase.GetStreamDataCell(columnTag);
                    }
                }
            }

            return null;
        }

        /// <summary>
        /// Does nothing for a null row, for a unit equal to the old one ignoring case ("kg/hr"
        /// against "KG/HR"), or for a record that cannot change units. In this code only
        /// ComponentsGroupRecord, LeafPropertyRecord and ComponentAttributeLeafRecord implement
        /// IUnitModifiable, so header rows, plain groups and PSD rows ignore unit edits.
        /// </summary>
        public void UpdateRecordUnit(DataRow row, string oldUnit, string newUnit)
        {
            if (row == null)
            {
                return;
            }

            if (string.Equals(oldUnit, newUnit, StringComparison.InvariantCultureIgnoreCase))
            {
                return;
            }

            var unitModifiable = row.Tag as IUnitModifiable;
            if (unitModifiable == null)
            {
                return;
            }

            try
            {
                // The new unit is stored on the record before the row is touched, so any cell
                // built afterwards is formatted with it. Only tagged (stream) columns are cleared,
                // which leaves the name and unit cells in place.
                unitModifiable.UpdateUnit(newUnit);
                var columns = row.DataTable.Columns;
                foreach (var loopColumn in columns)
                {
                    if (loopColumn.Tag != null)
                    {
                        row.ClearData(loopColumn);
                    }
                }

                // Raises the row's indexer change so anything bound to the row's cells reads them
                // again.
                row.RaiseIndexerPropertyChanged();
            }
            catch (Exception ex)
            {
                MMMessageBox.Show(
                    Window.GetWindow(ReportControl), 
                    GridFormsResources.StreamSummaryPage_UpdateDataError_Message + "\n" + ex.Message, 
                    GridFormsResources.StreamSummaryPage_UpdateDataError_Title, 
                    MMMessageBoxButton.OK, 
                    MMMessageBoxImage.None);
            }
        }

        /// <summary>
        /// Rebuilds all rows from the template. oldDataTable supplies the previous expand/collapse
        /// states; pass null on first load, in which case only the first group row starts expanded.
        /// The new rows are collected in a list and handed to the table in one UpdateRows call at
        /// the end.
        /// </summary>
        public void Refresh(DataTable table, IParsedTemplateInfo info, DataTable oldDataTable = null)
        {
            if (table == null)
            {
                throw new ArgumentNullException("table");
            }

            if (info == null)
            {
                throw new ArgumentNullException("info");
            }

            // Only columns tagged with SrdtColumnTag take part. Their phases later decide which
            // phase subgroups the mixed substream shows.
            var columns = table.Columns.Where(x => x.Tag != null && x.Tag is SrdtColumnTag).Select(x => x.Tag as SrdtColumnTag);
            RebuildRecords(info, columns);

            // refresh rows with grouping state
            bool? isFirstTopLevel = null;
            var dataRows = new List<DataRow>();
            // Must run before any ExpandedRecordsCount is read, because GroupRecord.ExpandChildren
            // sets that count as a side effect of being called during the flattening.
            var expandedRecords = this.ExpandRecords();
            // Null when there is no old table and empty when the old table had no group rows; both
            // cases take the first-load defaults below.
            var grouppingStates = this.CollectionGroupingStates(oldDataTable);
            // Stack of open ancestor groups paired with their paths. Entries are popped until the
            // top one directly contains the current group, so after the search the stack holds
            // only that group's ancestor chain.
            var parentMap = new Stack<Tuple<GroupRecord, string>>();
            // Local alias of the instance dictionary, so entries added here are still there on the
            // next Refresh.
            Dictionary<string, RowGroupingState> beforeHideAllComponentStates = this.beforeHideAllComponentStates;

            for (int i = 0; i < expandedRecords.Count; i++)
            {
                var dataRow = table.CreateRow();
                var recordItem = expandedRecords[i];
                dataRow.Tag = recordItem;
                if (recordItem is GroupRecord)
                {
                    var grp = (recordItem as GroupRecord);
                    // Counts every descendant, not only direct children. For a group with three
                    // leaves and one subgroup holding two leaves, the count is 6.
                    dataRow.GroupingRowsCount = grp.ExpandedRecordsCount;

                    // The first group sees HasValue false and gets true; every later group sees
                    // HasValue true and gets false. Only one group per refresh, whatever its
                    // depth, counts as first.
                    isFirstTopLevel = !isFirstTopLevel.HasValue;

                    // set grouping state.
                    Tuple<GroupRecord, string> parentRecord = null;
                    // Pops finished siblings and their subtrees. With stack [A, A.B] and current
                    // group C a child of A, A.B is popped and A becomes the parent.
                    while (parentMap.Count > 0)
                    {
                        var parentItem = parentMap.Peek();
                        if (parentItem.Item1.Children.Contains(grp))
                        {
                            parentRecord = parentItem;
                            break;
                        }
                        else
                        {
                            parentMap.Pop();
                        }
                    }

                    // Path example: parent path "A" and header "B" give "A.B", while a top-level
                    // group uses its header alone. Two groups with the same header under the same
                    // parent get the same path.
                    string groupPath = parentRecord == null ? grp.Header : string.Format("{0}.{1}", parentRecord.Item2, grp.Header);

                    // Rows for a components group's descendants are built inside this branch, and
                    // i is then moved past them so the outer loop does not create a second row for
                    // those records.
                    if (recordItem is ComponentsGroupRecord)
                    {
                        int hideCount = 0;
                        var copiedComponentRows = new List<DataRow>();
                        // ExpandChildren lists descendants right after their group, so
                        // expandedRecords[i + 1] through expandedRecords[i + GroupingRowsCount]
                        // are exactly this group's rows.
                        for (int i_copy = 1; i_copy <= dataRow.GroupingRowsCount; i_copy++)
                        {
                            var copiedRow = table.CreateRow();
                            copiedRow.Tag = expandedRecords[i + i_copy];
                            // With the zero-flow option on, every copied row is tested, and
                            // hideCount counts the rows that HideZeroComponentsRows collapsed.
                            if (ReportControl.TemplateItem.Settings.ScopeOptions.HideComWithZeroFlow)
                            {
                                if (this.HideZeroComponentsRows(copiedRow))
                                {
                                    hideCount++;
                                }
                            }

                            copiedComponentRows.Add(copiedRow);
                        }

                        // On first load the hidden count is ignored and the group takes the plain
                        // default: Expanded only if it is the first group.
                        if (grouppingStates == null || grouppingStates.Count == 0)
                        {// first loaded, expand only the first top level group.
                            dataRow.GroupingState = isFirstTopLevel.Value ? RowGroupingState.Expanded : RowGroupingState.Collapsed;
                            dataRows.Add(dataRow);
                            dataRows.AddRange(copiedComponentRows);
                            i += dataRow.GroupingRowsCount;
                            parentMap.Push(new Tuple<GroupRecord, string>(grp, groupPath));
                            continue;
                        }
                        else if (hideCount == dataRow.GroupingRowsCount)
                        {// no visiable rows, hide all and force show it.
                            // jump through readed rows
                            i += dataRow.GroupingRowsCount;
                            // Uses the state the path had in the previous table, or the default if
                            // the path is new.
                            var lastState = grouppingStates.ContainsKey(groupPath)
                                ? grouppingStates[groupPath]
                                : (isFirstTopLevel.Value ? RowGroupingState.Expanded : RowGroupingState.Collapsed);
                            // The first hiding adds the entry even when the state is None. Later
                            // hidings overwrite it only with a non-None state, so a group hidden
                            // for several refreshes keeps its pre-hiding state: Expanded, then
                            // hidden (Expanded saved, row set to None), then hidden again (old
                            // state None, so Expanded is kept).
                            if (!beforeHideAllComponentStates.ContainsKey(groupPath))
                            {
                                beforeHideAllComponentStates.Add(groupPath, lastState);
                            }
                            else if (lastState != RowGroupingState.None)
                            {
                                // override lastest state.
                                beforeHideAllComponentStates[groupPath] = lastState;
                            }

                            dataRow.GroupingState = RowGroupingState.None;

                            dataRows.Add(dataRow);
                            dataRows.AddRange(copiedComponentRows);
                            parentMap.Push(new Tuple<GroupRecord, string>(grp, groupPath));
                            continue;
                        }
                        else
                        {
                            // A group with visible rows takes its previous state, except that a
                            // previous None that was forced by hiding is replaced with the state
                            // saved before the hiding.
                            if (grouppingStates.ContainsKey(groupPath))
                            {
                                if (grouppingStates[groupPath] == RowGroupingState.None
                                    && beforeHideAllComponentStates.ContainsKey(groupPath))
                                {// getback row hiding state.
                                    dataRow.GroupingState = beforeHideAllComponentStates[groupPath];
                                }
                                else
                                {
                                    dataRow.GroupingState = grouppingStates[groupPath];
                                }

                                // Each path is used at most once, so a later group with the same
                                // path falls back to the default state instead of copying this
                                // one.
                                grouppingStates.Remove(groupPath);
                            }
                            else
                            {
                                dataRow.GroupingState = isFirstTopLevel.Value ? RowGroupingState.Expanded : RowGroupingState.Collapsed;
                            }

                            // jump through readed rows
                            dataRows.Add(dataRow);
                            dataRows.AddRange(copiedComponentRows);
                            i += dataRow.GroupingRowsCount;
                            parentMap.Push(new Tuple<GroupRecord, string>(grp, groupPath));
                            continue;
                        }
                    }
                    else
                    {
                        // Plain groups follow the same rules without any zero-flow hiding.
                        if (grouppingStates == null || grouppingStates.Count == 0)
                        {// first loaded, expand only the first top level group.
                            dataRow.GroupingState = isFirstTopLevel.Value ? RowGroupingState.Expanded : RowGroupingState.Collapsed;
                        }
                        else
                        {
                            // update grouping state by header, find path deeply to distinguish them.                           
                            Tuple<GroupRecord, string> parent = null;
                            // The stack was already trimmed by the search above, so this loop
                            // finds the same parent and gPath comes out equal to groupPath.
                            while (parentMap.Count > 0)
                            {
                                var lastItem = parentMap.Peek();
                                if (lastItem.Item1.Children.Contains(grp))
                                {
                                    parent = lastItem;
                                    break;
                                }
                                else
                                {
                                    parentMap.Pop();
                                }
                            }

                            string gPath = parent == null ? grp.Header : string.Format("{0}.{1}", parent.Item2, grp.Header);
                            if (grouppingStates.ContainsKey(gPath))
                            {
                                dataRow.GroupingState = grouppingStates[gPath];
                                grouppingStates.Remove(gPath);
                            }
                            else
                            {
                                dataRow.GroupingState = isFirstTopLevel.Value ? RowGroupingState.Expanded : RowGroupingState.Collapsed;
                            }
                        }
                    }

                    // push to stack.
                    parentMap.Push(new Tuple<GroupRecord, string>(grp, groupPath));
                }

                // Every record not skipped by a components-group jump gets exactly one row here,
                // including leaves that sit directly under plain groups.
                dataRows.Add(dataRow);
            }

            // Hands the complete ordered list to the table in a single UpdateRows call.
            table.UpdateRows(dataRows);
        }

        /// <summary>
        /// Tests whether a copied component row has any non-zero stream value. It scans column
        /// indexes 2 through count-2, reads each cell's Value as text and parses it with the
        /// current culture. Values "0", null and "n/a" leave flag true, so the row is collapsed and
        /// true is returned; values "0" and "3.2" stop at 3.2 and return false with the row left
        /// visible.
        /// </summary>
        private bool HideZeroComponentsRows(DataRow row)
        {
            bool flag = true;
            var colCount = row.DataTable.Columns.Count;
            if (colCount <= 2)
            {
                // no stream columns, shoud not hide row.
                return flag;
            }

            for (int i = 2; i < colCount - 1; i++)
            {// exclude header and unit column.
                double value;
                if (row[i].Value != null && double.TryParse(row[i].Value.ToString(), out value))
                {
                    if (value != 0)
                    {
                        flag = false;
                        break;
                    }
                }
            }

            if (flag)
            {
                row.Visibility = Visibility.Collapsed;
            }

            return flag;
        }

        /// <summary>
        /// Flattens _records depth-first with each group before its descendants. For records [H,
        /// G], where G holds [L1, S] and S holds [L2], the result is H, G, L1, S, L2, and the calls
        /// set G.ExpandedRecordsCount to 3 and S's to 1.
        /// </summary>
        private List<RecordBase> ExpandRecords()
        {
            var list = new List<RecordBase>();
            foreach (var loopRecord in _records)
            {
                list.Add(loopRecord);
                if (loopRecord is GroupRecord)
                {
                    list.AddRange((loopRecord as GroupRecord).ExpandChildren());
                }
            }

            return list;
        }

        /// <summary>
        /// The phase names are matched against resolved phase values and column phases.
        /// FindPhaseText's switch compares them exactly, so spellings must match there character
        /// for character.
        /// </summary>
        public const string TotalPhaseName = "Total";

        public const string VaporPhaseName = "Vapor";

        public const string LiquidPhaseName = "Liquid";

        public const string Liquid1PhaseName = "Liquid1";

        public const string Liquid2PhaseName = "Liquid2";

        public const string SolidPhaseName = "Solid";

        public const string TotalComponentsName = "Total";

        /// <summary>
        /// A basis of exactly this value, standing alone, is treated as no basis when records are
        /// split. EquivalentStateCondition also treats it like an empty basis.
        /// </summary>
        public const string WetWalterBasis = "WET";

        /// <summary>
        /// Keyed by group path and only written when all rows of a components group are hidden.
        /// Because it is an instance field it outlives each Refresh, which is what lets a hidden
        /// group get its old state back later.
        /// </summary>
        private Dictionary<string, RowGroupingState> beforeHideAllComponentStates = new Dictionary<string, RowGroupingState>();

        /// <summary>
        /// Rebuilds the path-to-state map from the previous table using the same stack and path
        /// rules as Refresh, so the keys match. When two rows share a path, the later row's state
        /// overwrites the earlier one. A null table gives null.
        /// </summary>
        private Dictionary<string, RowGroupingState> CollectionGroupingStates(DataTable table)
        {
            if (table != null)
            {
                var states = new Dictionary<string, RowGroupingState>();
                var parentMap = new Stack<Tuple<GroupRecord, string>>();
                foreach (var loopRow in table.Rows)
                {
                    var gp = loopRow.Tag as GroupRecord;
                    if (gp != null)
                    {
                        Tuple<GroupRecord, string> saveParent = null;
                        while (parentMap.Count > 0)
                        {
                            var lastItem = parentMap.Peek();
                            if (lastItem.Item1.Children.Contains(gp))
                            {
                                saveParent = lastItem;
                                break;
                            }
                            else
                            {
                                parentMap.Pop();
                            }
                        }

                        var path = saveParent == null ? gp.Header : string.Format("{0}.{1}", saveParent.Item2, gp.Header);

                        states[path] = loopRow.GroupingState;
                        parentMap.Push(new Tuple<GroupRecord, string>(gp, path));
                    }
                }

                return states;
            }

            return null;
        }

        private static RowGroupingState CheckGroupingStatus(
           GroupRecord newGroupRecord,
           bool isFirstTopLevel,
           DataTable tableToCompare,
           ref int lastComparedGroupIndex)
        {
            var passGrp = false;
            var orgLastComparedGroupIndex = lastComparedGroupIndex;
            for (int i = lastComparedGroupIndex; i < tableToCompare.Rows.Count; i++)
            {
                if (!passGrp)
                {
                    orgLastComparedGroupIndex = i;
                }

                var compareRow = tableToCompare.Rows[i];
                var tagToCompare = compareRow.Tag as GroupRecord;
                if (tagToCompare != null)
                {
                    passGrp = true; // record iteration can be ended unless first level changed.
                    if (string.Equals(newGroupRecord.Header, tagToCompare.Header, StringComparison.CurrentCulture))
                    {
                        // find the group row that has same path and header.
                        lastComparedGroupIndex = i;
                        return compareRow.GroupingState;
                    }
                }
            }

            lastComparedGroupIndex = orgLastComparedGroupIndex;

            if (isFirstTopLevel)
            {
                return RowGroupingState.Expanded;
            }
            else
            {
                return RowGroupingState.Collapsed;
            }
        }

        /// <summary>
        /// Rebuilds _records in this order: header rows, the total-stream group, the mixed
        /// substream, CISOLID substreams, the remaining substreams, and last the add-properties
        /// row. Substreams of each kind keep the order of ValidSubstreams. Without a template item
        /// the list stays empty, not even the add-properties row is added.
        /// </summary>
        private void RebuildRecords(IParsedTemplateInfo info, IEnumerable<SrdtColumnTag> columnTags)
        {
            this._records.Clear();

            var templateItem = ReportControl.TemplateItem;
            if (templateItem != null)
            {
                var general = templateItem.Settings.GeneralOptions;
                var scope = templateItem.Settings.ScopeOptions;

                this._records.AddRange(GenerateHeaderRecords(general));

                // Property groups appear only when the total-stream or substreams option is on and
                // the results have at least one valid substream.
                if (scope.TotalStream || scope.Substreams)
                {
                    var validSubstreams = ResultContext.ValidSubstreams;
                    if (validSubstreams.Count > 0)
                    {
                        // One bag per display item from the parsed template. Each bag is then
                        // filtered separately for each substream and phase.
                        var propertyBags = info.DisplayPropertyItems.Select(x => new PropertyBag(x)).ToList();
                        // Components come from the control's hierarchy node. When that list is
                        // null or empty, every component in the results is used instead.
                        var availableComponents = WrapperProxy.GetHierarchyComponentsList(this.ReportControl.MainNode);
                        if (availableComponents == null || !availableComponents.Any())
                        {
                            availableComponents = ResultContext.AllComponents;
                        }

                        // total stream
                        if (scope.TotalStream && ResultContext.HasTotalSubstream)
                        {
                            var totalPropertyBags = propertyBags.Where(x => x.IsFitForSubstream("ALL")).ToList();
                            var groupRecord = new GroupRecord(GridFormsResources.StreamSummaryPage_PropertyLabel_TotalStream);
                            AppendTotalStreamPropertyRecords(groupRecord, totalPropertyBags, availableComponents);
                            if (groupRecord.Children.Count > 0)
                            {
                                this._records.Add(groupRecord);
                            }
                        }

                        // substreams
                        if (scope.Substreams)
                        {
                            // Conventional components found among the available ones are computed
                            // at most once and shared by the mixed substream and every CISOLID
                            // substream.
                            IEnumerable<string> totalPhaseComponents = null;

                            // mixed
                            if (!string.IsNullOrEmpty(ResultContext.MixedSubstream))
                            {
                                var pbs = propertyBags.Where(x => x.IsFitForSubstream(ResultContext.MixedSubstream)).ToList();
                                totalPhaseComponents = availableComponents.Intersect(ResultContext.ConventionalComponents, StringComparer.InvariantCultureIgnoreCase).ToList();
                                var record = this.GenerateMixedSubstreamRecord(
                                    pbs,
                                    columnTags,
                                    scope.PhasesForMixedSubstream,
                                    general.PhaseLabel,
                                    general.ComponentAttributes,
                                    general.ParticleSizeDistributions,
                                    totalPhaseComponents);
                                if (record != null)
                                {
                                    this._records.Add(record);
                                }
                            }

                            // conventional solids
                            var conventionalSubstreams = validSubstreams.Where(x => string.Equals(ResultContext.GetValidSubstreamType(x), "CISOLID", StringComparison.InvariantCultureIgnoreCase)).ToList();
                            foreach (var sub in conventionalSubstreams)
                            {
                                if (totalPhaseComponents == null)
                                {
                                    totalPhaseComponents = availableComponents.Intersect(ResultContext.ConventionalComponents, StringComparer.InvariantCultureIgnoreCase).ToList();
                                }

                                var pbs = propertyBags.Where(x => x.IsFitForSubstream(sub)).ToList();
                                var record = this.GenerateSubstreamRecord(sub, pbs, general.ComponentAttributes, general.ParticleSizeDistributions, totalPhaseComponents);
                                if (record != null)
                                {
                                    this._records.Add(record);
                                }
                            }

                            // others
                            IEnumerable<string> nonconventionalComponents = null;
                            // Every remaining valid substream, apart from the total and mixed
                            // ones, is listed with nonconventional components. Those components
                            // are computed lazily, only once, and only if such a substream exists.
                            var others = validSubstreams.Except(conventionalSubstreams).Except(new[] { ResultContext.TotalSubstream, ResultContext.MixedSubstream });
                            foreach (var sub in others)
                            {
                                if (nonconventionalComponents == null)
                                {
                                    nonconventionalComponents = availableComponents.Intersect(ResultContext.NCComponents, StringComparer.InvariantCultureIgnoreCase).ToList();
                                }

                                var pbs = propertyBags.Where(x => x.IsFitForSubstream(sub)).ToList();
                                var record = this.GenerateSubstreamRecord(sub, pbs, general.ComponentAttributes, general.ParticleSizeDistributions, nonconventionalComponents);
                                if (record != null)
                                {
                                    this._records.Add(record);
                                }
                            }
                        }
                    }
                }

                // The add-properties row is added even when no property rows were produced, so a
                // template item always leaves at least this row.
                this._records.Add(new CommandAddPropertiesRecord(ReportControl));
            }
        }

        /// <summary>
        /// Lazy iterator, so nothing runs until RebuildRecords enumerates it. The order is fixed:
        /// description, source and destination (always together), stream class, maximum error
        /// tolerance, cost.
        /// </summary>
        private IEnumerable<RecordBase> GenerateHeaderRecords(TemplateGeneralOptions options)
        {
            if (options.Description)
            {
                yield return new HeaderDescription();
            }

            if (options.SourceAndDestination)
            {
                yield return new HeaderSource();
                yield return new HeaderDestination();
            }

            if (options.StreamClass)
            {
                yield return new HeaderStreamClass();
            }

            if (options.MaximumErrorTolerance)
            {
                yield return new HeaderMaximumErrorTolerance();
            }

            if (options.CostFlow)
            {
                var record = this.CreateStreamCostRecord();
                if (record != null)
                {
                    yield return record;
                }
            }
        }

        /// <summary>
        /// The cost leaf is bound to substream "ALL" with no phase, component or conditions, so its
        /// header is simply the property's display name.
        /// </summary>
        private RecordBase CreateStreamCostRecord()
        {
            var tpi = new TemplatePropertyItem(BasisStreamProperties.StreamCost);
            return new LeafPropertyRecord(tpi, AdbUnitsProvider, "ALL");
        }

        /// <summary>
        /// Children are added in this order: the phase label, total-phase properties placed
        /// directly in the substream group, one subgroup per physical phase, component attributes,
        /// then particle size distributions. Returns null when nothing was added, and
        /// RebuildRecords skips null.
        /// </summary>
        private RecordBase GenerateMixedSubstreamRecord(List<PropertyBag> propertyBags, IEnumerable<SrdtColumnTag> columnTags, bool includePhasesForMixedSubstream, bool includePhaseLabel, bool includeComponentAttributes, bool includeParticleSizeDistributions, IEnumerable<string> availableComponents)
        {
            var groupRecord = new GroupRecord(string.Format(GridFormsResources.StreamSummaryPage_PropertyLabel_SubstreamFormat, ResultContext.MixedSubstream));

            // phase label
            if (includePhaseLabel)
            {
                groupRecord.Children.Add(new PhaseLabelRecord());
            }

            // Total-phase properties are not wrapped in a phase subgroup; they sit directly in the
            // substream group.
            var mixedTotalPhaseBags = propertyBags.Where(x => x.IsFitForPhase(TotalPhaseName));
            this.AppendPropertyRecords(groupRecord, mixedTotalPhaseBags, ResultContext.MixedSubstream, TotalPhaseName, availableComponents);

            // PhasesForMixedSubstream
            if (includePhasesForMixedSubstream)
            {
                // Fixed display order for phase subgroups, independent of the order the columns
                // list their phases in.
                var physicalPhases = new List<string>();
                physicalPhases.Add(VaporPhaseName);
                physicalPhases.Add(LiquidPhaseName);
                physicalPhases.Add(Liquid1PhaseName);
                physicalPhases.Add(Liquid2PhaseName);
                physicalPhases.Add(SolidPhaseName);

                // A phase gets a subgroup only if at least one stream column lists it and at least
                // one bag fits it.
                var phases = GetPossiblePhasesForMixedSubstream(propertyBags, columnTags);

                foreach (var phase in physicalPhases)
                {
                    if (phases.Contains(phase))
                    {
                        var phaseBags = propertyBags.Where(x => x.IsFitForPhase(phase)).ToList();
                        if (phaseBags.Count > 0)
                        {
                            // The header is the localized phase text, and a phase name
                            // FindPhaseText does not know gives an empty header.
                            var phaseGroup = new GroupRecord(string.Format(groupRecord.FindPhaseText(phase)));

                            this.AppendPropertyRecords(phaseGroup, phaseBags, ResultContext.MixedSubstream, phase, availableComponents);
                            groupRecord.Children.Add(phaseGroup);
                        }
                    }
                }
            }

            // component attributes
            if (includeComponentAttributes)
            {
                this.AppendComponentAttributes(groupRecord, ResultContext.MixedSubstream);
            }

            // particle size distribution
            if (includeParticleSizeDistributions)
            {
                this.AppendParticleSizeDistributions(groupRecord, ResultContext.MixedSubstream);
            }

            if (groupRecord.Children.Count > 0)
            {
                return groupRecord;
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// Collects the distinct phases of the given stream columns.
        /// </summary>
        private static List<string> GetPossiblePhasesForMixedSubstream(List<PropertyBag> propertyBags, IEnumerable<SrdtColumnTag> columnTags)
        {
            // Keeps first-seen order and drops exact duplicates. Columns with phases [Vapor,
            // Liquid] and [Liquid, Solid] give [Vapor, Liquid, Solid].
            var phases = new List<string>();
            foreach (var columnTag in columnTags)
            {
                foreach (var phase in columnTag.Phases)
                {
                    if (!phases.Contains(phase))
                    {
                        phases.Add(phase);
                    }
                }
            }

            return phases;
        }

        /// <summary>
        /// Non-mixed substreams get no phase label and no physical-phase subgroups: only
        /// total-phase properties and solid-phase properties, then component attributes and PSD
        /// rows. Returns null when empty.
        /// </summary>
        private RecordBase GenerateSubstreamRecord(string substream, List<PropertyBag> propertyBags, bool includeComponentAttributes, bool includeParticleSizeDistributions, IEnumerable<string> availableComponents)
        {
            var groupRecord = new GroupRecord(string.Format(GridFormsResources.StreamSummaryPage_PropertyLabel_SubstreamFormat, substream));
            var currentSubstreamTotalPhaseBags = propertyBags.Where(x => x.IsFitForPhase(TotalPhaseName));
            this.AppendPropertyRecords(groupRecord, currentSubstreamTotalPhaseBags, substream, TotalPhaseName, availableComponents);
            // Except removes the total-phase bags, so a bag fitting both Total and Solid is listed
            // once, under Total.
            var currentSubstreamSolidPhaseBags = propertyBags.Except(currentSubstreamTotalPhaseBags).Where(x => x.IsFitForPhase(SolidPhaseName));
            this.AppendPropertyRecords(groupRecord, currentSubstreamSolidPhaseBags, substream, SolidPhaseName, availableComponents);

            // component attributes
            if (includeComponentAttributes)
            {
                this.AppendComponentAttributes(groupRecord, substream);
            }

            // particle size distribution
            if (includeParticleSizeDistributions)
            {
                this.AppendParticleSizeDistributions(groupRecord, substream);
            }

            if (groupRecord.Children.Count > 0)
            {
                return groupRecord;
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// State-condition properties that name specific phases on the total stream get one set of
        /// records per resolved phase. Phases [Vapor, Liquid] produce two sets, each leaf headed
        /// with its phase. Every other bag gets one set under the Total phase.
        /// </summary>
        private void AppendTotalStreamPropertyRecords(GroupRecord parent, IEnumerable<PropertyBag> pbs, IEnumerable<string> availableComponents)
        {
            foreach (var pb in pbs)
            {
                if (pb.HasSpecificPhaseOnTotalStream)
                {
                    foreach (var phase in pb.ResolvedPhases)
                    {
                        foreach (var child in this.GenerateCommonPropertyRecords(pb, ResultContext.TotalSubstream, phase, availableComponents))
                        {
                            parent.Children.Add(child);
                        }
                    }
                }
                else
                {
                    foreach (var child in this.GenerateCommonPropertyRecords(pb, ResultContext.TotalSubstream, TotalPhaseName, availableComponents))
                    {
                        parent.Children.Add(child);
                    }
                }
            }
        }

        /// <summary>
        /// Adds each bag's records in bag order under one parent, using a single substream and
        /// phase.
        /// </summary>
        private void AppendPropertyRecords(GroupRecord parent, IEnumerable<PropertyBag> pbs, string substream, string phase, IEnumerable<string> availableComponents)
        {
            foreach (var pb in pbs)
            {
                foreach (var child in this.GenerateCommonPropertyRecords(pb, substream, phase, availableComponents))
                {
                    parent.Children.Add(child);
                }
            }
        }

        /// <summary>
        /// Builds an attributes group shaped attributes &gt; component &gt; attribute &gt; leaves.
        /// An attribute group holding a single leaf whose element is blank or equals the attribute
        /// is replaced by that leaf. For C1 with attribute A (no element) and attribute B (elements
        /// E1, E2), the result is C1 &gt; [leaf A, group B &gt; [E1, E2]]. Nothing is added when
        /// the native list is empty.
        /// </summary>
        private void AppendComponentAttributes(GroupRecord parent, string substream)
        {
            var tuples = WrapperProxy.GetComponentAttributeTuples(substream);
            if (tuples.Any())
            {
                // Sorting keeps equal components and attributes next to each other, which the
                // change detection below depends on.
                var sortedTuples = tuples.OrderBy(t => t.Component).ThenBy(t => t.Attribute);
                GroupRecord attributesGroupRecord = new GroupRecord(GridFormsResources.StreamSummaryPage_PropertyLabel_ComponentAttributes);
                parent.Children.Add(attributesGroupRecord);

                bool attributeIsElement = false;
                string groupingComponent = null;
                string groupingAttribute = null;
                GroupRecord componentGroupRecord = null;
                GroupRecord attributeGroupRecord = null;
                var createdAttributeKeys = new List<string>();
                foreach (var tplItem in sortedTuples)
                {
                    // Tuples without a component or attribute are skipped and do not touch the
                    // grouping state.
                    if (string.IsNullOrEmpty(tplItem.Component) || string.IsNullOrEmpty(tplItem.Attribute))
                    {
                        // component name and attribute name are mandatory. So ignore this tuple
                        continue;
                    }

                    // A null element formats as empty, so component C1 with attribute A gives key
                    // "C1:A:". Keys are compared case-sensitively.
                    string key = string.Format("{0}:{1}:{2}", tplItem.Component, tplItem.Attribute, tplItem.Element);
                    if (createdAttributeKeys.Contains(key))
                    {
                        // avoid creating duplicated group records and leaf records for same key (component/attribute/element) provided by LanroVex Native.
                        continue;
                    }
                    createdAttributeKeys.Add(key);

                    // Changes are detected ignoring case, while duplicate keys above are compared
                    // case-sensitively.
                    bool isComponentChanged = !string.Equals(tplItem.Component, groupingComponent, StringComparison.InvariantCultureIgnoreCase);
                    bool isAttributeChanged = !string.Equals(tplItem.Attribute, groupingAttribute, StringComparison.InvariantCultureIgnoreCase);
                    if (isComponentChanged || isAttributeChanged)
                    {
                        // Runs before the new groups are created, while componentGroupRecord and
                        // attributeGroupRecord still point at the group just finished. The
                        // attribute group is always the component's last child, so replacing it
                        // with its leaf keeps the order unchanged.
                        bool unwrapAttributeGroupRecord = attributeIsElement
                                                             && componentGroupRecord != null
                                                             && attributeGroupRecord != null
                                                             && attributeGroupRecord.Children.Count == 1;
                        if (unwrapAttributeGroupRecord)
                        {
                            componentGroupRecord.Children.Remove(attributeGroupRecord);
                            componentGroupRecord.Children.Add(attributeGroupRecord.Children[0]);
                        }
                    }

                    if (isComponentChanged)
                    {
                        componentGroupRecord = new GroupRecord(tplItem.Component);
                        groupingComponent = tplItem.Component;
                        attributesGroupRecord.Children.Add(componentGroupRecord);
                    }

                    if (isComponentChanged || isAttributeChanged)
                    {
                        attributeGroupRecord = new GroupRecord(tplItem.Attribute);
                        groupingAttribute = tplItem.Attribute;
                        // A new attribute group is made whenever the component or the attribute
                        // changes, so each component holds its own attribute groups.
                        componentGroupRecord.Children.Add(attributeGroupRecord);
                    }

                    // Only the most recent tuple decides whether the finished group may be
                    // unwrapped.
                    attributeIsElement = string.IsNullOrWhiteSpace(tplItem.Element) || string.Equals(tplItem.Attribute, tplItem.Element, StringComparison.OrdinalIgnoreCase);

                    attributeGroupRecord.Children.Add(new ComponentAttributeLeafRecord(substream, tplItem.Component, tplItem.Attribute, tplItem.Element));
                }

                {
                    bool unwrapAttributeGroupRecord = attributeIsElement
                                                         && componentGroupRecord != null
                                                         && attributeGroupRecord != null
                                                         && attributeGroupRecord.Children.Count == 1;
                    if (unwrapAttributeGroupRecord)
                    {
                        componentGroupRecord.Children.Remove(attributeGroupRecord);
                        componentGroupRecord.Children.Add(attributeGroupRecord.Children[0]);
                    }
                }
            }
        }

        /// <summary>
        /// The header comes from the native call, or from the default resource text when null.
        /// Labels get indexes 0, 1, 2 and so on in list order, and the native group header is
        /// stored as the PSD id, null included. Nothing is added when there are no labels.
        /// </summary>
        private void AppendParticleSizeDistributions(GroupRecord parent, string substream)
        {
            string groupHeader;
            var psdLabels = WrapperProxy.GetPsdLabels(substream, out groupHeader);
            if (psdLabels.Any())
            {
                var group = new GroupRecord(groupHeader ?? GridFormsResources.StreamSummaryPage_PropertyLabel_PSD);
                int index = 0;
                foreach (var item in psdLabels)
                {
                    group.Children.Add(new PSDLeafRecord(substream, groupHeader, item, index++));
                }

                parent.Children.Add(group);
            }
        }

        /// <summary>
        /// Lazy iterator that yields one record per bag. Per-component properties become a group of
        /// component leaves: a summing ComponentsGroupRecord when allowed, otherwise a plain group.
        /// Without components, a single leaf is yielded, or a plain group when the split produces
        /// several leaves.
        /// </summary>
        private IEnumerable<RecordBase> GenerateCommonPropertyRecords(PropertyBag pb, string substream, string phase, IEnumerable<string> availableComponents)
        {
            // Properties forced to a single value skip the per-component path even when components
            // are available.
            bool hasSpecificComponent = pb.TemplatePropertyItem.StreamProperty.IsForcedToDisplayAsSingleValue;

            var components = pb.FilterComponentsToDisplay(availableComponents).ToList();
            var dataProviderAllowedComponents = pb.TemplatePropertyItem.StreamProperty.AllowedComponents.ToList();
            if (!hasSpecificComponent && components.Count > 0)
            {
                // Starts true when summing or normalization is allowed, and turns false as soon as
                // any component splits into more than one leaf, since a single summary row cannot
                // cover several units or conditions.
                bool needsGroupingComponents = this.ShouldCreateComponentSummary(pb, components);
                var pbGrpChildrn = new List<RecordBase>();
                foreach (var loopComponent in components)
                {
                    var records = this.SplitPropertyRecords(pb, substream, phase, loopComponent, dataProviderAllowedComponents).ToList();
                    if (records.Count > 1)
                    {
                        needsGroupingComponents = false;
                    }

                    pbGrpChildrn.AddRange(records);
                }

                GroupRecord pbGrp = null;
                if (needsGroupingComponents)
                {// normal property.
                    // The summary row takes the first template unit (null when there is none) and
                    // the item's "Format" value.
                    pbGrp = new ComponentsGroupRecord(pb.TemplatePropertyItem, AdbUnitsProvider, pb.Units.FirstOrDefault(), pb.TemplatePropertyItem["Format"]);
                }
                else
                {
                    pbGrp = new GroupRecord(pb.TemplatePropertyItem.DisplayName);
                }

                foreach (var loopChild in pbGrpChildrn)
                {
                    pbGrp.Children.Add(loopChild);
                }

                yield return pbGrp;
            }
            else
            {
                // No component dimension: the split runs with a null component.
                var records = this.SplitPropertyRecords(pb, substream, phase, null, dataProviderAllowedComponents).ToList();
                if (records.Count > 0)
                {
                    if (records.Count == 1)
                    {// name column, value column, unit column
                        // A single record is yielded on its own, and NeedsPropertyDisplayName
                        // makes its header include the property name.
                        var lpr = records[0] as LeafPropertyRecord;
                        if (lpr != null)
                        {
                            lpr.NeedsPropertyDisplayName = true;
                        }

                        yield return lpr;
                    }
                    else
                    {// such as property which provides a property attribute but no Comps variables.
                        var categoryGroup = new GroupRecord(pb.TemplatePropertyItem.DisplayName);
                        foreach (var record in records)
                        {
                            categoryGroup.Children.Add(record);
                        }

                        yield return categoryGroup;
                    }
                }
            }
        }

        /// <summary>
        /// True only when summing or normalization is allowed and at least one component is
        /// present.
        /// </summary>
        private bool ShouldCreateComponentSummary(PropertyBag pb, IEnumerable<string> components)
        {
            return (pb.TemplatePropertyItem.StreamProperty.IsSumAllowed || pb.TemplatePropertyItem.StreamProperty.IsNormalizationAllowed)
                   && components.Any();
        }

        /// <summary>
        /// Produces the cartesian product of units, bases, temperatures, pressures and liquid
        /// percents, where an empty list stands for one null value. Two units, basis [MASS],
        /// temperatures [25, 100], no pressures and no percents give 2×1×2×1×1 = 4 leaves, with
        /// units in the outer loop.
        /// </summary>
        private IEnumerable<RecordBase> SplitPropertyRecords(PropertyBag pb, string substream, string phase, string component = null, IEnumerable<string> allowedComponents = null)
        {
            var units = pb.Units.ToList();
            var bases = pb.Basis.ToList();
            var temps = pb.Temperatures.ToList();
            var pressures = pb.Pressures.ToList();
            var lvpcts = pb.Lvpcts.ToList();

            var records = new List<RecordBase>();
            if (units.Count == 0)
            {
                records.AddRange(this.SplitPropertyRecordsU(pb, substream, phase, component, allowedComponents, null, bases, temps, pressures, lvpcts));
            }
            else
            {
                foreach (var u in units)
                {
                    records.AddRange(this.SplitPropertyRecordsU(pb, substream, phase, component, allowedComponents, u, bases, temps, pressures, lvpcts));
                }
            }

            return records;
        }

        private IEnumerable<RecordBase> SplitPropertyRecordsU(PropertyBag pb, string substream, string phase, string component, IEnumerable<string> allowedComponents, string unit, List<string> basises, List<string> temps, List<string> pressures, List<string> lvpcs)
        {
            var records = new List<RecordBase>();
            // A lone WET basis, compared ignoring case with the current culture, collapses to a
            // null basis. [WET] gives one null-basis branch, while [WET, MASS] keeps both values.
            if (basises.Count == 0 || (basises.Count == 1 && string.Equals(basises[0], WetWalterBasis, StringComparison.CurrentCultureIgnoreCase)))
            {
                records.AddRange(this.SplitPropertyRecordsUB(pb, substream, phase, component, allowedComponents, unit, null, temps, pressures, lvpcs));
            }
            else
            {
                foreach (var b in basises)
                {
                    records.AddRange(this.SplitPropertyRecordsUB(pb, substream, phase, component, allowedComponents, unit, b, temps, pressures, lvpcs));
                }
            }

            return records;
        }

        private IEnumerable<RecordBase> SplitPropertyRecordsUB(PropertyBag pb, string substream, string phase, string component, IEnumerable<string> allowedComponents, string unit, string basis, List<string> temps, List<string> pressures, List<string> lvpcs)
        {
            var records = new List<RecordBase>();
            if (temps.Count == 0)
            {
                records.AddRange(this.SplitPropertyRecordsUBT(pb, substream, phase, component, allowedComponents, unit, basis, null, pressures, lvpcs));
            }
            else
            {
                foreach (var t in temps)
                {
                    records.AddRange(this.SplitPropertyRecordsUBT(pb, substream, phase, component, allowedComponents, unit, basis, t, pressures, lvpcs));
                }
            }

            return records;
        }

        private IEnumerable<RecordBase> SplitPropertyRecordsUBT(PropertyBag pb, string substream, string phase, string component, IEnumerable<string> allowedComponents, string unit, string basis, string temp, List<string> pressures, List<string> lvpcs)
        {
            var records = new List<RecordBase>();
            if (pressures.Count == 0)
            {
                records.AddRange(this.SplitPropertyRecordsUBTP(pb, substream, phase, component, allowedComponents, unit, basis, temp, null, lvpcs));
            }
            else
            {
                foreach (var p in pressures)
                {
                    records.AddRange(this.SplitPropertyRecordsUBTP(pb, substream, phase, component, allowedComponents, unit, basis, temp, p, lvpcs));
                }
            }

            return records;
        }

        /// <summary>
        /// Temperature and pressure text is parsed once per combination and each liquid percent
        /// once per leaf. Text that does not parse becomes null, which leaves that condition out of
        /// the leaf.
        /// </summary>
        private IEnumerable<RecordBase> SplitPropertyRecordsUBTP(PropertyBag pb, string substream, string phase, string component, IEnumerable<string> allowedComponents, string unit, string basis, string temp, string pressure, List<string> lvpcts)
        {
            var t1 = ConvertToDouble(temp);
            var p2 = ConvertToDouble(pressure);
            var records = new List<RecordBase>();
            if (lvpcts.Count == 0)
            {
                records.Add(new LeafPropertyRecord(pb.TemplatePropertyItem, AdbUnitsProvider, substream, phase, component, allowedComponents, basis, t1, p2, null, unit));
            }
            else
            {
                foreach (var lvpct in lvpcts)
                {
                    records.Add(new LeafPropertyRecord(pb.TemplatePropertyItem, AdbUnitsProvider, substream, phase, component, allowedComponents, basis, t1, p2, ConvertToDouble(lvpct), unit));
                }
            }

            return records;
        }

        /// <summary>
        /// Parses with the invariant culture and NumberStyles.Number. "1,000.5" gives 1000.5, and
        /// "1,5" gives 15 because the comma is read as a group separator. Null, empty or unparsable
        /// text gives null.
        /// </summary>
        private static double? ConvertToDouble(string input)
        {
            if (!string.IsNullOrEmpty(input))
            {
                var result = 0d;
                if (double.TryParse(input, NumberStyles.Number, CultureInfo.InvariantCulture, out result))
                {
                    return result;
                }
            }

            return null;
        }

        /// <summary>
        /// True only when the Substream metadata contains "ALL" (ignoring case) and the Phase
        /// metadata resolves to something other than empty or exactly one "Total". Phases [Vapor,
        /// Liquid] give true, [TOTAL] gives false, and [Total, Vapor] gives true. Missing metadata
        /// gives false.
        /// </summary>
        public static bool HasSpecificPhaseOnTotalStream(TemplatePropertyItem tpi)
        {
            const string defaultTotalPhase = "Total";
            var substream = tpi.GetMetadata("Substream");
            if (substream == null)
            {
                return false;
            }

            var phase = tpi.GetMetadata("Phase");
            if (phase == null)
            {
                return false;
            }

            var substreams = substream.ResolvedValues;
            if (substreams == null || !substreams.Contains("ALL", StringComparer.InvariantCultureIgnoreCase))
            {
                return false;
            }

            var phases = phase.ResolvedValues;
            if (phases == null || phases.Length == 0 || (phases.Length == 1 && string.Equals(phases[0], defaultTotalPhase, StringComparison.InvariantCultureIgnoreCase)))
            {
                return false;
            }
            else
            {
                return true;
            }
        }

        /// <summary>
        /// Snapshot of the template's display and calculation items, taken through
        /// ReportTemplateAnalyzer at construction.
        /// </summary>
        private class ParsedTemplateInfo : IParsedTemplateInfo
        {
            private readonly List<TemplatePropertyItem> _itemsToDisplay;

            private readonly List<TemplatePropertyItem> _itemsToCalculate;

            public ParsedTemplateInfo(StreamReportDataFiller filler)
            {
                if (filler == null)
                {
                    throw new ArgumentNullException("filler");
                }

                // ToList copies both lists at once, so later template edits do not reach an
                // existing snapshot.
                var templateAnalyzer = new ReportTemplateAnalyzer(filler.ReportControl.UnityContainer, filler.ReportControl.TemplateItem);
                this._itemsToDisplay = templateAnalyzer.ExtractPropertiesToDisplay().ToList();
                this._itemsToCalculate = templateAnalyzer.ExtractPropertiesToCalculate().ToList();
            }

            IEnumerable<TemplatePropertyItem> IParsedTemplateInfo.DisplayPropertyItems
            {
                get { return this._itemsToDisplay; }
            }

            IEnumerable<TemplatePropertyItem> IParsedTemplateInfo.CalculatePropertyItems
            {
                get { return this._itemsToCalculate; }
            }
        }

        /// <summary>
        /// Wraps one template item and answers filtering questions from its metadata. Attribute
        /// values are resolved lazily and cached per attribute.
        /// </summary>
        private class PropertyBag
        {
            public TemplatePropertyItem TemplatePropertyItem
            {
                get;
                private set;
            }

            /// <summary>
            /// Falls back to the property's allowed substreams when the template selects none.
            /// </summary>
            private IEnumerable<string> ResolvedSubstreams
            {
                get
                {
                    var ss = ResolveAttributeValues(ref this._templateSelectedStreams, "Substream");
                    if (ss.Any())
                    {
                        return ss;
                    }
                    else
                    {
                        return this.TemplatePropertyItem.StreamProperty.AllowedSubstreams;
                    }
                }
            }

            /// <summary>
            /// Falls back to the property's allowed phases when the template selects none.
            /// </summary>
            public IEnumerable<string> ResolvedPhases
            {
                get
                {
                    var ss = ResolveAttributeValues(ref this._templateSelectedPhases, "Phase");
                    if (ss.Any())
                    {
                        return ss;
                    }
                    else
                    {
                        return this.TemplatePropertyItem.StreamProperty.AllowedPhases;
                    }
                }
            }

            /// <summary>
            /// Resolution order: a property with base components gets no components; then explicit
            /// Comps; then the union of the selected component groups; and last the property's
            /// allowed components.
            /// </summary>
            private IEnumerable<string> ResolvedComponents
            {
                get
                {
                    if (this.TemplatePropertyItem.StreamProperty.AllowedBaseComponents.Any())
                    {
                        return new string[0];
                    }

                    var components = ResolveAttributeValues(ref this._templateSelectedComponents, "Comps");
                    if (components.Any())
                    {
                        return components;
                    }

                    // Groups are merged in order and duplicates dropped by exact match. Groups
                    // yielding [A, B] and [B, C] give [A, B, C]. If the groups yield nothing, the
                    // allowed components are used.
                    var componentGroups = this.ResolvedComponentGroups.ToList();
                    if (componentGroups.Any())
                    {
                        // as pre Excel report way, if hadn't specify Comps (selected One) constraint, Comp-Group (selected Multi) use as output constraint.
                        var comps = new List<string>();
                        foreach (var loopGroup in componentGroups)
                        {
                            foreach (var comp in WrapperProxy.GetComponentGroupComponents(loopGroup))
                            {
                                if (!comps.Contains(comp))
                                {
                                    comps.Add(comp);
                                }
                            }
                        }

                        if (comps.Count > 0)
                        {
                            return comps;
                        }
                    }

                    return this.TemplatePropertyItem.StreamProperty.AllowedComponents;
                }
            }

            private IEnumerable<string> ResolvedComponentGroups
            {
                get
                {
                    return ResolveAttributeValues(ref this._templateSelectedComponentGroups, "Comp-Group");
                }
            }

            public IEnumerable<string> Basis
            {
                get
                {
                    return ResolveAttributeValues(ref this._templateSelectedBasis, "Basis");
                }
            }

            public IEnumerable<string> Units
            {
                get
                {
                    return ResolveAttributeValues(ref this._templateSelectedUnits, "Units");
                }
            }

            public IEnumerable<string> Temperatures
            {
                get
                {
                    return ResolveAttributeValues(ref this._templateSelectedTemperatures, "Temp");
                }
            }

            public IEnumerable<string> Pressures
            {
                get
                {
                    return ResolveAttributeValues(ref this._templateSelectedPressures, "Pres");
                }
            }

            public IEnumerable<string> Lvpcts
            {
                get
                {
                    // When no percents are selected, built-in percents are formatted with the
                    // invariant culture, and ConvertToDouble parses them back the same way, so the
                    // values survive the round trip unchanged.
                    var value = ResolveAttributeValues(ref this._templateSelectedLvpcts, "Liq-Vol%");
                    if (value.Any())
                    {
                        return value;
                    }
                    else
                    {
                        return this.TemplatePropertyItem.StreamProperty.BuiltinLiquidVolumeOrWeightPercents.Select(x => x.ToString(CultureInfo.InvariantCulture));
                    }
                }
            }

            /// <summary>
            /// Only state-condition properties qualify, and the metadata check in the static method
            /// must also pass.
            /// </summary>
            public bool HasSpecificPhaseOnTotalStream
            {
                get
                {
                    return this.TemplatePropertyItem.StreamProperty.PropertyType == StreamPropertyType.StateConditionProperty
                    && StreamReportDataFiller.HasSpecificPhaseOnTotalStream(this.TemplatePropertyItem);
                }
            }

            public PropertyBag(TemplatePropertyItem tpi)
            {
                if (tpi == null)
                {
                    throw new ArgumentNullException("tpi");
                }

                this.TemplatePropertyItem = tpi;
            }

            public bool IsFitForSubstream(string substream)
            {
                return this.ResolvedSubstreams.Contains(substream, StringComparer.CurrentCultureIgnoreCase);
            }

            /// <summary>
            /// Tells whether the bag belongs under the given phase of a substream.
            /// </summary>
            public bool IsFitForPhase(string phase)
            {
                if (string.Equals(phase, StreamReportDataFiller.TotalPhaseName, StringComparison.OrdinalIgnoreCase))
                {
                    // For Total the bag fits when no phases resolve or when the list contains
                    // "Total". This Contains has no comparer, so it is case-sensitive and "TOTAL"
                    // does not count.
                    return this.ResolvedPhases.Count() == 0 || this.ResolvedPhases.Contains(StreamReportDataFiller.TotalPhaseName);
                }

                // An ADS native property without a phase property name never fits a physical
                // phase.
                var adsProperty = this.TemplatePropertyItem.StreamProperty as IAdsNativeProperty;
                if (adsProperty != null && string.IsNullOrEmpty(adsProperty.AdsPhasePropertyName))
                {
                    return false;
                }

                // Physical phases are matched ignoring case.
                return this.ResolvedPhases.Contains(phase, StringComparer.CurrentCultureIgnoreCase);
            }

            /// <summary>
            /// Intersect keeps the order of the resolved components and compares ignoring case.
            /// Resolved [B, A] with available [a, b, c] gives [B, A].
            /// </summary>
            public IEnumerable<string> FilterComponentsToDisplay(IEnumerable<string> availableComponents)
            {
                if (this.TemplatePropertyItem.StreamProperty.AllowedBaseComponents.Any())
                {
                    return new string[0];
                }

                return this.ResolvedComponents.Intersect(availableComponents, StringComparer.InvariantCultureIgnoreCase);
            }

            /// <summary>
            /// Stores the metadata's resolved values in the given field the first time they are
            /// found. When the metadata or its values are missing, the field stays null, so the
            /// lookup runs again on every call and an empty array is returned.
            /// </summary>
            private IEnumerable<string> ResolveAttributeValues(ref IEnumerable<string> cache, string attribute)
            {
                if (cache == null)
                {
                    var attributeItem = this.TemplatePropertyItem.GetMetadata(attribute);
                    if (attributeItem != null)
                    {
                        cache = attributeItem.ResolvedValues;
                    }

                    if (cache == null)
                    {
                        return new string[0];
                    }
                }

                return cache;
            }

            /// <summary>
            /// One cache per metadata attribute, each null until ResolveAttributeValues finds
            /// values for it.
            /// </summary>
            private IEnumerable<string> _templateSelectedStreams;

            private IEnumerable<string> _templateSelectedPhases;

            private IEnumerable<string> _templateSelectedComponents;

            private IEnumerable<string> _templateSelectedComponentGroups;

            private IEnumerable<string> _templateSelectedBasis;

            private IEnumerable<string> _templateSelectedUnits;

            private IEnumerable<string> _templateSelectedTemperatures;

            private IEnumerable<string> _templateSelectedPressures;

            private IEnumerable<string> _templateSelectedLvpcts;

            private bool HasBaseComponentsSpeicified()
            {
                if (!string.IsNullOrWhiteSpace(this.TemplatePropertyItem["Base-Comp"]))
                {
                    return true;
                }

                if (!string.IsNullOrWhiteSpace(this.TemplatePropertyItem["Base-Comp-Group"]))
                {
                    return true;
                }

                if (!string.IsNullOrWhiteSpace(this.TemplatePropertyItem["Base-TB-Lower"]))
                {
                    return true;
                }

                if (!string.IsNullOrWhiteSpace(this.TemplatePropertyItem["Base-TB-Upper"]))
                {
                    return true;
                }

                return false;
            }
        }

        /// <summary>
        /// Base for every row record. Headers are null, stream cells are null, and a unit cell
        /// exists only when a unit is set, unless a subclass overrides these.
        /// </summary>
        private abstract class RecordBase
        {
            public virtual string Header
            {
                get { return null; }
            }

            public IEnumerable<string> UnitsSource
            {
                get;
                protected set;
            }

            public string Unit
            {
                get;
                protected set;
            }

            /// <summary>
            /// Read-only text cell showing the header.
            /// </summary>
            public virtual IDataCell GetNameDataCell()
            {
                return DataRow.CreateDataCell(this.Header, false);
            }

            /// <summary>
            /// Returns a read-only cell offering UnitsSource only when a unit is set, and null
            /// otherwise.
            /// </summary>
            public virtual IDataCell GetUnitDataCell()
            {
                if (!string.IsNullOrEmpty(this.Unit))
                {
                    return DataRow.CreateDataCell(this.Unit, false, this.UnitsSource);
                }

                return null;
            }

            public virtual IDataCell GetStreamDataCell(SrdtColumnTag tag)
            {
                return null;
            }

            /// <summary>
            /// Exact, case-sensitive match against the phase constants; any other name gives an
            /// empty string.
            /// </summary>
            public virtual string FindPhaseText(string phase)
            {
                string phaseText = string.Empty;
                switch (phase)
                {
                    case VaporPhaseName:
                        phaseText = GridFormsResources.StreamSummaryPage_PropertyLabel_VaporPhaseName;
                        break;
                    case LiquidPhaseName:
                        phaseText = GridFormsResources.StreamSummaryPage_PropertyLabel_LiquidPhaseName;
                        break;
                    case Liquid1PhaseName:
                        phaseText = GridFormsResources.StreamSummaryPage_PropertyLabel_Liquid1PhaseName;
                        break;
                    case Liquid2PhaseName:
                        phaseText = GridFormsResources.StreamSummaryPage_PropertyLabel_Liquid2PhaseName;
                        break;
                    case SolidPhaseName:
                        phaseText = GridFormsResources.StreamSummaryPage_PropertyLabel_SolidPhaseName;
                        break;
                    case TotalPhaseName:
                        phaseText = GridFormsResources.StreamSummaryPage_PropertyLabel_TotalPhaseName;
                        break;
                }

                return phaseText;
            }
        }

        /// <summary>
        /// The header records read stream-level values, not property values, through the column
        /// tag.
        /// </summary>
        private class HeaderDescription : RecordBase
        {
            public override string Header
            {
                get { return GridFormsResources.StreamSummaryPage_PropertyLabel_Description; }
            }

            public override IDataCell GetStreamDataCell(SrdtColumnTag tag)
            {
                return DataRow.CreateDataCell(tag.Stream.Description, false);
            }
        }

        private class HeaderSource : RecordBase
        {
            public override string Header
            {
                get { return GridFormsResources.StreamSummaryPage_PropertyLabel_From; }
            }

            public override IDataCell GetStreamDataCell(SrdtColumnTag tag)
            {
                // The source name is resolved within the report control's hierarchy scope, reached
                // through the column tag's filler.
                return DataRow.CreateDataCell(tag.Stream.GetScopedSourceNameByAds(tag.Filler.ReportControl.HierarchyScope), false);
            }
        }

        private class HeaderDestination : RecordBase
        {
            public override string Header
            {
                get { return GridFormsResources.StreamSummaryPage_PropertyLabel_To; }
            }

            public override IDataCell GetStreamDataCell(SrdtColumnTag tag)
            {
                return DataRow.CreateDataCell(tag.Stream.GetScopedDestinationNameByAds(tag.Filler.ReportControl.HierarchyScope), false);
            }
        }

        private class HeaderStreamClass : RecordBase
        {
            public override string Header
            {
                get { return GridFormsResources.StreamSummaryPage_PropertyLabel_StreamClass; }
            }

            public override IDataCell GetStreamDataCell(SrdtColumnTag tag)
            {
                return tag.GetPropertyValueAsText("StreamClass");
            }
        }

        /// <summary>
        /// Format is settable through IFormattableRecord, and nothing in this class assigns it.
        /// </summary>
        private class HeaderMaximumErrorTolerance : RecordBase, IFormattableRecord
        {
            public string Format
            {
                get;
                set;
            }

            public override string Header
            {
                get { return GridFormsResources.StreamSummaryTemplate_GeneralOptions_MaximumErrorTolerance; }
            }

            public override IDataCell GetStreamDataCell(SrdtColumnTag tag)
            {
                return tag.GetPropertyValueAsDouble("TearMaximumConvergenceError", this.Format);
            }
        }

        /// <summary>
        /// Reads the mixed substream's phase string for each stream and replaces it with localized
        /// phase text. A value FindPhaseText does not know becomes empty.
        /// </summary>
        private class PhaseLabelRecord : RecordBase
        {
            public override string Header
            {
                get { return GridFormsResources.StreamSummaryPage_PropertyLabel_Phase; }
            }

            public override IDataCell GetStreamDataCell(SrdtColumnTag tag)
            {
                var phaseCell = tag.GetPropertyValueAsText("Substreams." + ResultContext.MixedSubstream + ".PhaseString");
                if (phaseCell.Value != null)
                {
                    phaseCell.Value = this.FindPhaseText(phaseCell.Value.ToString());
                }

                return phaseCell;
            }
        }

        /// <summary>
        /// Header-only node. Its name cell shows the header, and its stream cells are null unless a
        /// subclass overrides them.
        /// </summary>
        private class GroupRecord : RecordBase, IComponentsGroupRecord
        {
            private readonly string _header;

            public override string Header
            {
                get { return this._header; }
            }

            public IList<RecordBase> Children
            {
                get;
                private set;
            }

            public int ExpandedRecordsCount
            {
                get;
                private set;
            }

            public GroupRecord(string header)
            {
                this._header = header;
                this.Children = new List<RecordBase>();
            }

            /// <summary>
            /// Depth-first list of all descendants, each group before its own children. It sets
            /// ExpandedRecordsCount as a side effect on this group and on every nested group, and
            /// Refresh relies on that count.
            /// </summary>
            public IList<RecordBase> ExpandChildren()
            {
                var list = new List<RecordBase>();
                foreach (var child in this.Children)
                {
                    list.Add(child);
                    if (child is GroupRecord)
                    {
                        list.AddRange((child as GroupRecord).ExpandChildren());
                    }
                }

                this.ExpandedRecordsCount = list.Count;
                return list;
            }
        }

        /// <summary>
        /// Summary row above per-component leaves. Its stream value is the sum of its leaves'
        /// numeric values, and its unit list is resolved from the first leaf that returns a cell.
        /// </summary>
        private class ComponentsGroupRecord : GroupRecord, IUnitModifiable, IFormattableRecord
        {
            /// <summary>
            /// Null until a summed value is found together with a unit row from a leaf. It is set
            /// once and kept for later columns.
            /// </summary>
            private int? _resolvedUnitRow;

            private DataCellText _unitDataCell;

            public string Format
            {
                get;
                set;
            }

            public IAdbUnitsProvider AdbUnitsProvider
            {
                get;
                private set;
            }

            public TemplatePropertyItem PropertyItem
            {
                get;
                private set;
            }

            public int UnitRow
            {
                get;
                private set;
            }

            public string SIUnit
            {
                get;
                private set;
            }

            /// <summary>
            /// Created lazily and read-only; UpdateUnitsRelated unlocks it once a non-zero unit row
            /// is known.
            /// </summary>
            private DataCellText UnitDataCell
            {
                get
                {
                    return this._unitDataCell ?? (this._unitDataCell = new DataCellText { IsReadOnly = true });
                }
            }

            public ComponentsGroupRecord(TemplatePropertyItem propertyItem, IAdbUnitsProvider adbUnitsProvider, string unit, string format)
                : base(propertyItem.DisplayName)
            {
                if (propertyItem == null)
                {
                    throw new ArgumentNullException("propertyItem");
                }

                if (adbUnitsProvider == null)
                {
                    throw new ArgumentNullException("adbUnitsProvider");
                }

                this.AdbUnitsProvider = adbUnitsProvider;
                this.PropertyItem = propertyItem;
                this.Unit = unit;
                this.Format = format;
            }

            public void UpdateUnit(string unit)
            {
                this.Unit = unit;
            }

            public override IDataCell GetUnitDataCell()
            {
                return this.UnitDataCell;
            }

            /// <summary>
            /// Properties whose engine name is not in CorrespondingEngineNames get an empty cell
            /// without their leaves being read.
            /// </summary>
            public override IDataCell GetStreamDataCell(SrdtColumnTag tag)
            {
                int? unitRowHolder = this._resolvedUnitRow;
                var engineName = this.PropertyItem.EngineName;
                if (!PhysicalProperty.CorrespondingEngineNames.Keys.Contains(engineName))
                {
                    return new DataCellText();
                }

                // The unit-row holder is passed in already set if resolved earlier, so
                // SummarizeChildren only fills it when it is still empty.
                var result = this.SummarizeChildren(tag, ref unitRowHolder);

                if (result.HasValue)
                {
                    // The unit row is taken at most once, from the first column that produces a
                    // sum.
                    if (!this._resolvedUnitRow.HasValue)
                    {
                        if (unitRowHolder.HasValue)
                        {
                            this._resolvedUnitRow = unitRowHolder;
                            this.UpdateUnitsRelated();
                        }
                    }

                    string path = this.SumarizePath(tag);

                    var adsProperty = this.GetAdsNativeProperty();
                    bool isAdsStd = adsProperty != null;
                    // Formats the summed value with the resolved unit row (0 if none was found),
                    // the current unit and format, and the path of the first leaf.
                    var data1 = tag.FormatPropertyValue(this.PropertyItem, isAdsStd, result, path, this._resolvedUnitRow.GetValueOrDefault(), this.Unit, this.Format);
                    if (data1 != null)
                    {
                        data1.ContentHorizontalAlignment = HorizontalAlignment.Right;
                    }

                    return data1;
                }

                return new DataCellText();
            }

            /// <summary>
            /// A unit row of 0 changes nothing. Otherwise the default display unit is filled in
            /// only when no unit is set, and the unit list is attached and made editable.
            /// </summary>
            private void UpdateUnitsRelated()
            {
                int unitRow = this._resolvedUnitRow.GetValueOrDefault();

                if (unitRow != 0)
                {
                    if (string.IsNullOrEmpty(this.Unit))
                    {
                        this.Unit = this.AdbUnitsProvider.GetDefaultDisplayUnits(unitRow);
                    }

                    this.UnitDataCell.ItemsSource = this.UnitsSource = this.AdbUnitsProvider.GetUnitsList(unitRow);
                    this.UnitDataCell.Value = this.Unit;
                    this.UnitDataCell.IsReadOnly = false;
                }
            }

            /// <summary>
            /// Returns the ADS native property of the first leaf child that has one, or null.
            /// </summary>
            private IAdsNativeProperty GetAdsNativeProperty()
            {
                foreach (var loopChild in this.Children)
                {
                    var leafRecord = loopChild as LeafPropertyRecord;
                    {
                        if (leafRecord != null && leafRecord.AdsNativeProperty != null)
                        {
                            return leafRecord.AdsNativeProperty;
                        }
                    }
                }

                return null;
            }

            /// <summary>
            /// Takes the record path of the first leaf child and ignores the rest.
            /// </summary>
            private string SumarizePath(SrdtColumnTag tag)
            {
                string path = null;
                foreach (var child in this.Children)
                {
                    var leaf = child as LeafPropertyRecord;
                    if (leaf != null)
                    {
                        path = tag.GetRecordPathValue(leaf);
                        break;
                    }
                }

                return path;
            }

            /// <summary>
            /// Adds up the original numeric values of the leaf children for one column. Leaves
            /// returning 1.5, no value and 2.0 give 3.5; when no leaf has a value the sum stays
            /// null and the caller shows an empty cell.
            /// </summary>
            private double? SummarizeChildren(SrdtColumnTag tag, ref int? unitRow)
            {
                double? sum = null;

                foreach (var child in this.Children)
                {
                    var leafRecord = child as LeafPropertyRecord;
                    if (leafRecord != null)
                    {
                        var cell = leafRecord.GetStreamDataCell(tag);
                        if (cell != null)
                        {
                            // get the very first unit row as resolved
                            if (!unitRow.HasValue)
                            {
                                // Taken from the first leaf that returns a cell, even if that cell
                                // has no numeric value.
                                unitRow = leafRecord.ResolvedUnitRow;
                            }

                            var cellTag = cell.Tag as ICellTag;
                            if (cellTag != null)
                            {
                                if (cellTag.OriginalValueAsDouble.HasValue)
                                {
                                    sum = sum.GetValueOrDefault() + cellTag.OriginalValueAsDouble.Value;
                                }
                            }
                        }
                    }
                }

                return sum;
            }
        }

        /// <summary>
        /// One value row for a property at a given substream, phase, component, basis, temperature,
        /// pressure, liquid percent and unit.
        /// </summary>
        private class LeafPropertyRecord : RecordBase, ILeafPropertyRecord, IFormattableRecord, IUnitModifiable
        {
            private DataCellText _unitDataCell;

            public IAdbUnitsProvider AdbUnitsProvider
            {
                get;
                private set;
            }

            public string Substream
            {
                get;
                private set;
            }

            public string Phase
            {
                get;
                private set;
            }

            public string Component
            {
                get;
                private set;
            }

            public IEnumerable<string> AllowedComponents
            {
                get;
                private set;
            }

            public string WalterBasis
            {
                get;
                private set;
            }

            public double? LiquidWeightOrVolumePercent
            {
                get;
                private set;
            }

            public TemplatePropertyItem PropertyItem
            {
                get;
                private set;
            }

            /// <summary>
            /// Either the engine name, or the engine name joined with the selected components when
            /// the engine name depends on components.
            /// </summary>
            public string PropertyNameInExtraProperties
            {
                get
                {
                    if (PropertyItem.StreamProperty.IsAdsEngineNameAffectedByComponents)
                    {
                        return this.GetExtraPropertyNameWithComponentsJoined();
                    }
                    else
                    {
                        return this.PropertyItem.EngineName;
                    }
                }
            }

            /// <summary>
            /// Converted to SI on first read using the unit of the "Temp" metadata. The result is
            /// cached even when null, so the conversion happens at most once.
            /// </summary>
            public double? TemperatureBasis
            {
                get
                {
                    if (!this._temperatureBasisResolved)
                    {
                        this._temperatureBasisResolved = true;
                        if (this._displayTemperatureBasis.HasValue)
                        {
                            // determine unit type by METADATA.
                            string unit = this.PropertyItem.GetMetadata("Temp").Unit;
                            this._temperatureBasis = this.AdbUnitsProvider.TemperatureConvertToSI(this._displayTemperatureBasis.Value, unit);
                        }
                    }

                    return this._temperatureBasis;
                }
            }

            /// <summary>
            /// Same lazy, once-only conversion as TemperatureBasis, using the "Pres" metadata's
            /// unit.
            /// </summary>
            public double? PressureBasis
            {
                get
                {
                    if (!this._pressureBasisResolved)
                    {
                        this._pressureBasisResolved = true;
                        if (this._displayPressureBasis.HasValue)
                        {
                            // determine unit type by METADATA.
                            string unit = this.PropertyItem.GetMetadata("Pres").Unit;
                            this._pressureBasis = this.AdbUnitsProvider.PressureConvertToSI(this._displayPressureBasis.Value, unit);
                        }
                    }

                    return this._pressureBasis;
                }
            }

            /// <summary>
            /// The stream property itself when it is native; otherwise the equivalent quick-access
            /// state condition, which may be null.
            /// </summary>
            public IAdsNativeProperty AdsNativeProperty
            {
                get
                {
                    if (this.PropertyItem.StreamProperty is IAdsNativeProperty)
                    {
                        return this.PropertyItem.StreamProperty as IAdsNativeProperty;
                    }
                    else
                    {
                        return this.EquivalentStateCondition;
                    }
                }
            }

            /// <summary>
            /// Starts read-only with the fixed unit for a user property. UpdateUnitsRelated
            /// replaces its list and value once the unit row is known.
            /// </summary>
            private DataCellText UnitDataCell
            {
                get
                {
                    if (this._unitDataCell == null)
                    {
                        var fixedUnit = WrapperProxy.GetFixedUnitForUserProperty(this.PropertyItem.EngineName);
                        this._unitDataCell = new DataCellText { Value = fixedUnit, IsReadOnly = true };
                    }

                    return this._unitDataCell;
                }
            }

            /// <summary>
            /// Set from the first stream cell that carries an ICellTag, and kept for the record's
            /// lifetime.
            /// </summary>
            public int? ResolvedUnitRow { get; private set; }

            /// <summary>
            /// Substream "ALL" with a phase that is neither blank nor "Total". Phase "Vapor" on
            /// "ALL" qualifies; phase "Total" does not.
            /// </summary>
            private bool IsTotalStreamWithSpecificPhase
            {
                get
                {
                    return string.Equals(this.Substream, "ALL", StringComparison.InvariantCultureIgnoreCase)
                           && !string.IsNullOrWhiteSpace(this.Phase)
                           && !string.Equals(this.Phase, TotalPhaseName, StringComparison.InvariantCultureIgnoreCase);
                }
            }

            /// <summary>
            /// A quick-access state condition is looked up only for plain records: no basis or WET,
            /// no temperature, pressure or liquid percent, and not a total stream with a specific
            /// phase. Either outcome is cached.
            /// </summary>
            private StateConditionProperty EquivalentStateCondition
            {
                get
                {
                    if (!this._equivalentStateConditionResolved)
                    {
                        if (string.IsNullOrEmpty(this.WalterBasis) || string.Equals(this.WalterBasis, WetWalterBasis))
                        {
                            if (!this.TemperatureBasis.HasValue)
                            {
                                if (!this.PressureBasis.HasValue)
                                {
                                    if (!this.LiquidWeightOrVolumePercent.HasValue)
                                    {
                                        if (!this.IsTotalStreamWithSpecificPhase)
                                        {
                                            this._equivalentStateCondition = BasisStreamProperties.FindQuickAccessProperty(this.PropertyItem.EngineName);
                                        }
                                    }
                                }
                            }
                        }

                        this._equivalentStateConditionResolved = true;
                    }

                    return this._equivalentStateCondition;
                }
            }

            private double? _displayTemperatureBasis;

            private double? _displayPressureBasis;

            private bool _temperatureBasisResolved;

            private double? _temperatureBasis;

            private bool _pressureBasisResolved;

            private double? _pressureBasis;

            private bool _equivalentStateConditionResolved;

            private StateConditionProperty _equivalentStateCondition;

            public bool NeedsPropertyDisplayName
            {
                get;
                set;
            }

            /// <summary>
            /// With no basis or conditions, the header is the component name or else the display
            /// name. With them, it is the optional display name and component followed by the
            /// conditions in parentheses.
            /// </summary>
            public override string Header
            {
                get
                {
                    string propertyDisplayName = this.PropertyItem.DisplayName;
                    if (this.IsTotalStreamWithSpecificPhase)
                    {
                        // On the total stream with a specific phase, the phase is worked into the
                        // display name through the localized format.
                        propertyDisplayName = string.Format(GridFormsResources.StreamSummaryPage_PropertyLabel_TotalStreamWithPhase, propertyDisplayName, this.Phase);
                    }

                    if (string.IsNullOrEmpty(this.WalterBasis) && !this._displayTemperatureBasis.HasValue && !this._displayPressureBasis.HasValue && !this.LiquidWeightOrVolumePercent.HasValue)
                    {
                        if (!string.IsNullOrEmpty(this.Component))
                        {
                            return this.Component;
                        }
                        else
                        {
                            return propertyDisplayName;
                        }
                    }

                    var propertyHeader = new StringBuilder();
                    if (this.NeedsPropertyDisplayName)
                    {
                        propertyHeader.Append(propertyDisplayName);
                    }

                    if (!string.IsNullOrEmpty(this.Component))
                    {
                        propertyHeader.AppendIfNotEmpty(":").Append(this.Component);
                    }

                    var conditionSegments = new StringBuilder();
                    if (!string.IsNullOrEmpty(this.WalterBasis))
                    {
                        conditionSegments.Append(this.WalterBasis);
                    }

                    if (this._displayTemperatureBasis.HasValue)
                    {
                        // CreateConditionSegment turns temperature 25 with metadata unit "C" into
                        // "T=25(C)".
                        string p1 = this.CreateConditionSegment("T", this._displayTemperatureBasis.Value, "Temp");
                        conditionSegments.AppendIfNotEmpty(" ").Append(p1);
                    }

                    if (this._displayPressureBasis.HasValue)
                    {
                        string p2 = this.CreateConditionSegment("P", this._displayPressureBasis.Value, "Pres");
                        conditionSegments.AppendIfNotEmpty(" ").Append(p2);
                    }

                    if (this.LiquidWeightOrVolumePercent.HasValue)
                    {
                        conditionSegments.Append(this.LiquidWeightOrVolumePercent.Value).Append('%');
                    }

                    // With no property part only the conditions are returned. Basis "MASS" alone,
                    // for example, gives "MASS".
                    if (propertyHeader.Length == 0)
                    {
                        return conditionSegments.ToString();
                    }
                    else if (conditionSegments.Length == 0)
                    {
                        return propertyHeader.ToString();
                    }
                    else
                    {
                        return string.Format("{0} ({1})", propertyHeader, conditionSegments);
                    }
                }
            }

            public string Format
            {
                get;
                set;
            }

            /// <summary>
            /// Throws on a null property item or units provider. The temperature and pressure are
            /// kept in display units and converted to SI lazily.
            /// </summary>
            public LeafPropertyRecord(TemplatePropertyItem propertyItem, IAdbUnitsProvider adbUnitsProvider, string substream, string phase = null, string component = null, IEnumerable<string> allowedComponents = null, string walterBasis = null, double? temperatureBasis = null, double? pressureBasis = null, double? liquidWeightOrVolumePercent = null, string unit = null)
            {
                if (propertyItem == null)
                {
                    throw new ArgumentNullException("propertyItem");
                }

                if (adbUnitsProvider == null)
                {
                    throw new ArgumentNullException("adbUnitsProvider");
                }

                this.PropertyItem = propertyItem;
                this.AdbUnitsProvider = adbUnitsProvider;
                this.Substream = substream;
                this.Phase = phase;
                this.Component = component;
                this.AllowedComponents = allowedComponents;
                this.WalterBasis = walterBasis;
                this._displayTemperatureBasis = temperatureBasis;
                this._displayPressureBasis = pressureBasis;
                this.LiquidWeightOrVolumePercent = liquidWeightOrVolumePercent;
                this.Unit = unit;
                // The display format comes from the template item's "Format" value.
                this.Format = propertyItem["Format"];
            }

            public override IDataCell GetUnitDataCell()
            {
                return this.UnitDataCell;
            }

            /// <summary>
            /// On the first cell that carries an ICellTag, the unit row is resolved and the unit
            /// list built. If the current unit is not in that list, the unit falls back to the
            /// default and the cell is fetched again so its value matches the new unit.
            /// </summary>
            public override IDataCell GetStreamDataCell(SrdtColumnTag tag)
            {
                var cell = tag.GetPropertyValue(this);

                // only update units list relate to resolved unit when query the very first time like a lazy initialier style.
                if (cell != null)
                {
                    if (!this.ResolvedUnitRow.HasValue)
                    {
                        var cellTag = cell.Tag as ICellTag;
                        if (cellTag != null)
                        {
                            this.ResolvedUnitRow = cellTag.UnitRow;
                            bool needResetData = false;
                            this.UpdateUnitsRelated(out needResetData);
                            if (needResetData)
                            {
                                cell = tag.GetPropertyValue(this);
                            }
                        }
                    }

                    cell.ContentHorizontalAlignment = HorizontalAlignment.Right;
                }

                return cell;
            }

            public void UpdateUnit(string unit)
            {
                this.Unit = unit;
            }

            /// <summary>
            /// Unit row 0 changes nothing. A unit missing from the list, such as "xyz", becomes the
            /// default display unit and sets needResetData. A case-only match such as "KG/HR" takes
            /// the list's spelling without a re-fetch.
            /// </summary>
            private void UpdateUnitsRelated(out bool needResetData)
            {
                needResetData = false;
                int unitRow = this.ResolvedUnitRow.GetValueOrDefault();
                if (unitRow != 0)
                {
                    this.UnitDataCell.ItemsSource = this.UnitsSource = this.AdbUnitsProvider.GetUnitsList(unitRow);
                    if (string.IsNullOrEmpty(this.Unit))
                    {
                        this.Unit = this.AdbUnitsProvider.GetDefaultDisplayUnits(unitRow);
                    }
                    else
                    {
                        string actuallyUnit = this.UnitsSource.FirstOrDefault(x => string.Equals(x, this.Unit, StringComparison.CurrentCultureIgnoreCase));
                        needResetData = string.IsNullOrEmpty(actuallyUnit);
                        this.Unit = needResetData ? this.AdbUnitsProvider.GetDefaultDisplayUnits(unitRow) : actuallyUnit;
                    }

                    this.UnitDataCell.Value = this.Unit;
                    this.UnitDataCell.IsReadOnly = false;
                }
            }

            /// <summary>
            /// Numbers are formatted with the current culture. Without a metadata unit the result
            /// is "T=25"; with unit "C" it is "T=25(C)".
            /// </summary>
            private string CreateConditionSegment(string prefix, double p2, string columnAttributeName = null)
            {
                string unitText = null;
                if (this.PropertyItem != null && columnAttributeName != null)
                {
                    var attribute = this.PropertyItem.GetMetadata(columnAttributeName);
                    if (attribute != null)
                    {
                        unitText = attribute.Unit;
                    }
                }

                if (string.IsNullOrEmpty(unitText))
                {
                    return string.Format("{0}={1}", prefix, p2);
                }
                else
                {
                    return string.Format("{0}={1}({2})", prefix, p2, unitText);
                }
            }

            /// <summary>
            /// Engine "PROP" with allowed [A, B, C] and Comps [A, B] gives "PROP_A_B". Comps [A, B,
            /// C] (not fewer than allowed), a lone "ALL", or no Comps gives "PROP_ALL". An empty
            /// engine name is returned unchanged.
            /// </summary>
            private string GetExtraPropertyNameWithComponentsJoined()
            {
                string engineName = this.PropertyItem.EngineName;
                var allComps = new List<string>();
                if (this.AllowedComponents != null)
                {
                    allComps.AddRange(this.AllowedComponents);
                }

                var comps = this.PropertyItem.GetMetadata("Comps")?.ResolvedValues ?? new string[0];

                if (comps.Length > 0 && comps.Length < allComps.Count())
                {
                    if (!(comps.Length == 1 && string.Equals(comps[0], "ALL", StringComparison.InvariantCultureIgnoreCase)))
                    {
                        var sb = new StringBuilder(engineName);
                        foreach (var loopComp in comps)
                        {
                            sb.Append('_').Append(loopComp);
                        }

                        return sb.ToString();
                    }
                }

                return !string.IsNullOrEmpty(engineName) ? engineName + "_ALL" : engineName;
            }
        }

        /// <summary>
        /// One component attribute value, or one element of it, for a substream. Its unit list is
        /// fixed from the first column that reports a non-zero unit row.
        /// </summary>
        private class ComponentAttributeLeafRecord : RecordBase, IUnitModifiable, IFormattableRecord
        {
            private int? _unitRow;

            private DataCellText _unitDataCell;

            private DataCellText UnitDataCell
            {
                get
                {
                    // just keep a read only text cell
                    return this._unitDataCell ?? (this._unitDataCell = new DataCellText { IsReadOnly = true });
                }
            }

            /// <summary>
            /// Shows the attribute name when the element is blank or equals it, and the element
            /// name otherwise.
            /// </summary>
            public override string Header
            {
                get
                {
                    if (string.IsNullOrEmpty(this.ElementName) || string.Equals(this.ElementName, this.AttributeName, StringComparison.InvariantCultureIgnoreCase))
                    {
                        return this.AttributeName;
                    }
                    else
                    {
                        return this.ElementName;
                    }
                }
            }

            public string Substream
            {
                get;
                private set;
            }

            public string ComponentName
            {
                get;
                private set;
            }

            public string AttributeName
            {
                get;
                private set;
            }

            public string ElementName
            {
                get;
                private set;
            }

            public string Format
            {
                get;
                set;
            }

            public ComponentAttributeLeafRecord(string substream, string componentName, string attributeName, string elementName)
            {
                this.Substream = substream;
                this.ComponentName = componentName;
                this.AttributeName = attributeName;
                this.ElementName = elementName;
            }

            public override IDataCell GetUnitDataCell()
            {
                return this.UnitDataCell;
            }

            public override IDataCell GetStreamDataCell(SrdtColumnTag tag)
            {
                this.EnsureUnitInitalized(tag);

                return tag.GetComponentAttributeValue(this.Substream, this.ComponentName, this.AttributeName, this.ElementName, this.Unit, this.Format);
            }

            /// <summary>
            /// Queries the unit row on first use. A null result is not cached, so it is queried
            /// again on the next call, while 0 is cached with no unit list. A non-zero row sets the
            /// list and the default unit, replacing any unit set earlier.
            /// </summary>
            private void EnsureUnitInitalized(SrdtColumnTag tag)
            {
                // unit row will be actived when use it, assigned at once instead of query it repeatedly
                if (!this._unitRow.HasValue)
                {
                    this._unitRow = tag.GetComponentAttributeUnitRow(this.Substream, this.ComponentName, this.AttributeName, this.ElementName);
                    if (this._unitRow.HasValue && this._unitRow.Value != 0)
                    {
                        this.UnitDataCell.ItemsSource = this.UnitsSource = tag.Filler.AdbUnitsProvider.GetUnitsList(this._unitRow.Value);
                        this.UnitDataCell.Value = this.Unit = tag.Filler.AdbUnitsProvider.GetDefaultDisplayUnits(this._unitRow.Value);
                        this.UnitDataCell.IsReadOnly = false;
                    }
                }
            }

            public void UpdateUnit(string unit)
            {
                this.Unit = unit;
            }
        }

        /// <summary>
        /// One labeled element of a substream's particle size distribution, read by PSD id and
        /// index.
        /// </summary>
        private class PSDLeafRecord : RecordBase, IFormattableRecord
        {
            private readonly string _label;

            public string Format
            {
                get;
                set;
            }

            public override string Header
            {
                get
                {
                    return this._label;
                }
            }

            public string Substream
            {
                get;
                private set;
            }

            public string PsdId
            {
                get;
                private set;
            }

            public int PsdElementIndex
            {
                get;
                private set;
            }

            public PSDLeafRecord(string substream, string psdId, string label, int psdElementIndex)
            {
                this.Substream = substream;
                this.PsdId = psdId;
                this._label = label;

                this.PsdElementIndex = psdElementIndex;
            }

            public override IDataCell GetStreamDataCell(SrdtColumnTag tag)
            {
                return tag.GetPsdValue(this.Substream, this.PsdId, this.PsdElementIndex, this.Format);
            }
        }

        /// <summary>
        /// Last row of the report: a hyperlink that opens the template editor on its property
        /// selection tab.
        /// </summary>
        private class CommandAddPropertiesRecord : RecordBase
        {
            public override string Header
            {
                get { return GridFormsResources.StreamSummaryPage_PropertyLabel_CommandAddProperties; }
            }

            public CommandAddPropertiesRecord(StreamReportControl src)
            {
                if (src == null)
                {
                    throw new ArgumentNullException("src");
                }

                this._src = src;

                // The command only runs the executed handler, with no can-execute check attached.
                this._addPropertiesCommand = new RelayActionCommand(new Action(this._addPropertiesCommand_Executed));
            }

            private readonly StreamReportControl _src;

            private readonly ICommand _addPropertiesCommand;

            /// <summary>
            /// The name cell shows the header as a hyperlink bound to the command, and it cannot be
            /// dragged.
            /// </summary>
            public override IDataCell GetNameDataCell()
            {
                var cell = new DataCellText(Header);
                cell.AllowDrag = false;
                cell.Template = GenerateCommandTemplate(this._addPropertiesCommand);
                return cell;
            }

            /// <summary>
            /// Queued on the control's dispatcher at Loaded priority instead of opening the editor
            /// inside the click handler.
            /// </summary>
            private void _addPropertiesCommand_Executed()
            {
                this._src.Dispatcher.BeginInvoke(
                        new Action(this.PopupFindPropertyDialog), DispatcherPriority.Loaded);
            }

            private bool _addPropertiesCommand_CanExecute()
            {
                return this._src.UnityContainer != null && this._src.TemplateItem != null;
            }

            private void PopupFindPropertyDialog()
            {
                this._src.OpenTemplateEditor(TemplateEditorTabMode.SelectProperties, false, this._templateEditor_Loaded);
            }

            /// <summary>
            /// Once the editor has loaded, triggers its add-property command if the property
            /// selector and its command exist.
            /// </summary>
            private void _templateEditor_Loaded(TemplateEditor editor)
            {
                if (editor.selectPropertiesEditor != null && editor.selectPropertiesEditor.AddPropertyCommand != null)
                {
                    editor.selectPropertiesEditor.AddPropertyCommand.Execute(null);
                }
            }

            /// <summary>
            /// Builds the cell's visual tree in code: a TextBlock holding a Hyperlink bound to the
            /// command, which in turn holds a Run with the header text.
            /// </summary>
            private DataTemplate GenerateCommandTemplate(ICommand command)
            {
                var txtBizFactory = new FrameworkElementFactory(typeof(Run));
                txtBizFactory.SetValue(Run.TextProperty, Header);

                var txtCmdFactory = new FrameworkElementFactory(typeof(Hyperlink));
                txtCmdFactory.SetValue(Hyperlink.CommandProperty, command);
                txtCmdFactory.AppendChild(txtBizFactory);

                var txtFactory = new FrameworkElementFactory(typeof(TextBlock));
                txtFactory.SetValue(FrameworkElement.HorizontalAlignmentProperty, HorizontalAlignment.Left);
                txtFactory.SetValue(FrameworkElement.VerticalAlignmentProperty, VerticalAlignment.Center);
                txtFactory.SetValue(TextBlock.TextAlignmentProperty, TextAlignment.Center);
                txtFactory.SetValue(FrameworkElement.MarginProperty, new Thickness(2, 0, 0, 0));

                txtFactory.AppendChild(txtCmdFactory);

                var template = new DataTemplate { VisualTree = txtFactory };

                return template;
            }
        }
    }
}
