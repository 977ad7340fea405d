using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Threading;
using BelneLia.LanroVex.Localization;
using BelneLia.LanroVex.Infrastructure;

namespace BelneLia.LanroVex.MMForms.GridForms.StreamReport
{
	/// <summary>
	/// Interaction logic for the dialog pop up upon the context menu "Stream Group >> Add To" from the stream/stream subtable. 
	/// Dialog Box displays all defined groups.
	/// </summary>
	public partial class AddToStreamGroupWindow : Window
	{
		private readonly IStreamGroupPresenter _sgp = null;
		private readonly IEnumerable<string> _streams = null;
		private readonly List<string> _userDefinedGroups = new List<string>();

		/// <summary>
		/// Initializes a new instance of the <see cref="AddToStreamGroupWindow"/> class.
		/// </summary>
		/// <param name="sgp">The interface of stream group presenter</param>
		/// <param name="streams">An instance of streams.</param>
		/// <exception cref="ArgumentNullException">Exception thrown when at least one of the parameters to be null.</exception>
		public AddToStreamGroupWindow(IStreamGroupPresenter sgp, IEnumerable<string> streams)
		{
			if (sgp == null)
				throw new ArgumentNullException(nameof(sgp));
			if (streams == null)
				throw new ArgumentNullException(nameof(streams));

			_sgp = sgp;
			_streams = streams;

			InitializeComponent();
		}

		/// <summary>
		/// An event method to perform initial actions.
		/// </summary>
		/// <param name="e">An instance of the EventArgs class.</param>
		protected override void OnInitialized(EventArgs e)
		{
			// The groups are loaded before base.OnInitialized so the combo box is filled and
			// preselected before Initialized handlers run.
			InitializeStreamGroups();
			base.OnInitialized(e);
		}

		/// <summary>
		/// Initializes a stream group for the pop-up dialog to display.
		/// </summary>
		private void InitializeStreamGroups()
		{
			var allGroups = _sgp.GetAllUserDefinedGroups();
			if (allGroups != null)
			{
				_userDefinedGroups.Clear();
				// Conditional groups are left out, so only plain user-defined groups can take
				// extra streams.
				_userDefinedGroups.AddRange(allGroups.Where(x => !x.IsConditional).Select(x => x.Name));
			}

			var groups = new List<string>(_userDefinedGroups);
			// The create-new entry is always last. With no groups it is the only entry, so index 0
			// selects it.
			groups.Add(GridFormsResources.StreamReport_AddToStreamGroupWindow_DropDownCreateNew);
			comboStreamGroups.ItemsSource = groups;
			comboStreamGroups.SelectedIndex = 0;

			// The handler is attached after the initial selection, so preselecting create-new for
			// an empty list does not open the creation flow on its own.
			comboStreamGroups.SelectionChanged += comboStreamGroups_SelectionChanged;
		}

		/// <summary>
		/// Selects the last item (i.e. "Create New...") of the stream group from the drop down list if there nothing previously (Calls DoCreateNew()). 
		/// </summary>
		/// <param name="sender">The object of the event.</param>
		/// <param name="e">An instance of the SelectionChangedEventArgs class.</param>
		private void comboStreamGroups_SelectionChanged(object sender, System.Windows.Controls.SelectionChangedEventArgs e)
		{
			if (string.Equals(comboStreamGroups.SelectedItem as string, GridFormsResources.StreamReport_AddToStreamGroupWindow_DropDownCreateNew))
			{
				// Not to redirect the codes execution in the selection changed event (or in the middle of the current execution) but plain in the next round when the UX is really well loaded.
				Dispatcher.BeginInvoke((Action)(() => DoCreateNew()), DispatcherPriority.Loaded);
			}
		}

		/// <summary>
		/// Creates a new user defined stream group and closes the dialog when it was created.
		/// </summary>
		private void DoCreateNew()
		{
			var newGroupName = _sgp.CreateNewUserDefinedGroup(_streams);
			// A null or empty name means creation did not happen, so the dialog stays open.
			if (!string.IsNullOrEmpty(newGroupName))
			{
				Close();
			}
		}

		/// <summary>
		/// OK button from the dialog
		/// </summary>
		/// <param name="sender">Button sender.</param>
		/// <param name="e">An instance of the RoutedEventArgs class.</param>
		private void buttonOK_Click(object sender, RoutedEventArgs e)
		{
			var selectedGroup = comboStreamGroups.SelectedItem as string;
			if (string.Equals(selectedGroup, GridFormsResources.StreamReport_AddToStreamGroupWindow_DropDownCreateNew))
			{
				DoCreateNew();
				return;
			}

			if (!string.IsNullOrEmpty(selectedGroup))
			{
				// Union keeps the existing streams in their order, appends only the new ones and
				// drops duplicates, so re-adding a stream has no effect.
				var wasStreams = _sgp.GetSelectedStreams(selectedGroup).ToListAnyway();
				var willBecomeGroup = wasStreams.Union(_streams);

				_sgp.SaveUserDefinedGroup(selectedGroup, willBecomeGroup);
				Close();
			}
			else
			{
				Close();
			}
		}
	}
}
