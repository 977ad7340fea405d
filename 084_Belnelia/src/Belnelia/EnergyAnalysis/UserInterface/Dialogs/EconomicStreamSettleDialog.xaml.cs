/*
 * Shows a grid that pairs every cold stream with every hot stream through a combo box of model
 * names, and writes each choice back into the shared ProcessStreamCollection. ConstructGrid builds
 * one row per cold stream and one column per hot stream. SetControlStateInXamGrid then preselects
 * each combo from MatchesIndexer once the cell presenters exist. A selection change sends the pair
 * key to the collection's MatcheChange delegate and stores the model index in MatchesIndexer. It
 * also records each combo's text on its first change so ResetCommand can restore it. Setting
 * DataSource or IsEconomicStream through its dependency property repeats these steps.
 */
#pragma warning disable CA1416
using Belnelia.EnergyAnalysis.ClassLibrary;
using Microsoft.Practices.Composite.Presentation.Commands;
using Microsoft.Practices.Unity;
using System;
using System.Windows;
using System.Windows.Controls;
using Infragistics.Windows.DataPresenter;
using System.Linq;
using System.Windows.Data;
using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace Belnelia.EnergyAnalysis.UserInterface.Dialogs
{
    /// <summary>
    /// Interaction logic for EconomicStreamSettleDialog.xaml
    /// </summary>
    public partial class EconomicStreamSettleDialog : System.Windows.Controls.UserControl
    {
        /// <summary>
        /// The data source properties, which stores all streams, cfgs data.
        /// </summary>
        private ProcessStreamCollection m_streams = null;

        /// <summary>
        /// Determine if the input streams are economic-data-related steams or streams from History.
        /// Economic-data-related steams display products[or others]
        /// History streams display Named Case
        /// </summary>
        private bool m_IsEconomicStream = false;        

        /// <summary>
        /// Defines a delegate that is used to record the selection and match
        /// between the cold stream and hot stream. 
        /// </summary>
        private Action<string, double> m_changeMatch = null;

        /// <summary>
        /// As a temporary solution to identify the cfg changed items in XamDataGrid.
        /// </summary>
        private Dictionary<string, object> m_changedItems = new Dictionary<string, object>();

        /// <summary>
        /// Monitor the reset command.
        /// </summary>
        private DelegateCommand<object> m_resetCommand = null;

        /// <summary>
        /// Calculate the required number of charaters
        /// </summary>
        private int SINGLE_LETTER_WIDTH = 8;

        /// <summary>
        /// Builds the grid at once from streams, so streams must not be null. isEconomicStream is
        /// stored only in the field; the IsEconomicStream dependency property keeps its default of
        /// false until set.
        /// </summary>
        public EconomicStreamSettleDialog(ProcessStreamCollection streams, bool isEconomicStream = true )
        {
            InitializeComponent();            

            m_streams = streams;
            m_IsEconomicStream = isEconomicStream;
            // Combos are not preselected here; that happens when StreamGrid_Loaded runs
            // SetControlStateInXamGrid.
            ConstructGrid();

            this.m_changeMatch = streams.MatcheChange;
        }

        /// <summary>
        /// Leaves m_streams null and builds no grid; the grid is built once a DataSource whose
        /// IsInitializeed is true is assigned.
        /// </summary>
        public EconomicStreamSettleDialog()
        {
            InitializeComponent();
        }

        public ProcessStreamCollection DataSource
        {
            get { return this.GetValue(DataSourceProperty) as ProcessStreamCollection; }
            set
            {
                // Only assignments through this wrapper are filtered. A binding or a SetValue call
                // writes the property directly, so a null can still reach OnDataSourceChanged,
                // which then clears m_streams without rebuilding the grid.
                if (value == null)
                {
                    return; //Do nothing to prevent the string.dat file from being cleared out in UI
                }
                this.SetValue(DataSourceProperty, value);
            }
        }
        
        private static void OnDataSourceChanged(DependencyObject sender, DependencyPropertyChangedEventArgs e)
        {
            // This is a reference comparison: assigning the same collection again does nothing, so
            // changes made inside it do not rebuild the grid.
            if(e.NewValue == e.OldValue)
            {
                return;
            }

            EconomicStreamSettleDialog _obj = (sender as EconomicStreamSettleDialog);
            if(_obj is null)
            {
                return;
            }
            _obj.m_streams = e.NewValue as ProcessStreamCollection;

            // m_streams is replaced even when the new source is not initialized. In that case the
            // old grid and the old m_changeMatch stay in place until an initialized source
            // arrives.
            if(_obj.m_streams is null || !_obj.m_streams.IsInitializeed)
            {
                return;
            }            
            // Each call replaces the field layouts of StreamGrid, so only the current source's
            // columns are shown.
            _obj.ConstructGrid();
            // Rewired after the rebuild so that later selections report to the new collection.
            _obj.m_changeMatch = _obj.m_streams.MatcheChange;
            _obj.SetControlStateInXamGrid();
        }


        private static void OnIsEconomicChanged(DependencyObject sender, DependencyPropertyChangedEventArgs e)
        {
            if (e.NewValue == e.OldValue)
            {
                return;
            }

            EconomicStreamSettleDialog _obj = (sender as EconomicStreamSettleDialog);
            if (_obj is null)
            {
                return;
            }

            // Only preselection is rerun; the grid layout is not rebuilt.
            _obj.m_IsEconomicStream = (bool)e.NewValue;            
            _obj.SetControlStateInXamGrid();
        }

        public bool IsEconomicStream
        {
            get { return (bool)this.GetValue(IsEconomicStreamProperty); }
            set { this.SetValue(IsEconomicStreamProperty, value); }
        }


        /// <summary>
        /// Requires m_streams to be non-null. Column 0 shows the cold stream name, and column i+1
        /// belongs to the i-th hot stream. Widths are SINGLE_LETTER_WIDTH pixels per character. For
        /// example, a hot stream named "H101" gets 8 × 4 = 32, and cold names "C1" and "C12" make
        /// the first column 8 × 3 = 24 wide.
        /// </summary>
        private void ConstructGrid()
        {
            FieldLayout layoutInit2 = new FieldLayout();

            //Add first column explictly
            UnboundField coldStreamField = new UnboundField();
            coldStreamField.Label = "";
            coldStreamField.Column = 0;
            coldStreamField.Binding = new Binding() { Path = new System.Windows.PropertyPath("ColdStream") };
            coldStreamField.Settings.LabelClickAction = LabelClickAction.Nothing;
            Style fistFieldStyle = this.TryFindResource("ColdStreamStyle") as Style;
            coldStreamField.Settings.CellValuePresenterStyle = fistFieldStyle ?? new Style();
            layoutInit2.Fields.Add(coldStreamField);

            Style comboxStyle = this.TryFindResource("configEditorStyle") as Style;
            for (int i = 0; i < m_streams.HotStreams.Count(); ++i )
            {
                string hotStreamLable = m_streams.HotStreams.ElementAt(i);
                UnboundField field = new UnboundField();                
                field.Label = hotStreamLable;
                field.Column = i + 1;
                field.Width = new FieldLength(SINGLE_LETTER_WIDTH * hotStreamLable.Length);
                field.Settings.LabelClickAction = LabelClickAction.Nothing;
                field.Settings.LabelTextWrapping = TextWrapping.NoWrap;

                if (comboxStyle is not null)
                {
                    field.Settings.CellValuePresenterStyle = comboxStyle;
                }
                layoutInit2.Fields.Add(field);
            }

            StreamGrid.FieldLayouts.Clear();
            StreamGrid.FieldLayouts.Add(layoutInit2);


            int maxWidth = 0;
            Collection<ProcessStreamView> viewData = new Collection<ProcessStreamView>();
            foreach (string s in m_streams.ColdStreams)
            {
                if (maxWidth < (s.Length * SINGLE_LETTER_WIDTH))
                    maxWidth = s.Length * SINGLE_LETTER_WIDTH;

                // Each row gets its own copy of ModelNmaes in the same order. As a result, a
                // combo's SelectedIndex matches the position findStreamIndex returns for the same
                // model name.
                Collection<string> tmpCfgs = new Collection<string>();
                foreach (string cfg in m_streams.ModelNmaes)
                {
                    tmpCfgs.Add(cfg);
                }
                viewData.Add(new ProcessStreamView() { ColdStream = s, ConfigurationItems = tmpCfgs });
            }

            // Set after the loop because it needs the longest cold name. With no cold streams the
            // width is 0 and the grid has no rows.
            coldStreamField.Width = new FieldLength(maxWidth);

            // Keeps the cold stream names in view while the hot-stream columns scroll sideways.
            coldStreamField.FixedLocation = FixedFieldLocation.FixedToNearEdge;

            StreamGrid.DataSource = viewData;
        }

        /// <summary>
        /// Expects Tag to be int[] { hotIndex, coldIndex }, which only SetControlStateInXamGrid
        /// assigns; combos without that Tag are ignored. The pair key is "cold.hot", so cold index
        /// 2 and hot index 0 give "2.0".
        /// </summary>
        private void ComboBox_SelectionChanged(object sender, System.Windows.Controls.SelectionChangedEventArgs e)
        {
            ComboBox _combo = (sender as ComboBox);
            if (_combo is null)
            {
                return;
            }

            int[] _tags = _combo.Tag as int[];
            if(_tags is null)
            {
                return;
            }

            // Only the first change per pair is recorded. Reset therefore returns a combo to the
            // Text read on its first recorded change, not to the value before its latest change.
            if(!this.m_changedItems.ContainsKey($"{_tags[1]}.{_tags[0]}"))
            {
                this.m_changedItems.Add($"{_tags[1]}.{_tags[0]}", new object[] { sender, _combo.Text });
            }

            if (_combo.SelectedItem is null || m_streams is null)
            {
                return;
            }

            // A name missing from ModelNmaes yields -1, which is still reported and stored.
            double _idx = findStreamIndex(_combo.SelectedItem.ToString(), m_streams.ModelNmaes);

            this.m_changeMatch($"{_tags[1]}.{_tags[0]}", _idx);
            // Indexer order is [hot, cold], the same order in which SetControlStateInXamGrid reads
            // it.
            this.m_streams.MatchesIndexer[_tags[0], _tags[1]] = _idx;
        }


        /// <summary>
        /// Find the index of the selected steam or configuration
        /// Default value -1 denotes the failure in finding the steam or configuration
        /// </summary>
        private Func<string, IEnumerable<string>, int> findStreamIndex = (steam, vector) => 
        {
            // Returns the zero-based position of the first entry that string.Compare, which is
            // culture- and case-sensitive, finds equal. For {"A","B","C"} and "B", the counter
            // reaches 1 and returns it; an absent name returns -1. Duplicate names always resolve
            // to their first occurrence.
            int index = -1;
            foreach (string s in vector)
            {
                ++index;
                if (string.Compare(s, steam) == 0)
                {
                    return index;
                }
            }
            return -1;
        };

        /// <summary>
        /// Set the Combobox controld default value according to the match degree(from soving results).
        /// </summary>
        private void SetControlStateInXamGrid()
        {
            foreach (Record record in StreamGrid.Records)
            {                
                DataRecord dr = record as DataRecord;
                if ( dr is not null && dr.RecordType == RecordType.DataRecord)
                {
                    ProcessStreamView item = dr.DataItem as ProcessStreamView;
                    
                    if(item is not null)
                    {
                        foreach(Cell cl in dr.Cells)
                        {
                            if (cl.Field.Label is not null)
                            {
                                CellValuePresenter p = CellValuePresenter.FromCell(cl);
                                if (p is null)
                                {
                                    // A cell without a generated presenter ends the scan of this
                                    // row's remaining cells only; other rows are still visited,
                                    // and StreamGrid_Loaded reruns the scan.
                                    break;
                                }
                                ComboBox _control = p.Template.FindName("Part_Control", p) as ComboBox;

                                if (_control is not null)
                                {
                                    if(m_streams is null || m_streams.HotStreams is null)
                                    {
                                        break;
                                    }

                                    if (m_streams.ColdStreams is null)
                                    {
                                        break;
                                    }

                                    var coldStreamIndex = this.findStreamIndex(item.ColdStream, m_streams.ColdStreams);
                                    var hotStreamIndex = this.findStreamIndex(cl.Field.Label.ToString(), m_streams.HotStreams);

                                    // The cold-stream column's empty label matches no hot stream,
                                    // so only hot-stream cells reach this point. A stored index
                                    // below zero leaves the combo untouched and without a Tag.
                                    if (hotStreamIndex >= 0)
                                    {
                                        int colIndex = (int)m_streams.MatchesIndexer[hotStreamIndex, coldStreamIndex];
                                        if(colIndex >= 0)
                                        {
                                            _control.SelectedIndex = colIndex;
                                            // Tag is assigned after SelectedIndex. On the first
                                            // pass, the SelectionChanged raised by that assignment
                                            // therefore finds no Tag in ComboBox_SelectionChanged,
                                            // and the preselected value is neither recorded nor
                                            // reported.
                                            _control.Tag = new int[] { hotStreamIndex, coldStreamIndex };
                                        }                                                                                
                                    }
                                }
                            }
                        }
                    }
                }
            }

            // The page collapses when there are no cold-stream rows to show.
            DialogPage.Visibility = (StreamGrid.Records.Count > 0) ? System.Windows.Visibility.Visible : System.Windows.Visibility.Collapsed;
        }

        /// <summary>
        /// Runs preselection again after the grid loads, when its cell presenters have been
        /// generated.
        /// </summary>
        private void StreamGrid_Loaded(object sender, RoutedEventArgs e)
        {
            SetControlStateInXamGrid();
        }


        public double GridHeight
        {
            get { return (double)this.GetValue(GridHeightProperty); }
            set { this.SetValue(GridHeightProperty, value); }
        }



        public double GridWidth
        {
            get { return (double)this.GetValue(GridWidthProperty); }
            set { this.SetValue(GridWidthProperty, value); }
        }

        // Using a DependencyProperty as the backing store for DataSource.  This enables animation, styling, binding, etc...
        private static System.Windows.DependencyProperty DataSourceProperty = System.Windows.DependencyProperty.Register("DataSource", typeof(ProcessStreamCollection), typeof(EconomicStreamSettleDialog),
            new PropertyMetadata(default(ProcessStreamCollection), OnDataSourceChanged));

        // Using a DependencyProperty as the backing store for IsEconomicStream.  This enables animation, styling, binding, etc...
        private static DependencyProperty IsEconomicStreamProperty = System.Windows.DependencyProperty.Register("IsEconomicStream", typeof(bool), typeof(EconomicStreamSettleDialog),
            new PropertyMetadata(false, OnIsEconomicChanged));

        private static DependencyProperty GridHeightProperty = System.Windows.DependencyProperty.Register("GridHeight", typeof(double), typeof(EconomicStreamSettleDialog),
            new PropertyMetadata((double)132));

        private static DependencyProperty GridWidthProperty = System.Windows.DependencyProperty.Register("GridWidth", typeof(double), typeof(EconomicStreamSettleDialog),
            new PropertyMetadata((double)800));

        public DelegateCommand<object> ResetCommand
        {
            get
            {
                if (m_resetCommand is null)
                {
                    // Created once and reused. Each recorded combo gets back its stored text. The
                    // SelectionChanged this raises can report the restored choice to the
                    // collection, and because that key is already present, nothing is added to the
                    // dictionary during the loop. Clearing the dictionary afterwards makes each
                    // combo's next change its new reset point.
                    m_resetCommand = new DelegateCommand<object>((e) =>
                    {
                        if (this.m_changedItems.Keys is null || this.m_streams.ModelNmaes is null)
                        {
                            return;
                        }

                        foreach (string key in this.m_changedItems.Keys)
                        {
                            var obj = this.m_changedItems[key] as object[];
                            if(obj is not null && obj.Length >= 2)
                            {                                
                                if(obj[0] is ComboBox _control)
                                {
                                    _control.SelectedItem = obj[1];
                                }
                            }
                        }                        
                        this.m_changedItems.Clear();
                    });
                }
                return m_resetCommand;
            }
        }

        public string ButtonResetLabel
        {
            get { return UIResources.ResetLabel; }
        }
    }
}
#pragma warning restore CA1416
