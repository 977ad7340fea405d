/*
 * View model for a tab page that lists the child nodes of the "@main" data node in a grid. Each
 * row shows a read-only name and status read through "@main.@y". Add, edit, delete, copy, paste,
 * rename, hide and reveal commands resolve the "main" parameter as the parent node and pass the
 * chosen child ids to base-class helpers. Selection is held in two properties: changes to
 * SelectedRowIndexes re-evaluate delete and rename, while AllSelectedRecordsCount feeds the
 * declared logical properties for edit, copy and hide. GetSelectedIds maps row indexes to ids
 * through the grid data, and the partial MMSetup_UnitObj control sets this view model type before
 * InitializeComponent.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using BelneLia.LanroVex.MMControls;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.CydaRa.CxsViewModel.ViewData;
using System.Collections.Specialized;
using Microsoft.Practices.Composite.Presentation.Commands;
using BelneLia.CydaRa;
using System.Collections.ObjectModel;
using System.Windows;
using System.Windows.Controls;
using BelneLia.WpfControls.Engineering;
using System.IO;
using System.Windows.Markup;
using System.Runtime.InteropServices;
using System.Windows.Input;

namespace BelneLia.LanroVex.MMForms.Setup {
	public class MMSetup_UnitObj_ViewModel : MMTabPageViewModel {

		/// <summary>
		/// Row template for grdChild_GridData; one instance backs each grid row.
		/// </summary>
		public class grdChild_GridData_ItemTemplate : MMViewModel {
			/// <summary>
			/// Name column of the row; GetId reads this column's value, so the displayed name is
			/// also the id used by every command.
			/// </summary>
			public static readonly CxvPropertyDeclaration txtName_var1_Property =
			CxvPropertyDeclaration.Register(
			"txtName_var1",
			typeof(MMSetup_UnitObj_ViewModel.grdChild_GridData_ItemTemplate),
			new CxvCustomTooltipProperty { ExposeAs = CxvVariableTypeCode.Character, DataPath = "@main.@y", IsReadOnly = true, IsCalculated = false });

			/// <summary>
			/// Converts the resolved "txtName_var1.Value" to a string; callers build node paths and
			/// dialog arguments from it.
			/// </summary>
			public String GetId() {
				// Resolve Id property
				return BelneLia.CydaRa.CxsConverter.ValueToString(ResolveViewPropertyPath("txtName_var1.Value", null));
			}
			/// <summary>
			/// Status column, read from the "status" attribute of the same child node the name
			/// comes from.
			/// </summary>
			public static CxvPropertyDeclaration cboStatus_Status_Property =
			CxvPropertyDeclaration.Register(
			"cboStatus_Status",
			typeof(MMSetup_UnitObj_ViewModel.grdChild_GridData_ItemTemplate),
			new CxvVariableProperty { ExposeAs = CxvVariableTypeCode.Status, DataPath = "@main.@y", DataAttribute = "status", IsReadOnly = true, IsCalculated = false });

			public object txtName_var1 {
				get {
					return GetValue(txtName_var1_Property);
				}
			}

			public object cboStatus_Status {
				get {
					return GetValue(cboStatus_Status_Property);
				}
			}
		}

		public event EventHandler CanPasteChanged;
		/// <summary>
		/// Raising PropertyChanged for "CanPaste" makes cmdPaste_CommandCanExecute, which tests
		/// CanPaste, evaluate again.
		/// </summary>
		void OnCanPasteChanged() {
			if (CanPasteChanged != null) CanPasteChanged(this, EventArgs.Empty);
			OnPropertyChanged("CanPaste");
		}

		private ICommand _grid_RowDoubleClickCommand;
		public ICommand grid_RowDoubleClickCommand {
			get {
				if (_grid_RowDoubleClickCommand == null) {
					// Created lazily and cached, so every read returns the same command instance.
					_grid_RowDoubleClickCommand = new CxvDelegateCommand<object>(grid_RowDoubleClickCommandExecute);
				}

				return _grid_RowDoubleClickCommand;
			}
		}

		private ICommand _cmdAdd_Command;
		public ICommand cmdAdd_Command {
			get {
				if (_cmdAdd_Command == null) {
					// Availability follows the Value of the cmdAddCanExecute logical property,
					// named by path rather than by a CanExecute method.
					_cmdAdd_Command = new CxvDelegateCommand<object>(cmdAdd_CommandExecute, this, MMSetup_UnitObj_ViewModel.cmdAddCanExecuteProperty.Name + ".Value");
				}
				return _cmdAdd_Command;
			}
		}

		public static readonly CxvPropertyDeclaration cmdAddCanExecuteProperty =
		CxvPropertyDeclaration.Register(
		"cmdAddCanExecute",
		typeof(MMSetup_UnitObj_ViewModel),
		new CxvLogicalProperty {
			DataPath = "@main",
			Operator = CxvLogicalOperator.HasCommand,
			Value = "InsertChild"
		});

		public CxvLogicalPropertyData cmdAddCanExecute {
			get {
				return GetValue(MMSetup_UnitObj_ViewModel.cmdAddCanExecuteProperty) as CxvLogicalPropertyData;
			}
		}

		private void cmdAdd_CommandExecute(Object parameter) {
			// Resolve parent node
			String parentNode = CxsConverter.ValueToString(ResolveParameter("main"));

			// Show Add Units dialog
			String childname;
			bool? result = ShowAddChildDialog(parentNode, out childname, false);

			// ShowAddChildDialog returns a nullable bool, and only true navigates; false or null
			// leaves the view where it is.
			if (result == true) {
				// Go to node
				string node = ".!" + childname;
				GoToNode(node, null, false);
			}
		}

		private ICommand _cmdEdit_Command;
		public ICommand cmdEdit_Command {
			get {
				if (_cmdEdit_Command == null) {
					_cmdEdit_Command = new CxvDelegateCommand<object>(cmdEdit_CommandExecute, this, MMSetup_UnitObj_ViewModel.cmdEditCanExecuteProperty.Name + ".Value");
				}
				return _cmdEdit_Command;
			}
		}

		/// <summary>
		/// Edit is available only when AllSelectedRecordsCount is exactly 1.
		/// </summary>
		public static readonly CxvPropertyDeclaration cmdEditCanExecuteProperty =
		CxvPropertyDeclaration.Register(
		"cmdEditCanExecute",
		typeof(MMSetup_UnitObj_ViewModel),
		new CxvLogicalProperty {
			PropertyPath = "AllSelectedRecordsCount",
			Operator = CxvLogicalOperator.Equal,
			Value = 1
		});

		public CxvLogicalPropertyData cmdEditCanExecute {
			get {
				return GetValue(MMSetup_UnitObj_ViewModel.cmdEditCanExecuteProperty) as CxvLogicalPropertyData;
			}
		}

		private void cmdEdit_CommandExecute(Object parameter) {
			// Repeats the can-execute rule, so a call made with any other count does nothing.
			if (AllSelectedRecordsCount != 1) {
				return;
			}
			// The return inside the loop means only the first id is used; an empty sequence
			// navigates nowhere.
			foreach (string id in GetSelectedIds()) {
				string node = ".!" + id;
				GoToNode(node, null, false);
				return;
			}
		}

		/// <summary>
		/// Kept as a typed DelegateCommand field so _SelectedRowIndexes_CollectionChanged can call
		/// RaiseCanExecuteChanged on it.
		/// </summary>
		private DelegateCommand<object> _cmdDelete_Command;
		public ICommand cmdDelete_Command {
			get {
				if (_cmdDelete_Command == null) {
					_cmdDelete_Command = new DelegateCommand<object>(cmdDelete_CommandExecute, cmdDelete_CanExecute);
				}
				return _cmdDelete_Command;
			}
		}

		/// <summary>
		/// Needs at least one selected row, and is false if any selected id is one of the three
		/// reserved ids; for example, ids "A" and "SI" give false.
		/// </summary>
		private bool cmdDelete_CanExecute(Object parameter) {
			if (_SelectedRowIndexes == null || _SelectedRowIndexes.Count == 0) {
				return false;
			}
			bool result = true;
			foreach (string id in GetSelectedIds()) {
				if (id == "ENG" || id == "MET" || id == "SI") {
					result = false;
				}
			}
			return result;
		}

		private void cmdDelete_CommandExecute(Object parameter) {
			// Get selected ids
			Collection<string> childIds = new Collection<string>();
			// Copies the lazy GetSelectedIds sequence into a fixed collection before
			// DeleteChildren runs.
			foreach (string id in GetSelectedIds()) {
				childIds.Add(id);
			}

			// Resolve parent node
			String parentNode = CxsConverter.ValueToString(ResolveParameter("main"));

			// Remove selected node
			DeleteChildren(parentNode, childIds, false);
		}

		private ICommand _cmdCopy_Command;
		public ICommand cmdCopy_Command {
			get {
				if (_cmdCopy_Command == null) {
					_cmdCopy_Command = new CxvDelegateCommand<object>(cmdCopy_CommandExecute, this, MMSetup_UnitObj_ViewModel.cmdCopyCanExecuteProperty.Name + ".Value");
				}
				return _cmdCopy_Command;
			}
		}

		public static readonly CxvPropertyDeclaration cmdCopyCanExecuteProperty =
		CxvPropertyDeclaration.Register(
		"cmdCopyCanExecute",
		typeof(MMSetup_UnitObj_ViewModel),
		new CxvLogicalProperty {
			Operator = CxvLogicalOperator.And,
			Tests = {
						new CxvLogicalTest {
							PropertyPath = "AllSelectedRecordsCount",
							Operator = CxvLogicalOperator.GreaterThan,
							Value = 0
						},
						new CxvLogicalTest {
							DataPath = "@main",
							Operator = CxvLogicalOperator.HasCommand,
							Value = "CopyChildren"
						}
					}
		});

		public CxvLogicalPropertyData cmdCopyCanExecute {
			get {
				return GetValue(MMSetup_UnitObj_ViewModel.cmdCopyCanExecuteProperty) as CxvLogicalPropertyData;
			}
		}

		private void cmdCopy_CommandExecute(Object parameter) {
			// Get selected name
			Collection<string> names = new Collection<string>();
			foreach (string name in GetSelectedIds()) {
				names.Add(name);
			}

			// Resolve parent node
			String parentNode = CxsConverter.ValueToString(ResolveParameter("main"));

			// Copy selected node
			CopyChildren(parentNode, names);

			// After a copy, the paste availability is re-read so that cmdPaste reflects the new
			// clipboard content.
			OnCanPasteChanged();
		}

		private DelegateCommand<object> _cmdRename_Command;
		public ICommand cmdRename_Command {
			get {
				if (_cmdRename_Command == null) {
					_cmdRename_Command = new DelegateCommand<object>(cmdRename_CommandExecute, cmdRename_CanExecute);
				}
				return _cmdRename_Command;
			}
		}

		/// <summary>
		/// Same reserved-id rule as delete, but exactly one selected row is required.
		/// </summary>
		private bool cmdRename_CanExecute(object parameter) {
			if (_SelectedRowIndexes == null || _SelectedRowIndexes.Count != 1) {
				return false;
			}
			bool result = true;
			foreach (string id in GetSelectedIds()) {
				if (id == "ENG" || id == "MET" || id == "SI") {
					result = false;
				}
			}
			return result;


		}

		private void cmdRename_CommandExecute(object parameter) {
			// Get selected records count
			int count = AllSelectedRecordsCount;
			// These guards use AllSelectedRecordsCount, while the can-execute check uses
			// SelectedRowIndexes.
			if (count == 0) {
				// No selection
				return;
			}

			if (count > 1) {
				// Multiple selection
				return;
			}

			// Resolve parent node
			String parentNodeId = CxsConverter.ValueToString(ResolveParameter("main"));

			// Get the selected record's name
			String id = GetSelectedIds().First();

			// Show Rename Children dialog
			ShowRenameChildDialog(parentNodeId, ref id);

			// No need to refresh anything
		}

		private ICommand _cmdHide_Command;
		public ICommand cmdHide_Command {
			get {
				if (_cmdHide_Command == null) {
					_cmdHide_Command = new CxvDelegateCommand<object>(cmdHide_CommandExecute, this, MMSetup_UnitObj_ViewModel.cmdHideCanExecuteProperty.Name + ".Value");
				}
				return _cmdHide_Command;
			}
		}

		public static readonly CxvPropertyDeclaration cmdHideCanExecuteProperty =
		CxvPropertyDeclaration.Register(
		"cmdHideCanExecute",
		typeof(MMSetup_UnitObj_ViewModel),
		new CxvLogicalProperty {
			Operator = CxvLogicalOperator.And,
			Tests = {
						new CxvLogicalTest {
							PropertyPath = "AllSelectedRecordsCount",
							Operator = CxvLogicalOperator.GreaterThan,
							Value = 0
						},
						new CxvLogicalTest {
							DataPath = "@main",
							Operator = CxvLogicalOperator.HasCommand,
							Value = "HideChild"
						}
					}
		});

		public CxvLogicalPropertyData cmdHideCanExecute {
			get {
				return GetValue(MMSetup_UnitObj_ViewModel.cmdHideCanExecuteProperty) as CxvLogicalPropertyData;
			}
		}

		private void cmdHide_CommandExecute(Object parameter) {
			// Get selected name
			Collection<string> names = new Collection<string>();
			foreach (string name in GetSelectedIds()) {
				names.Add(name);
			}

			// Resolve parent node
			String parentNode = CxsConverter.ValueToString(ResolveParameter("main"));

			// Hide selected node
			HideNodeChildren(parentNode, names, false);
		}

		private ICommand _cmdReveal_Command;
		public ICommand cmdReveal_Command {
			get {
				if (_cmdReveal_Command == null) {
					_cmdReveal_Command = new CxvDelegateCommand<object>(cmdReveal_CommandExecute, this, MMSetup_UnitObj_ViewModel.cmdRevealCanExecuteProperty.Name + ".Value");
				}
				return _cmdReveal_Command;
			}
		}

		public static readonly CxvPropertyDeclaration cmdRevealCanExecuteProperty =
		CxvPropertyDeclaration.Register(
		"cmdRevealCanExecute",
		typeof(MMSetup_UnitObj_ViewModel),
		new CxvLogicalProperty {
			DataPath = "@main",
			Operator = CxvLogicalOperator.HasCommand,
			Value = "RevealChild"
		});

		public CxvLogicalPropertyData cmdRevealCanExecute {
			get {
				return GetValue(MMSetup_UnitObj_ViewModel.cmdRevealCanExecuteProperty) as CxvLogicalPropertyData;
			}
		}

		private void cmdReveal_CommandExecute(Object parameter) {
			// Resolve parent node
			String parentNode = CxsConverter.ValueToString(ResolveParameter("main"));

			// Show Reveal node dialog
			ShowRevealNodeDialog(parentNode);
		}

		private ICommand _cmdPaste_Command;
		public ICommand cmdPaste_Command {
			get {
				if (_cmdPaste_Command == null) {
					_cmdPaste_Command = new CxvDelegateCommand<object>(cmdPaste_CommandExecute, this, MMSetup_UnitObj_ViewModel.cmdPaste_CommandCanExecuteProperty.Name + ".Value");
				}
				return _cmdPaste_Command;
			}
		}

		/// <summary>
		/// Evaluated on each read. Without the "LanroVex Selection" format it is false. With that
		/// format and no type marker it is true. Otherwise it returns the provider's verdict for
		/// the stored type.
		/// </summary>
		public bool CanPaste {
			get {
				if (!ClipboardWrapper.ContainsData("LanroVex Selection")) {
					return false;
				}

				if (ClipboardWrapper.ContainsData("LanroVex Selection Type")) {
					IDataObject dataObject = ClipboardWrapper.GetDataObject();
					if (dataObject != null) {
						MemoryStream typeMemoryStream = dataObject.GetData("LanroVex Selection Type", false) as MemoryStream;
						if (typeMemoryStream != null) {
							// The stored type text is read from the stream and sent as "CanPaste:"
							// + type, with "action_status" and the expanded "@main" path; type "T"
							// queries "CanPaste:T".
							string type = new StreamReader(typeMemoryStream).ReadToEnd();
							string parent = this.ExpandDataPath("@main");
							try {
								CxsActionStatusDetails details = CxsConverter.ValueToActionStatusDetails(
									ResolvedCxsProvider.BatchGet(parent, "action_status", "CanPaste:" + type)
								);
								return details.CanInvoke;
							}
							catch (Exception) {
							}

						}
					}
				}

				return true;
			}
		}

		/// <summary>
		/// Paste is enabled exactly when CanPaste is true.
		/// </summary>
		public static readonly CxvPropertyDeclaration cmdPaste_CommandCanExecuteProperty =
		CxvPropertyDeclaration.Register(
		"cmdPaste_CommandCanExecute",
		typeof(MMSetup_UnitObj_ViewModel),
		new CxvLogicalProperty {
			Operator = CxvLogicalOperator.Equal,
			PropertyPath = "CanPaste",
			Value = true
		});

		public CxvLogicalPropertyData cmdPaste_CommandCanExecute {
			get {
				return GetValue(MMSetup_UnitObj_ViewModel.cmdPaste_CommandCanExecuteProperty) as CxvLogicalPropertyData;
			}
		}

		private void cmdPaste_CommandExecute(Object parameter) {
			// Resolve parent node
			String parentNode = CxsConverter.ValueToString(ResolveParameter("main"));

			// Paste
			DoPaste(parentNode);
		}

		/// <summary>
		/// Opens the first selected row's node; with no selection nothing happens.
		/// </summary>
		private void grid_RowDoubleClickCommandExecute(Object parameter) {
			IEnumerator<string> selectedRowsEnumerator = GetSelectedIds().GetEnumerator();
			if (selectedRowsEnumerator.MoveNext()) {
				string id = selectedRowsEnumerator.Current;
				string node = ".!" + id;
				GoToNode(node, null, false);
			}
		}

		private int _allSelectedRecordsCount;
		/// <summary>
		/// The setter raises change notifications only when the value actually differs, so setting
		/// the same count twice notifies once.
		/// </summary>
		public int AllSelectedRecordsCount {
			get {
				return _allSelectedRecordsCount;
			}
			set {
				if (value != _allSelectedRecordsCount) {
					_allSelectedRecordsCount = value;
					OnAllSelectedRecordsCountChanged();
				}
			}
		}

		public event EventHandler AllSelectedRecordsCountChanged;
		private void OnAllSelectedRecordsCountChanged() {
			if (AllSelectedRecordsCountChanged != null) AllSelectedRecordsCountChanged(this, EventArgs.Empty);
			OnPropertyChanged("AllSelectedRecordsCount");
		}

		private ObservableCollection<Int32> _SelectedRowIndexes;
		public ObservableCollection<Int32> SelectedRowIndexes {
			get {
				return _SelectedRowIndexes;
			}
			// Moves the CollectionChanged handler from the old collection to the new one, so only
			// the current collection drives delete and rename availability.
			set {
				if (_SelectedRowIndexes != value) {
					if (_SelectedRowIndexes != null) {
						_SelectedRowIndexes.CollectionChanged -= _SelectedRowIndexes_CollectionChanged;
					}
					_SelectedRowIndexes = value;
					if (_SelectedRowIndexes != null) {
						_SelectedRowIndexes.CollectionChanged += _SelectedRowIndexes_CollectionChanged;
					}
				}
			}
		}
		/// <summary>
		/// Commands not yet created are skipped; their CanExecute is evaluated fresh when they are
		/// first created.
		/// </summary>
		private void _SelectedRowIndexes_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e) {
			if (_cmdDelete_Command != null) {
				_cmdDelete_Command.RaiseCanExecuteChanged();
			}
			if (_cmdRename_Command != null) {
				_cmdRename_Command.RaiseCanExecuteChanged();
			}
		}

		/// <summary>
		/// A lazy iterator: indexes are read and mapped when the result is enumerated. If the grid
		/// data is not an IList it yields nothing. Indexes {0, 2} yield the ids of rows 0 and 2, in
		/// the collection's order.
		/// </summary>
		private IEnumerable<String> GetSelectedIds() {
			IList list = grdChild_GridData as IList;
			if (list == null) {
				yield break;
			}

			foreach (int i in SelectedRowIndexes) {
				grdChild_GridData_ItemTemplate row = list[i] as MMSetup_UnitObj_ViewModel.grdChild_GridData_ItemTemplate;
				yield return row.GetId();
			}
		}

		protected override void OnUpdateData() {
			base.OnUpdateData();
		}

		public static readonly CxvPropertyDeclaration grdChild_GridData_Property =
		CxvPropertyDeclaration.Register(
		"grdChild_GridData",
		typeof(MMSetup_UnitObj_ViewModel),
		new CxvVectorProperty {
			ItemType = typeof(MMSetup_UnitObj_ViewModel.grdChild_GridData_ItemTemplate),
			IndexBasis = new CxvChildCountIndexBasis {
				DataPath = "@main",
				UseChildId = true,
				ProxyRow = false,
				Name = "y"
			} });

		public object grdChild_GridData {
			get {
				return GetValue(MMSetup_UnitObj_ViewModel.grdChild_GridData_Property);
			}
		}
	}

	[ProgId("MMSetup.MMSetup_UnitObj")]
	public partial class MMSetup_UnitObj : MMTabPage {
		public MMSetup_UnitObj() {
			// The view model type is set before InitializeComponent, so it is already assigned
			// while the component initializes.
			this.ViewModelType = typeof(MMSetup_UnitObj_ViewModel);
			InitializeComponent();
		}
	}
}
