/*
 * Groups visible columns whose header spans several columns and answers queries about those
 * groups. PrepareColumnSpanInfomation must run first. It scans the visible columns of the grid's
 * DataSource in order, makes each column with HeaderColumnSpan above 1 the leader of the columns
 * that follow it, and records the links in both directions. Once any group forms, it blocks
 * sorting and visibility changes on grouped columns and turns off grid-wide reorder, filtering,
 * freezing and the column chooser. ProcessColumnSpanHeaderWidth shifts the last follower's header
 * left so that one header covers the whole group.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;

namespace BelneLia.Engineering.GridControls.Internal
{
    internal class HeaderColumnSpanHelper
    {
        private readonly GridControl _gc;

        /// <summary>
        /// True only after a preparation that formed at least one group; both dictionaries are
        /// non-null exactly when this is true.
        /// </summary>
        public bool HasColumnSpan { get; private set; }

        /// <summary>
        /// Maps each leader to its following columns in display order; the leader itself is not in
        /// the list.
        /// </summary>
        private Dictionary<DataColumn, List<DataColumn>> _columnSpanGroups;
        /// <summary>
        /// Maps each follower back to its leader. A column belongs to at most one group, so Add
        /// never meets a duplicate.
        /// </summary>
        private Dictionary<DataColumn, DataColumn> _slaverToLeaders;

        public HeaderColumnSpanHelper(GridControl gc)
        {
            if (gc == null)
            {
                throw new ArgumentNullException("gc");
            }
            _gc = gc;
        }

        public void PrepareColumnSpanInfomation(bool hasColumnSpanHeaderSetting)
        {
            // Earlier results are cleared first, so a call with false leaves no groups.
            _columnSpanGroups = null;
            _slaverToLeaders = null;
            HasColumnSpan = false;
            if (!hasColumnSpanHeaderSetting)
            {
                return;
            }
            if (_gc.DataSource != null)
            {
                // Hidden columns are left out, so they neither count toward a span nor join a
                // group.
                List<DataColumn> columns = _gc.DataSource.Columns.Where(x => x.Visibility == Visibility.Visible).ToList();
                for (int index = 0; index < columns.Count; index++)
                {
                    DataColumn column = columns[index];
                    //diverge from 2 to n
                    if (column.HeaderColumnSpan > 1)
                    {
                        // The span is cut at the last visible column. Example: with five visible
                        // columns, a span of 4 at index 3 gives Math.Min(5-1-3, 3) = 1 follower; a
                        // span on the last column gives 0 and forms no group.
                        int followingColumnsCount = Math.Min(columns.Count - 1 - index, column.HeaderColumnSpan - 1);
                        if (followingColumnsCount > 0)
                        {
                            //set the marks for column range prepare building headerControl
                            HasColumnSpan = true;
                            column.CanChangeVisibility = false;
                            column.CanSorting = false;
                            if (_columnSpanGroups == null)
                            {
                                _columnSpanGroups = new Dictionary<DataColumn, List<DataColumn>>();
                            }
                            if (_slaverToLeaders == null)
                            {
                                _slaverToLeaders = new Dictionary<DataColumn, DataColumn>();                                
                            }
                            List<DataColumn> dependentColumns = new List<DataColumn>();
                            for (int i = 0; i < followingColumnsCount; i++)
                            {
                                DataColumn el = columns[index + 1 + i];
                                el.CanChangeVisibility = false;
                                el.CanSorting = false;
                                dependentColumns.Add(el);
                                _slaverToLeaders.Add(el, column);
                            }
                            _columnSpanGroups.Add(column, dependentColumns);
                            // Skipping the followers means a follower's own HeaderColumnSpan is
                            // ignored, and groups never overlap.
                            index += followingColumnsCount;
                        }
                    }
                }
            }
            if (HasColumnSpan)
            {
                // These switches are only turned off here; a later call without groups does not
                // turn them back on.
                _gc.AllowColumnReorder = false;
                _gc.AllowRecordFiltering = false;
                _gc.AllowColumnFreeze = false;
                _gc.AllowColumnChooser = false;
            }
        }

        public bool IsColumnSpanLeader(DataColumn column)
        {
            // HasColumnSpan is checked first because the dictionaries are null when no group
            // exists.
            if (HasColumnSpan && _columnSpanGroups.ContainsKey(column))
            {
                return true;
            }
            return false;
        }

        public bool IsColumnSpanSlaver(DataColumn column)
        {
            if (HasColumnSpan && _slaverToLeaders.ContainsKey(column))
            {
                return true;
            }
            return false;
        }

        public bool IsLastColumnSpanSlaver(DataColumn column)
        {
            // Matches the follower whose header ProcessColumnSpanHeaderWidth stretches over the
            // group.
            return IsColumnSpanSlaver(column) && _columnSpanGroups[_slaverToLeaders[column]].LastOrDefault() == column;
        }

        /// <summary>
        /// Takes either the leader or any follower and always adjusts the group's last follower.
        /// Nothing happens until that follower's header control exists. Example: leader 80 wide,
        /// followers 60 and 50: totalWith is 80 + 60 = 140, so the last header gets a left margin
        /// of -140 and reaches back over the columns before it.
        /// </summary>
        public void ProcessColumnSpanHeaderWidth(DataColumn column)
        {
            if (column == null)
            {
                return;
            }
            if (!HasColumnSpan)
            {
                return;
            }
            if (_slaverToLeaders == null)
            {
                return;
            }
            if (_columnSpanGroups == null)
            {
                return;
            }                        
            DataColumn leader = null;
            if (_columnSpanGroups.ContainsKey(column))
            {
                leader = column;
            }
            else if (_slaverToLeaders.ContainsKey(column))
            {
                leader = _slaverToLeaders[column];
            }
            if (leader == null)
            {
                return;
            }
            List<DataColumn> depColumns = _columnSpanGroups[leader];            
            //note the first one(leader)  is not include
            DataColumn lastDepCol = depColumns[depColumns.Count - 1];
            if (lastDepCol.HeaderControl == null)
            {
                return;
            }

            #region calc and set margin            

            double totalWith = leader.TargetGridColumn.ActualWidth;
            for (int i = 0; i < depColumns.Count - 1; i++)
            {
                totalWith += depColumns[i].TargetGridColumn.ActualWidth;
            }
            lastDepCol.HeaderControl.Margin = new Thickness(-totalWith, 0, 0, 0);
            #endregion
        }

        public DataColumn GetColumnSpanLeader(DataColumn slaver)
        {
            // Both getters index the dictionaries directly, so callers must first confirm
            // membership with IsColumnSpanSlaver or IsColumnSpanLeader, or the lookup throws.
            return _slaverToLeaders[slaver];
        }

        public IList<DataColumn> GetColumnSpanSlavers(DataColumn leader)
        {
            return _columnSpanGroups[leader];
        }
    }
}
