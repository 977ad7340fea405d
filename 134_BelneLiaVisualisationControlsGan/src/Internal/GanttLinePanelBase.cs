using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using BelneLia.Visualisation.Controls.Gantt.Primitive;

namespace BelneLia.Visualisation.Controls.Gantt.Internal
{
    /// <summary>
    /// Children are Borders tagged with their GanttLine and laid out in the same order as the
    /// control's lines, with each group's members flattened depth-first directly after the group.
    /// </summary>
    internal abstract class GanttLinePanelBase : StackPanel
    {
        /// <summary>
        /// Holds every shown line, nested group members included, mapped to its border; add, insert
        /// and remove keep it in step with Children.
        /// </summary>
        protected Dictionary<GanttLine, Border> LineBorders { get; private set; }

        protected GanttControl ParentGanttControl { get; private set; }

        protected abstract Border CreateResourceItem(GanttLine line);

        protected GanttLinePanelBase(GanttControl ganttControl)
        {
            if (ganttControl == null)
            {
                throw new ArgumentNullException("ganttControl");
            }

            LineBorders = new Dictionary<GanttLine, Border>();
            ParentGanttControl = ganttControl;
            // Only changes made after construction are mirrored; this constructor does not add
            // lines already present in GanttLines.
            ParentGanttControl.GanttLines.CollectionChanged += GanttLines_CollectionChanged;
        }

        /// <summary>
        /// Returns null for a line that has no border here.
        /// </summary>
        public Border GetGanttLineBorder(GanttLine line)
        {
            if (LineBorders.ContainsKey(line))
            {
                return LineBorders[line];
            }

            return null;
        }

        public void ShowGanttLine(GanttLine line)
        {
            if (line == null)
            {
                throw new ArgumentNullException("line");
            }

            // These lookups scan Children by Tag rather than using LineBorders; a line with no
            // border is silently ignored.
            var border = this.Children.Cast<Border>().FirstOrDefault(x => x.Tag == line);
            if (border != null)
            {
                border.Visibility = Visibility.Visible;
            }
        }

        public void HideGanttLine(GanttLine line)
        {
            if (line == null)
            {
                throw new ArgumentNullException("line");
            }

            Border border = this.Children.Cast<Border>().FirstOrDefault(x => x.Tag == line);
            if (border != null)
            {
                // Collapsed takes the border out of layout, so the lines below move up.
                border.Visibility = Visibility.Collapsed;
            }
        }

        public void HighlightLine(GanttLine line, Brush selectedBrush)
        {
            if (line == null)
            {
                throw new ArgumentNullException("line");
            }

            if (selectedBrush == null)
            {
                throw new ArgumentNullException("selectedBrush");
            }

            Border border = this.Children.Cast<Border>().FirstOrDefault(x => x.Tag == line);
            if (border != null)
            {
                border.Background = selectedBrush;
            }
        }

        public void DehighlightLine(GanttLine line, Brush resetBrush)
        {
            if (line == null)
            {
                throw new ArgumentNullException("line");
            }

            Border border = this.Children.Cast<Border>().FirstOrDefault(x => x.Tag == line);
            if (border != null)
            {
                // resetBrush is not checked, so passing null leaves the border with no background.
                border.Background = resetBrush;
            }
        }

        public virtual void NotifyParentPropertyChanged(DependencyProperty dp)
        {
        }

        public double GetVerticalOffset(GanttLine line)
        {
            if (line == null)
            {
                throw new ArgumentNullException("line");
            }

            if (LineBorders.ContainsKey(line))
            {
                var border = LineBorders[line];
                // The border's top-left corner is translated into this panel's coordinates, so Y
                // is the line's top offset; a line without a border reports 0, the same as the
                // first line.
                var vector = border.TranslatePoint(new Point(0, 0), this);
                return vector.Y;
            }
            else
            {
                return 0;
            }
        }

        public virtual void NotifyChildEventPositionUpdated(GanttEvent childEvent)
        {
        }

        public virtual void NotifyGanttLineTileProcessed(GanttLine line)
        {
        }

        public virtual void NotifyGanttLineHeightChanged(GanttLine line, double oldHeight, double newHeight)
        {
            // The dictionary indexer throws KeyNotFoundException if the line has no border here.
            UpdateLineBorderHeight(line, LineBorders[line]);
        }

        public void UpdateHeights()
        {
            if (ParentGanttControl != null)
            {
                // Only lines in RenderedLines are resized, and lines without a border are skipped.
                foreach (var line in ParentGanttControl.RenderedLines)
                {
                    if (LineBorders.ContainsKey(line))
                    {
                        UpdateLineBorderHeight(line, LineBorders[line]);
                    }
                }
            }
        }

