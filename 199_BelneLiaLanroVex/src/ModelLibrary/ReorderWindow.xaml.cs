using System.Windows;
using System.Windows.Input;
using System.Collections.Generic;
using System.Collections.ObjectModel;
namespace BelneLia.LanroVex.ModelLibrary
{
	/// <summary>
	/// The ReorderWindow class
	/// </summary>
	public partial class ReorderWindow : Window
	{
		/// <summary>
		/// Get the items.
		/// </summary>
		/// <value>The items.</value>
		public ObservableCollection<string> Items { get; private set; }
		/// <summary>
		/// Initializes the <see cref="ReorderWindow"/> class.
		/// </summary>
		static ReorderWindow()
		{
			// Registered once per class rather than per instance, so the handlers are static and
			// recover the window from the sender; the XAML buttons find these bindings by routing
			// the command up to the window.
			CommandManager.RegisterClassCommandBinding(typeof(ReorderWindow), new CommandBinding(ModelLibraryCommands.MoveUpCommand, MoveUpCommand_Executed, MoveUpCommand_CanExecute));
			CommandManager.RegisterClassCommandBinding(typeof(ReorderWindow), new CommandBinding(ModelLibraryCommands.MoveDownCommand, MoveDownCommand_Executed, MoveDownCommand_CanExecute));
		}
		/// <summary>
		/// Initializes a new instance of the <see cref="ReorderWindow"/> class.
		/// </summary>
		public ReorderWindow(IEnumerable<string> items, string title, string groupHeader)
		{
			// Items must exist before InitializeComponent, because the ListBox binds to it through
			// the window's own DataContext as soon as the markup loads.
			this.Items = new ObservableCollection<string>(items);
			this.InitializeComponent();
			this.Title = title;
			this.theGroupBox.Header = groupHeader;
		}
		#region Event handlers
		/// <summary>
		/// Handles the Click event of the buttonOK control.
		/// </summary>
		/// <param name="sender">The source of the event.</param>
		/// <param name="e">The <see cref="System.Windows.RoutedEventArgs"/> instance containing the event data.</param>
		private void buttonOK_Click(object sender, RoutedEventArgs e)
		{
			// Setting DialogResult on a dialog shown with ShowDialog already closes it; the caller
			// reads the new order from Items only when this is true.
			this.DialogResult = true;
			this.Close();
		}
		/// <summary>
		/// Handles the Click event of the buttonCancel control.
		/// </summary>
		/// <param name="sender">The source of the event.</param>
		/// <param name="e">The <see cref="System.Windows.RoutedEventArgs"/> instance containing the event data.</param>
		private void buttonCancel_Click(object sender, RoutedEventArgs e)
		{
			// Cancel leaves DialogResult unset, so ShowDialog returns false; Items may still hold
			// moves, and the caller ignores them.
			this.Close();
		}
		/// <summary>
		/// Handles the Executed event of the MoveUpCommand command.
		/// </summary>
		/// <param name="sender">The source of the event.</param>
		/// <param name="e">The <see cref="System.Windows.Input.ExecutedRoutedEventArgs"/> instance containing the event data.</param>
		private static void MoveUpCommand_Executed(object sender, ExecutedRoutedEventArgs e)
		{
			var window = sender as ReorderWindow;
			var index = window.theListBox.SelectedIndex;
			// Relies on CanExecute having kept the index above zero; moving index 0 would ask for
			// position -1 and throw.
			window.Items.Move(index, index - 1);
		}
		/// <summary>
		/// Handles the CanExecute event of the MoveUpCommand command.
		/// </summary>
		/// <param name="sender">The source of the event.</param>
		/// <param name="e">The <see cref="System.Windows.Input.CanExecuteRoutedEventArgs"/> instance containing the event data.</param>
		private static void MoveUpCommand_CanExecute(object sender, CanExecuteRoutedEventArgs e)
		{
			var window = sender as ReorderWindow;
			// Also false when nothing is selected, since SelectedIndex is then -1.
			e.CanExecute = (window.theListBox.SelectedIndex > 0);
		}
		/// <summary>
		/// Handles the Executed event of the MoveDownCommand command.
		/// </summary>
		/// <param name="sender">The source of the event.</param>
		/// <param name="e">The <see cref="System.Windows.Input.ExecutedRoutedEventArgs"/> instance containing the event data.</param>
		private static void MoveDownCommand_Executed(object sender, ExecutedRoutedEventArgs e)
		{
			var window = sender as ReorderWindow;
			var index = window.theListBox.SelectedIndex;
			// CanExecute keeps the index below the last position, so index + 1 is always within
			// the collection.
			window.Items.Move(index, index + 1);
		}
		/// <summary>
		/// Handles the CanExecute event of the MoveDownCommand command.
		/// </summary>
		/// <param name="sender">The source of the event.</param>
		/// <param name="e">The <see cref="System.Windows.Input.CanExecuteRoutedEventArgs"/> instance containing the event data.</param>
		private static void MoveDownCommand_CanExecute(object sender, CanExecuteRoutedEventArgs e)
		{
			var window = sender as ReorderWindow;
			// With three items, indexes 0 and 1 may move down and index 2 may not.
			e.CanExecute = (window.theListBox.SelectedIndex >= 0) && (window.theListBox.SelectedIndex < (window.theListBox.Items.Count - 1));
		}
		#endregion
	}
}
