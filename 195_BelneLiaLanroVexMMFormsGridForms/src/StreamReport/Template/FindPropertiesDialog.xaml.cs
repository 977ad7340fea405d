/*
 * A WPF dialog for picking stream properties: it queries ResultContext.SearchProperties with a
 * search text and two filter flags and shows the matches as tickable rows. Ticking a row adds a
 * matching entry to a second list of selected properties, and unticking removes it. That list
 * survives each new search and can be reordered or pruned with an X button. Changing any of the
 * three filter properties reruns the search at once. OK closes the dialog with a true result,
 * after which SelectedProperties yields the chosen data in list order.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Data;
using System.Windows.Input;
using BelneLia.LanroVex.Localization;
using BelneLia.LanroVex.MMControls;
using BelneLia.LanroVex.MMForms.GridForms.Controls;
using BelneLia.LanroVex.UnmanagedWrapper;
using BelneLia.Engineering.GridControls;
using BelneLia.Engineering.GridControls.Bindings;
using BelneLia.Visualisation.Controls.Support.Commands;

namespace BelneLia.LanroVex.MMForms.GridForms.StreamReport.Template
{
	public partial class FindPropertiesDialog
	{
		#region Members and Constructors
		/// <summary>
		/// Every change runs DoSearch through the callback, so the results track each edit of the
		/// text.
		/// </summary>
		public static readonly DependencyProperty SearchTextProperty =
			DependencyProperty.Register("SearchText", typeof(string), typeof(FindPropertiesDialog),
				new FrameworkPropertyMetadata(OnSearchTextPropertyChanged));

		public static readonly DependencyProperty PureComponentPropertiesOnlyProperty =
			DependencyProperty.Register("PureComponentPropertiesOnly", typeof(bool), typeof(FindPropertiesDialog),
				new FrameworkPropertyMetadata(OnPureComponentPropertiesOnlyChanged));

		public static readonly DependencyProperty ExcludePetroleumCorrelationsProperty =
			DependencyProperty.Register("ExcludePetroleumCorrelations", typeof(bool), typeof(FindPropertiesDialog),
				new FrameworkPropertyMetadata(OnExcludePetroleumCorrelationsPropertyChanged));

		/// <summary>
		/// Search rows are rebuilt on every search; selected rows persist between searches and keep
		/// the order the user gives them.
		/// </summary>
		private readonly ObservableCollection<CheckablePropertyItem> _searchItems = new ObservableCollection<CheckablePropertyItem>();
		private readonly ObservableCollection<CommandPropertyItem> _selectedItems = new ObservableCollection<CommandPropertyItem>();

		public string SearchText
		{
			get { return (string)GetValue(SearchTextProperty); }
			set { SetValue(SearchTextProperty, value); }
		}

		public bool PureComponentPropertiesOnly
		{
			get { return (bool)GetValue(PureComponentPropertiesOnlyProperty); }
			set { SetValue(PureComponentPropertiesOnlyProperty, value); }
		}

		public bool ExcludePetroleumCorrelations
		{
			get { return (bool)GetValue(ExcludePetroleumCorrelationsProperty); }
			set { SetValue(ExcludePetroleumCorrelationsProperty, value); }
		}

		public IEnumerable<StreamPropertyData> SelectedProperties
		{
			// Lazily projected, so it reflects the selected list in its order at the time of
			// enumeration.
			get { return _selectedItems.Select(x => x.PropertyData); }
		}

		public FindPropertiesDialog()
		{
			// Has to exist before InitializeSelectedGridControl, which puts it on the Command
			// column; as a readonly field it can only be set here.
			_removeButtonTemplate = GenerateRemoveButtonTemplate();

			InitializeComponent();

			InitializeSearchGridControl();
			InitializeSelectedGridControl();

			// Fills the result grid from the default filter values before the user types anything.
			DoSearch();
		}

		private void InitializeSearchGridControl()
		{
			var columns = new[]
			{
				new BindingDataColumn(new Binding("IsChecked") { Mode = BindingMode.TwoWay }){ Width = 30d },
				new BindingDataColumn("PropertyName") { Width = 350d, IsReadOnly = true, Header = GridFormsResources.StreamSummaryTemplate_FindProperties_Column_PropertyName },
				new BindingDataColumn("Alias") { Width = 130d, IsReadOnly = true, Header = GridFormsResources.StreamSummaryTemplate_FindProperties_Column_Alias }
			};
			gcSearch.DataSource = new BindingDataTable(columns) { ItemsSource = _searchItems };
		}

		private void InitializeSelectedGridControl()
		{
			var columns = new[]
			{
				new BindingDataColumn("PropertyName") { Width = 310d, IsReadOnly = true, Header = GridFormsResources.StreamSummaryTemplate_FindProperties_Column_PropertyName },
				new BindingDataColumn("Alias") { Width = 110d, IsReadOnly = true, Header = GridFormsResources.StreamSummaryTemplate_FindProperties_Column_Alias },
				new BindingDataColumn("Command") { Width = 40d, IsReadOnly = true, Template = _removeButtonTemplate, AllowCellDrag = false }
			};
			gcSelected.DataSource = new BindingDataTable(columns) { ItemsSource = _selectedItems };
		}

		protected override void OnActivated(EventArgs e)
		{
			textBoxSearch.Focus();
			base.OnActivated(e);
		}
		#endregion

		#region Methods
		private void DoSearch()
		{
			// Uses the current values of all three dependency properties as the filters.
			IEnumerable<StreamPropertyData> result = ResultContext.SearchProperties(SearchText, PureComponentPropertiesOnly, ExcludePetroleumCorrelations);
			// A null result leaves the previous rows in place, while an empty result clears the
			// grid.
			if (result != null)
			{
				_searchItems.Clear();
				foreach (StreamPropertyData pd in result)
				{
					var cpi = new CheckablePropertyItem(this, pd);
					// Restores ticks for properties already selected; the true assignment calls
					// back into OnPropertyItemCheckedChanged, which finds the existing entry and
					// adds nothing, and false on a new row changes nothing.
					cpi.IsChecked = _selectedItems.Any(x => x.SameWith(cpi));
					_searchItems.Add(cpi);
				}
			}
		}

		private void OnPropertyItemCheckedChanged(StreamPropertyData pd, bool isChecked)
		{
			// Matches by names rather than by reference, so an entry chosen in an earlier search
			// still matches an equal property from this one.
			CommandPropertyItem existingPi = _selectedItems.FirstOrDefault(x => IsTheSame(x.PropertyData, pd));
			if (isChecked)
			{
				// The null check prevents a second entry for the same property.
				if (existingPi == null)
				{
					_selectedItems.Add(new CommandPropertyItem(pd, RemoveCommand));
				}
			}
			else
			{
				if (existingPi != null)
				{
					_selectedItems.Remove(existingPi);
				}
			}
		}

		private DataTemplate GenerateRemoveButtonTemplate()
		{
			var fef = new FrameworkElementFactory(typeof(Button));
			fef.SetValue(FrameworkElement.MinWidthProperty, 30d);
			fef.SetValue(ContentProperty, @"X");
			fef.SetValue(ButtonBase.CommandProperty, RemoveCommand);
			// CommandParameter takes the DataItem of the enclosing grid cell's DataContext, which
			// is the row's CommandPropertyItem passed to RemoveCommand_Executed.
			fef.SetBinding(ButtonBase.CommandParameterProperty,
			   new Binding()
			   {
				   RelativeSource = new RelativeSource(RelativeSourceMode.FindAncestor, typeof(GridControlCell), 1),
				   Path = new PropertyPath("DataContext.DataItem"),
				   Mode = BindingMode.OneWay
			   });
			return new DataTemplate { VisualTree = fef };
		}

		/// <summary>
		/// Determines whether the specified StreamPropertyData instances are considered to be the same or not
		/// </summary>
		/// <returns>Boolean value indicating whether the two StreamPropertyData instances are the same or not</returns>
		/// <param name="first">The first StreamPropertyData instance to verify</param>
		/// <param name="second">The second StreamPropertyData instance to verify</param>
		private static bool IsTheSame(StreamPropertyData first, StreamPropertyData second)
		{
			// Two nulls count as the same, and a single null does not.
			if (first == null)
			{
				return second == null;
			}

			if (second == null)
			{
				return false;
			}

			return string.Equals(first.EngineName, second.EngineName, StringComparison.InvariantCultureIgnoreCase) &&
					string.Equals(first.DisplayName, second.DisplayName, StringComparison.InvariantCultureIgnoreCase) &&
					string.Equals(first.UserPropertySetName, second.UserPropertySetName, StringComparison.InvariantCultureIgnoreCase);
		}
		#endregion

		#region RemoveCommand
		private ICommand _removeCommand;
		private readonly DataTemplate _removeButtonTemplate;

		public ICommand RemoveCommand
		{
			get
			{
				return _removeCommand ??
					(_removeCommand = new RelayActionCommand<CommandPropertyItem>(RemoveCommand_Executed, RemoveCommand_CanExecute));
			}
		}

		private void RemoveCommand_Executed(CommandPropertyItem pi)
		{
			// Removing first means the uncheck below calls OnPropertyItemCheckedChanged, which
			// finds no entry and does nothing more.
			if (_selectedItems.Contains(pi))
			{
				_selectedItems.Remove(pi);
			}
			// The removed property may not be among the current results, in which case no row is
			// unticked.
			CheckablePropertyItem searchItem = _searchItems.FirstOrDefault(x => x.SameWith(pi));
			if (searchItem != null)
			{
				searchItem.IsChecked = false;
			}
		}

		private bool RemoveCommand_CanExecute(CommandPropertyItem pi)
		{
			return true;
		}
		#endregion

		#region MoveUpCommand
		private ICommand _moveUpCommand;

		public ICommand MoveUpCommand
		{
			get
			{
				return _moveUpCommand ??
					(_moveUpCommand = new RelayActionCommand(MoveUpCommand_Executed, MoveUpCommand_CanExecute));
			}
		}

		private void MoveUpCommand_Executed()
		{
			// Selected grid rows are mapped to their items; a row whose DataItem is not a
			// CommandPropertyItem maps to null.
			IEnumerable<CommandPropertyItem> items = gcSelected.SelectedRows.Cast<BindingDataRow>().Select(x => x.DataItem as CommandPropertyItem);
			EditableListBox.MoveUp(_selectedItems, items);
		}

		private bool MoveUpCommand_CanExecute()
		{
			// If the named grid field is not yet assigned, the command reports that it cannot run.
			if (gcSelected != null)
			{
				IEnumerable<CommandPropertyItem> items = gcSelected.SelectedRows.Cast<BindingDataRow>().Select(x => x.DataItem as CommandPropertyItem); ;
				return EditableListBox.CanMoveUp(_selectedItems, items);
			}
			return false;
		}
		#endregion

		#region MoveDownCommand
		private ICommand _moveDownCommand;

		public ICommand MoveDownCommand
		{
			get
			{
				return _moveDownCommand ??
					(_moveDownCommand = new RelayActionCommand(MoveDownCommand_Executed, MoveDownCommand_CanExecute));
			}
		}

		private void MoveDownCommand_Executed()
		{
			IEnumerable<CommandPropertyItem> items = gcSelected.SelectedRows.Cast<BindingDataRow>().Select(x => x.DataItem as CommandPropertyItem);
			EditableListBox.MoveDown(_selectedItems, items);
		}

		private bool MoveDownCommand_CanExecute()
		{
			if (gcSelected != null)
			{
				IEnumerable<CommandPropertyItem> items = gcSelected.SelectedRows.Cast<BindingDataRow>().Select(x => x.DataItem as CommandPropertyItem); ;
				return EditableListBox.CanMoveDown(_selectedItems, items);
			}
			return false;
		}
		#endregion

		#region OKCommand
		private ICommand _okCommand;

		public ICommand OKCommand
		{
			get
			{
				return _okCommand ??
					(_okCommand = new RelayActionCommand<CommandPropertyItem>(OKCommand_Executed, OKCommand_CanExecute));
			}
		}

		/// <summary>
		/// The parameter is not used; setting DialogResult to true tells the caller to read
		/// SelectedProperties.
		/// </summary>
		private void OKCommand_Executed(CommandPropertyItem pi)
		{
			DialogResult = true;
			Close();
		}

		private bool OKCommand_CanExecute(CommandPropertyItem pi)
		{
			// OK is only enabled while at least one property is selected.
			return _selectedItems.Count > 0;
		}
		#endregion

		#region PropertyChangedHandlers
		/// <summary>
		/// All three property-changed callbacks below rerun the search on the dialog whose property
		/// changed.
		/// </summary>
		private static void OnSearchTextPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
		{
			(d as FindPropertiesDialog).DoSearch();
		}

		private static void OnPureComponentPropertiesOnlyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
		{
			(d as FindPropertiesDialog).DoSearch();
		}

		private static void OnExcludePetroleumCorrelationsPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
		{
			(d as FindPropertiesDialog).DoSearch();
		}
		#endregion
	}
}