        private void UpdateLineBorderHeight(GanttLine line, Border border)
        {
            // A NaN Height means no explicit height, so MinHeight is used instead; vertical
            // padding is added in both cases, e.g. Height 20 with padding 2 and 3 gives 25.
            if (!double.IsNaN(line.Height))
            {
                border.Height = line.Height + ParentGanttControl.LinePadding.Top + ParentGanttControl.LinePadding.Bottom;
            }
            else
            {
                border.Height = line.MinHeight + ParentGanttControl.LinePadding.Top + ParentGanttControl.LinePadding.Bottom;
            }
        }

        private void GanttLines_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (e.Action == NotifyCollectionChangedAction.Reset)
            {
                // The keys are copied first because TryRemoveGanttLine changes LineBorders while
                // the loop runs.
                List<GanttLine> existingLines = LineBorders.Keys.ToList();
                foreach (GanttLine line in existingLines)
                {
                    TryRemoveGanttLine(line);
                }
            }
            else if (e.Action == NotifyCollectionChangedAction.Add)
            {
                if (e.NewItems != null)
                {
                    // Multi-item adds are appended in order without looking at NewStartingIndex; a
                    // single item goes at the end when it landed last in GanttLines, and is
                    // inserted otherwise.
                    if (e.NewItems.Count > 1)
                    {
                        foreach (GanttLine line in e.NewItems)
                        {
                            TryAddGanttLine(line);
                        }
                    }
                    else if (e.NewItems.Count > 0)
                    {
                        var line = e.NewItems[0] as GanttLine;

                        if (e.NewStartingIndex == ParentGanttControl.GanttLines.Count - 1)
                        {
                            TryAddGanttLine(line);
                        }
                        else
                        {
                            TryInserGanttLine(e.NewStartingIndex, line);
                        }
                    }
                }
            }
            else if (e.Action == NotifyCollectionChangedAction.Remove)
            {
                if (e.OldItems != null)
                {
                    foreach (GanttLine line in e.OldItems)
                    {
                        TryRemoveGanttLine(line);
                    }
                }
            }
            else if (e.Action == NotifyCollectionChangedAction.Move)
            {
                // Only single-item moves are mirrored.
                if (e.NewItems != null && e.NewItems.Count == 1)
                {
                    MoveGanttLine(e.NewItems[0] as GanttLine, e.OldStartingIndex, e.NewStartingIndex);
                }
            }
            else if (e.Action == NotifyCollectionChangedAction.Replace)
            {
                if (e.OldItems != null && e.OldItems.Count == 1 &&
                    e.NewItems != null && e.NewItems.Count == 1)
                {
                    // A replace is done as removing the old line's subtree, then inserting the new
                    // line at the old index.
                    ReplaceGanttLine((GanttLine)e.OldItems[0], (GanttLine)e.NewItems[0], e.OldStartingIndex);
                }
            }
        }

        private void TryAddGanttLine(GanttLine line)
        {
            Border newBorder = CreateResourceItem(line);
            // The Tag set here is what Show, Hide, Highlight and Dehighlight search by.
            newBorder.Tag = line;
            UpdateLineBorderHeight(line, newBorder);
            LineBorders[line] = newBorder;

            this.Children.Add(newBorder);

            // Group members are appended directly after their group, recursively, which keeps the
            // depth-first layout.
            var groupLine = line as GanttGroupLine;
            if (groupLine != null)
            {
                foreach (GanttLine l in groupLine.GanttLines)
                {
                    TryAddGanttLine(l);
                }
            }

            // The hook runs after the line's own border and all nested borders are in place.
            OnGanttLineAddedIntoVisualTree(line);
        }

        private int TryInserGanttLine(int startingIndex, GanttLine line)
        {
            int actualStartIndex = startingIndex;
            // When the panel holds exactly one border per top-level line other than the new one,
            // the top-level and child indexes coincide; otherwise nested group rows shift the
            // child index.
            if (this.Children.Count != ParentGanttControl.GanttLines.Count - 1)
            {
                actualStartIndex = GetPreviousActualLinesCount(startingIndex);
            }

            return InsertGanttLineAt(actualStartIndex, line);
        }

