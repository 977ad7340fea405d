/*
 * Shows the stream groups stored under MAINPATH in the case as a grid of priority, name and a
 * drawn line-style preview, lets the user reorder them, and writes the new priorities back on OK.
 * When the window loads, the groups are read into _sortedStreamGroups, ordered by priority, and
 * the grid rows are rebuilt from that list. The move commands swap the names and formats of
 * neighbouring list entries, rebuild the grid and keep the moved group selected. OK writes one
 * priority per group and notifies the view model. Cancel closes without writing anything.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.IO;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Input;
using System.Windows.Media.Animation;
using System.Windows.Shapes;
using System.Diagnostics.Tracing;
using Microsoft.Practices.Composite.Presentation.Commands;
using Microsoft.Practices.Unity;
using BelneLia.Visualisation.Controls.Support.Commands;
using BelneLia.CydaRa;
using BelneLia.LanroVex.MMControls;
using BelneLia.Engineering.GridControls;


namespace BelneLia.LanroVex.MMForms.Setup
{
    /// <summary>
    /// Interaction logic for StreamGroupPriorityDlg.xaml
    /// </summary>
    public partial class StreamGroupPriorityDlg : Window
    {
        /// <summary>
        /// Column order matches the cell indexes 0, 1 and 2 filled in RefreshStreamGroupGrid. The
        /// list is static, so every dialog instance shares it.
        /// </summary>
        private static readonly List<DataColumn> _columns = new List<DataColumn>
        {
            new DataColumn(Localization.TormedorResources.MMSetup_StreamGroups_StreamGroupPriorityDlg_Priority) { Width = 80 },
            new DataColumn(Localization.TormedorResources.MMSetup_StreamGroups_StreamGroupPriorityDlg_Name) { Width = 100 },
            new DataColumn(Localization.TormedorResources.MMSetup_StreamGroups_StreamGroupPriorityDlg_Format) { Width = 200,IsReadOnly = true},
        };

        /// <summary>
        /// Palette indexed by the first field of a group's LINESTYLE value. Indexes outside 0..15
        /// fall back to index 0.
        /// </summary>
        private static Color[] _definedColors = new Color[]
            {
                Colors.Black,
                Colors.Navy,
                Colors.Green,
                Colors.Teal,
                Colors.Brown,
                Colors.Purple,
                Colors.DarkOliveGreen,
                Colors.Gray,
                Colors.DarkGray,
                Colors.Blue,
                Colors.LightGreen,
                Colors.SkyBlue,
                Colors.Red,
                Colors.Fuchsia,
                Colors.Yellow,
                Colors.LightGray,
            };

        private IUnityContainer _unityContainer;
        private MMViewModel _MMViewModel;
        private CxsCase _case;
        /// <summary>
        /// Root of the stream groups in the case tree. Per-group values are read at
        /// MAINPATH.&lt;name&gt;.Input.PRIORITY and .LINESTYLE.
        /// </summary>
        private const string MAINPATH = @"Top.appModelV8.Setup.Stream-Groups";
        /// <summary>
        /// Working list shared by the grid refresh, the move commands and OK. Its order is the
        /// display order, and grid row i is built from entry i.
        /// </summary>
        private List<StreamGroupItem> _sortedStreamGroups;
        private ICommand _moveUpCommand;
        private ICommand _moveDownCommand;

        /// <summary>
        /// The container must resolve a CxsCase. vm may be null, in which case OK skips the
        /// notification.
        /// </summary>
        public StreamGroupPriorityDlg(IUnityContainer container, MMViewModel vm)
        {
            InitializeComponent();

            if (container == null)
                throw new ArgumentNullException("container");

            _unityContainer = container;
            _MMViewModel = vm;
            _case = _unityContainer.Resolve<CxsCase>();

            // Setting the dialog as its own DataContext lets bindings resolve MoveUpCommand and
            // MoveDownCommand on it.
            DataContext = this;

            Loaded += StreamGroupPriorityDlg_Loaded;
        }

        private void StreamGroupPriorityDlg_Loaded(object sender, RoutedEventArgs e)
        {
            InitializeStreamGroupsDataSource();

            // The data source must exist before the refresh, because new rows are built from
            // gridGroups.DataSource.Columns.
            gridGroups.DataSource = new BelneLia.Engineering.GridControls.DataTable(_columns);
            RefreshStreamGroupGrid();
        }

        private void InitializeStreamGroupsDataSource()
        {
            // One item is created per child id, with its priority and line style read from the
            // case.
            var streamGroupNames = _case.BatchGet(MAINPATH, "child_ids").ValueToStringCollection();
            var _streamGroups = new List<StreamGroupItem>();
            foreach (var gi in streamGroupNames)
            {
                var _path = MAINPATH + "." + gi + ".Input.PRIORITY";
                int? _priority = _case.BatchGet(_path, "value").ValueToInt32();

                _path = MAINPATH + "." + gi + ".Input.LINESTYLE";
                string _lineStyle = _case.BatchGet(_path, "value").ValueToString();

                _streamGroups.Add(new StreamGroupItem() { Name = gi, Priority = _priority, Format = _lineStyle });
            }
            // OrderBy on int? puts groups without a priority first and keeps their case order
            // among equal priorities. For example, priorities 3, null and 1 become null, 1, 3.
            _sortedStreamGroups = new List<StreamGroupItem>(_streamGroups.OrderBy(p => p.Priority));
        }

        private void RefreshStreamGroupGrid()
        {
            // Loads the list if it has not been read yet.
            if (_sortedStreamGroups == null)
            {
                InitializeStreamGroupsDataSource();
            }

            var dataRows = new List<DataRow>();

            foreach (var _sortedStreamGroup in _sortedStreamGroups)
            {
                var streamGroupDataRow = new DataRow(gridGroups.DataSource.Columns);
                // The tag links the row back to its list item, so the move commands can find the
                // selected row's position.
                streamGroupDataRow.Tag = _sortedStreamGroup;
                streamGroupDataRow[0] = new DataCellInteger(_sortedStreamGroup.Priority) { IsReadOnly = true };
                streamGroupDataRow[1] = new DataCellText(_sortedStreamGroup.Name) { IsReadOnly = true };
 
                #region initialize string format

                var colorIndex = 0;
                var lineThickness = 1d;
                var lineStyle = 0;
                // Format is read as "colour;thickness;style". For example, "3;2.5;1" gives a Teal
                // line of thickness 2.5 with dashes {3,1}. Fewer than three fields keeps the
                // defaults: Black, thickness 1, solid.
                if (!string.IsNullOrEmpty(_sortedStreamGroup.Format))
                {
                    var formatItems = _sortedStreamGroup.Format.Split(';');
                    if (formatItems.Length >= 3)
                    {
                        var cIdx = formatItems[0].ValueToInt32();
                        if (cIdx != null)
                            colorIndex = cIdx.Value;
                        // An out-of-range index such as 20 or -1 is reset to 0, so _definedColors
                        // is never indexed out of bounds.
                        if (colorIndex < 0 || colorIndex > _definedColors.Length - 1)
                            colorIndex = 0;

                        var lineThick = formatItems[1].ValueToDouble();
                        if (lineThick != null)
                            lineThickness = lineThick.Value;

                        var lStyle = formatItems[2].ValueToInt32();
                        if (lStyle != null)
                            lineStyle = lStyle.Value;
                    }
                }

                var _dataTemplate = new DataTemplate();
                var line = new FrameworkElementFactory(typeof(System.Windows.Shapes.Line));
                line.SetValue(System.Windows.Shapes.Line.X1Property, 5d);
                line.SetValue(System.Windows.Shapes.Line.X2Property, 95d);
                line.SetValue(System.Windows.Shapes.Line.Y1Property, 0d);
                line.SetValue(System.Windows.Shapes.Line.Y2Property, 0d);
                // Stretch.Fill scales the 5–95 line across the cell width, less the 5-unit margin
                // set below.
                line.SetValue(System.Windows.Shapes.Shape.StretchProperty, Stretch.Fill);

                line.SetValue(System.Windows.Shapes.Shape.StrokeProperty, new SolidColorBrush(_definedColors[colorIndex]));
                line.SetValue(System.Windows.Shapes.Shape.StrokeDashArrayProperty, LineStyleToStrokeDashArray(lineStyle));
                line.SetValue(System.Windows.Shapes.Shape.StrokeThicknessProperty, lineThickness);
                line.SetValue(System.Windows.FrameworkElement.HorizontalAlignmentProperty, HorizontalAlignment.Stretch);
                line.SetValue(System.Windows.FrameworkElement.VerticalAlignmentProperty, VerticalAlignment.Center);
                line.SetValue(System.Windows.FrameworkElement.MarginProperty, new Thickness(5));
                _dataTemplate.VisualTree = line;
                // The third cell carries no text and shows only this line template.
                streamGroupDataRow[2] = new DataCellText() { Template = _dataTemplate };

                #endregion

                dataRows.Add(streamGroupDataRow);
            }

            // Replaces all grid rows with the rebuilt set.
            gridGroups.DataSource.UpdateRows(dataRows);
        }

        /// <summary>
        /// Dash and gap lengths are multiples of the stroke thickness. Null draws a solid line, for
        /// style 0 and any unknown value.
        /// </summary>
        private DoubleCollection LineStyleToStrokeDashArray(int lineStyle)
        {
            switch (lineStyle)
            {
                case 0:
                    return null;
                case 1:
                    return new DoubleCollection() { 3, 1 };
                case 2:
                    return new DoubleCollection() { 1, 1 };
                case 3:
                    return new DoubleCollection() { 4, 1, 1, 1 };
                case 4:
                    return new DoubleCollection() { 4, 1, 1, 1, 1, 1 };
            }
            return null;
        }

        private void btnOK_Click(object sender, RoutedEventArgs e)
        {
            foreach (var sg in _sortedStreamGroups)
            {
                string path = MAINPATH + "." + sg.Name + @".Input.PRIORITY";
                // Moves swap only names and formats, so each position keeps its original priority.
                // Writing that priority under the item's current name therefore saves the new
                // order. A missing priority is written as -1.
                _case.BatchSet(path, "value", sg.Priority.HasValue ? sg.Priority.Value : -1);
            }

            if (_MMViewModel != null)
            {
                _MMViewModel.NotifyStreamGroupsPriorityReorderChanged();
            }

            // True tells the caller that priorities were written; Cancel returns false with
            // nothing written.
            DialogResult = true;
            Close();

        }

        private void btnCancel_Click(object sender, RoutedEventArgs e)
        {
            DialogResult = false;
            Close();
        }

        private void gridGroups_SelectionChanged(object sender, RoutedEventArgs e)
        {
        }

        public ICommand MoveUpCommand
        {
            get
            {
                // Created on first access, and the same instance is returned afterwards.
                if (_moveUpCommand == null)
                {
                    _moveUpCommand = new RelayActionCommand<object>(MoveUpCommandExecuted, MoveUpCommandCanExecute); 
                }
                return _moveUpCommand;
            }
        }

        private bool MoveUpCommandCanExecute(object arg)
        {
            // Only the first selected row counts. IndexOf returns -1 for an item not in the list,
            // so idx > 0 excludes both that case and the top entry.
            if (gridGroups.SelectedRows.Any())
            {
                var sgi = gridGroups.SelectedRows.First().Tag as StreamGroupItem;
                var idx = _sortedStreamGroups.IndexOf(sgi);
                if (idx > 0)
                {
                    return true;
                }
            }
            return false;
        }

        private void MoveUpCommandExecuted(object obj)
        {
            var sgi = gridGroups.SelectedRows.First().Tag as StreamGroupItem;
            var idx = _sortedStreamGroups.IndexOf(sgi);

            // For example, with [A(1), B(2), C(3)] and B selected, swapping names and formats
            // gives [B(1), A(2), C(3)].
            var item = _sortedStreamGroups[idx - 1];
            var temp = item.Name;
            var temp2 = item.Format;
            item.Name = sgi.Name;
            item.Format = sgi.Format;

            sgi.Name = temp;
            sgi.Format = temp2;

            RefreshStreamGroupGrid();

            // Rows are rebuilt in list order, so row idx - 1 now shows the moved group.
            // Reselecting it lets the user press the command again to keep moving the same group.
            var newSelectedRow = gridGroups.DataSource.Rows.ElementAt(idx - 1);
            gridGroups.DeselectAll();
            gridGroups.SelectRow(newSelectedRow);
            gridGroups.CurrentCell = new DataCellInfo(newSelectedRow, gridGroups.DataSource.Columns.First());
        }

        public ICommand MoveDownCommand
        {
            get
            {
                if (_moveDownCommand == null)
                {
                    _moveDownCommand = new RelayActionCommand<object>(MoveDownCommandExecuted, MoveDownCommandCanExecute); 
                }
                return _moveDownCommand;
            }
        }

        private bool MoveDownCommandCanExecute(object arg)
        {
            if (gridGroups.SelectedRows.Any())
            {
                var sgi = gridGroups.SelectedRows.First().Tag as StreamGroupItem;
                var idx = _sortedStreamGroups.IndexOf(sgi);
                // Excludes an item not found (-1) and the last entry, which has no neighbour
                // below.
                if (0 <= idx && idx < _sortedStreamGroups.Count - 1)
                {
                    return true;
                }
            }
            return false;
        }

        private void MoveDownCommandExecuted(object obj)
        {
            var sgi = gridGroups.SelectedRows.First().Tag as StreamGroupItem;
            var idx = _sortedStreamGroups.IndexOf(sgi);

            // Mirror of the move up: the entry below receives the selected group's name and
            // format, and the priorities stay in place.
            var item = _sortedStreamGroups[idx + 1];
            var temp = item.Name;
            var temp2 = item.Format;
            item.Name = sgi.Name;
            item.Format = sgi.Format;

            sgi.Name = temp;
            sgi.Format = temp2;

            RefreshStreamGroupGrid();

            var newSelectedRow = gridGroups.DataSource.Rows.ElementAt(idx + 1);
            gridGroups.DeselectAll();
            gridGroups.SelectRow(newSelectedRow);
            gridGroups.CurrentCell = new DataCellInfo(newSelectedRow, gridGroups.DataSource.Columns.First());
        }
    }

    /// <summary>
    /// Mutable entry whose Name and Format move between list positions, while Priority stays with
    /// the position.
    /// </summary>
    class StreamGroupItem
    {
        public string Name { get; set; }

        public int? Priority { get; set; }

        public string Format { get; set; }
    }
}
