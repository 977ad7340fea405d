/*
 * A cells panel used both for data rows and for the column header row, told apart by
 * IsUsedByColumnHeader, which only the header template sets. In header use it finds and caches its
 * DataGridColumnHeadersPresenter and pushes its own actual height onto that presenter after a size
 * change. During measure it keeps a taller height measured within the last 100 ms, so the header
 * does not shrink between quick successive passes. If arranging fails, it falls back to the size
 * it was offered.
 */
#region using directives

using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Threading;

using BelneLia.Engineering.GridControls.Internal;

#endregion

namespace BelneLia.Engineering.GridControls
{
    /// <summary>
    /// Represents a GridControl version of <see cref="DataGridCellsPanel"/>.
    /// </summary>
    public class GridControlDataGridCellsPanel : DataGridCellsPanel
    {
        /// <summary>
        /// An identifier of the <see cref="IsUsedByColumnHeader" /> dependency property.
        /// </summary>
        public static readonly DependencyProperty IsUsedByColumnHeaderProperty =
            DependencyProperty.Register(
                nameof(IsUsedByColumnHeader),
                typeof(bool),
                typeof(GridControlDataGridCellsPanel));

        /// <summary>
        /// Both templates are built once per type and shared by every presenter that uses them.
        /// </summary>
        private static readonly ItemsPanelTemplate rowItemsPanelTemplate =
            new ItemsPanelTemplate(new FrameworkElementFactory(typeof(GridControlDataGridCellsPanel)));

        private static readonly ItemsPanelTemplate headerItemsPanelTemplate = CreateHeaderItemsPanelTemplate();

        private DataGridColumnHeadersPresenter _parentHeaderPresenter;

        /// <summary>
        /// Gets the row items panel template.
        /// </summary>
        public static ItemsPanelTemplate RowItemsPanelTemplate
        {
            get
            {
                return rowItemsPanelTemplate;
            }
        }

        /// <summary>
        /// Gets the header items panel template.
        /// </summary>
        public static ItemsPanelTemplate HeaderItemsPanelTemplate
        {
            get
            {
                return headerItemsPanelTemplate;
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether the GridControl cell panel is used by column headers presenter.
        /// </summary>
        public bool IsUsedByColumnHeader
        {
            get
            {
                return (bool)GetValue(IsUsedByColumnHeaderProperty);
            }

            set
            {
                SetValue(IsUsedByColumnHeaderProperty, value);
            }
        }

        private DataGridColumnHeadersPresenter ParentHeaderPresenter
        {
            get
            {
                if (_parentHeaderPresenter == null)
                {
                    if (IsUsedByColumnHeader)
                    {
                        // Only header panels do this lookup. If no ancestor is found, the field
                        // stays null and the search repeats on the next access.
                        _parentHeaderPresenter = this.GetAncestor<DataGridColumnHeadersPresenter>();
                    }
                }

                return _parentHeaderPresenter;
            }
        }

        private static ItemsPanelTemplate CreateHeaderItemsPanelTemplate()
        {
            var factory = new FrameworkElementFactory(typeof(GridControlDataGridCellsPanel));
            factory.SetValue(IsUsedByColumnHeaderProperty, true);
            return new ItemsPanelTemplate(factory);
        }

        /// <inheritdoc />
        protected override void OnRenderSizeChanged(SizeChangedInfo sizeInfo)
        {
            if (IsUsedByColumnHeader)
            {
                EnsureColumnHeaderHeightUpdated();
            }

            base.OnRenderSizeChanged(sizeInfo);
        }

        private void EnsureColumnHeaderHeightUpdated()
        {
            if (ParentHeaderPresenter != null
                && ParentHeaderPresenter.ActualHeight != this.ActualHeight)
            {
                // The height is checked again when the Loaded-priority callback runs, since layout
                // may have settled by then. The presenter is set to this height and laid out at
                // once, then its local Height is cleared so it goes back to sizing itself.
                this.Dispatcher.BeginInvokeOnce(
                    () =>
                        {
                            if (ParentHeaderPresenter.ActualHeight != this.ActualHeight)
                            {
                                ParentHeaderPresenter.Height = this.ActualHeight;
                                ParentHeaderPresenter.UpdateLayout();
                                ParentHeaderPresenter.ClearValue(HeightProperty);
                            }
                        },
                    DispatcherPriority.Loaded);
            }
        }

        private MeasuredHeightRecord _lastMesuredHeight = null;

        /// <inheritdoc />
        protected override Size MeasureOverride(Size constraint)
        {
            Size s = base.MeasureOverride(constraint);

            if (IsUsedByColumnHeader)
            {
                // Example: a pass at time t yields 30. A later pass at t+50 ms whose base gives 24
                // reports 30, while one at t+150 ms reports 24.
                if (_lastMesuredHeight != null
                    && (_lastMesuredHeight.IsTimeValid)
                    && _lastMesuredHeight.Height > s.Height)
                {
                    s = new Size(s.Width, _lastMesuredHeight.Height);
                }
            }

            if (IsUsedByColumnHeader)
            {
                // The record is replaced after each header measure with the possibly raised height
                // and a fresh time. Passes less than 100 ms apart therefore keep the taller height
                // alive.
                _lastMesuredHeight = new MeasuredHeightRecord(s.Height);
            }

            return s;
        }

        /// <inheritdoc />
        protected override Size ArrangeOverride(Size arrangeSize)
        {
            try
            {
                return base.ArrangeOverride(arrangeSize);
            }
            catch (Exception)
            {
                // If the base arrangement throws, the panel reports the full size it was offered.
                return arrangeSize;
            }
        }

        private class MeasuredHeightRecord
        {
            public double Height { get; }
            public DateTime MeasuredTime { get; }
            /// <summary>
            /// Age is measured against DateTime.Now each time this is read, and an age of exactly
            /// 100 ms still counts as valid.
            /// </summary>
            public bool IsTimeValid => (DateTime.Now - MeasuredTime).TotalMilliseconds <= 100;

            public MeasuredHeightRecord(double height)
            {
                Height = height;
                MeasuredTime = DateTime.Now;
            }
        }
    }
}