        private int InsertGanttLineAt(int childIndex, GanttLine line)
        {
            Border newBorder = CreateResourceItem(line);
            newBorder.Tag = line;
            UpdateLineBorderHeight(line, newBorder);
            LineBorders[line] = newBorder;

            this.Children.Insert(childIndex, newBorder);

            // The count includes every nested border, so each next sibling lands after the whole
            // subtree. A group with two plain members inserted at 4 puts the group at 4 and its
            // members at 5 and 6, and returns 3.
            int insertedCount = 1;
            var groupLine = line as GanttGroupLine;
            if (groupLine != null)
            {
                foreach (GanttLine l in groupLine.GanttLines)
                {
                    insertedCount += InsertGanttLineAt(childIndex + insertedCount, l);
                }
            }

            OnGanttLineAddedIntoVisualTree(line);

            return insertedCount;
        }

        private void MoveGanttLine(GanttLine line, int oldIndex, int newIndex)
        {
            var border = LineBorders[line];
            // Equal counts mean there are no nested rows, so the top-level newIndex is already the
            // child index.
            if (this.Children.Count == ParentGanttControl.GanttLines.Count)
            {
                this.Children.Remove(border);
                this.Children.Insert(newIndex, border);
            }
            else
            {
                var groupLine = line as GanttGroupLine;

                // Computed from GanttLines after the move, so it gives the child index where the
                // moved line's subtree must start.
                int previousActualLinesCount = GetPreviousActualLinesCount(newIndex);
                if (groupLine != null)
                {
                    // The whole subtree is removed first and then reinserted in depth-first order,
                    // so a group stays contiguous with its members.
                    List<GanttLine> includedLines = GetIncludedLines(groupLine);

                    foreach (GanttLine includedLine in includedLines)
                    {
                        this.Children.Remove(LineBorders[includedLine]);
                    }

                    for (int i = 0; i < includedLines.Count; i++)
                    {
                        this.Children.Insert(previousActualLinesCount + i, LineBorders[includedLines[i]]);
                    }
                }
                else
                {
                    this.Children.Remove(border);
                    this.Children.Insert(previousActualLinesCount, border);
                }
            }
        }

        private void ReplaceGanttLine(GanttLine oldLine, GanttLine newLine, int index)
        {
            TryRemoveGanttLine(oldLine);
            TryInserGanttLine(index, newLine);
        }

        private void TryRemoveGanttLine(GanttLine line)
        {
            // Lines without a border are ignored, which makes a repeated removal a no-op.
            if (LineBorders.ContainsKey(line))
            {
                var border = this.LineBorders[line];
                this.Children.Remove(border);
                LineBorders.Remove(line);

                // Nested members are removed recursively before the removal hook runs for the
                // outer line.
                var groupLine = line as GanttGroupLine;
                if (groupLine != null)
                {
                    foreach (GanttLine l in groupLine.GanttLines)
                    {
                        TryRemoveGanttLine(l);
                    }
                }

                OnGanttLineRemovedFromVisualTree(line);
            }
        }

        /// <summary>
        /// Converts a top-level index to a child index by counting each earlier line plus all
        /// nested members of earlier groups; lines 0 and 1 being a plain line and a group of 3 give
        /// 5 for index 2.
        /// </summary>
        private int GetPreviousActualLinesCount(int startingIndex)
        {
            int actualStartIndex = 0;
            for (int i = 0; i < startingIndex; i++)
            {
                actualStartIndex++;
                var groupLine = ParentGanttControl.GanttLines[i] as GanttGroupLine;
                if (groupLine != null)
                {
                    // One less than the subtree size, because the group itself was already counted
                    // by the increment above.
                    actualStartIndex += GetIncludedLines(groupLine).Count - 1;
                }
            }

            return actualStartIndex;
        }

        private List<GanttLine> GetIncludedLines(GanttLine line)
        {
            // The line comes first and its members follow depth-first, the same order in which
            // TryAddGanttLine and InsertGanttLineAt create the borders.
            List<GanttLine> resultList = new List<GanttLine>();
            resultList.Add(line);

            var groupLine = line as GanttGroupLine;
            if (groupLine != null)
            {
                foreach (GanttLine gl in groupLine.GanttLines)
                {
                    resultList.AddRange(GetIncludedLines(gl));
                }
            }

            return resultList;
        }

        /// <summary>
        /// Hook called once per line, nested members included, after its borders are added;
        /// subclasses such as the background can react to new lines here.
        /// </summary>
        protected virtual void OnGanttLineAddedIntoVisualTree(GanttLine line)
        {
        }

        /// <summary>
        /// Hook called after a line's border and all nested borders have been removed from the
        /// panel and from LineBorders.
        /// </summary>
        protected virtual void OnGanttLineRemovedFromVisualTree(GanttLine line)
        {
        }
    }
}
