/*
 * Shows component generation rates from the profile-kinetics result tree as a grid, one column per
 * component. When the view changes, and after each simulation run, failure or integration step,
 * SetDefaultValue reloads the substream names and selects one. The SubStreams_Selected setter then
 * rebuilds the mass/mole choices and sets MassMole_Selected. Both setters push a parameter through
 * ResolveUpdateParameter and call RefreshGrid. RefreshGrid rebuilds the columns from the children
 * of the substream/basis path and then queues InitialGolbalUnit, which fills the unit list from
 * the second column and applies the chosen unit to every column after the first.
 */
namespace BelneLia.LanroVex.MMForms.Blocks.BatchOp
{
	using System;
	using System.Collections.Generic;
	using System.Linq;
	using BelneLia.CydaRa;
	using BelneLia.CydaRa.CxsViewModel;
	using BelneLia.Adb.AdsAccessor;
	using BelneLia.LanroVex.MMControls;
	using System.Windows.Controls;
	using System.Windows.Markup;
	using System.Windows;
	using BelneLia.LanroVex.MMControls.Ads;
	using System.Collections.ObjectModel;
	using BelneLia.LanroVex.Localization;
	using System.Collections;
	using System.Runtime.InteropServices;
	
	
	public class MMBatchOp_AdsProfil_ComponentRates_ViewModel : BatchOpResultsViewModel
	{
		/// <summary>
		/// These localized labels are both the display text and the keys: the MassMole_Selected
		/// setter and RefreshGrid treat a selection equal to _strMole as mole basis and anything
		/// else as mass.
		/// </summary>
		private string _strMole = BatchProcessResources.MMBatchOP_ProFileResult_CompRates_Mole;
		private string _strMass = BatchProcessResources.MMBatchOP_ProFileResult_CompRates_Mass;

		private MMBatchOp_AdsProfil_ComponentRates _view;
		/// <summary>
		/// Set to true in OnViewChanged when the block type is RBatch or BatchOp, ignoring case;
		/// RefreshGrid uses it to choose a time column or a length column as the first column.
		/// </summary>
		private bool isBatchBlock;
			
			#region Properity

		#region SubStreams
		/// <summary>
		/// Filled by SetDefaultValue with the child names under SSCompGenerateRates.
		/// </summary>
		private ObservableCollection<string> _subStreamsCollection = new ObservableCollection<string>();

		/// <summary>
		/// Gets the substream collection associated with the View.
		/// </summary>
		public ObservableCollection<string> SubStreamsCollection
		{
			get
			{
				return _subStreamsCollection;
			}
			private set
			{
				_subStreamsCollection = value;
			}
		}
		private string _subStreams_Selected;
		public string SubStreams_Selected
		{
			get
			{
				return _subStreams_Selected;
			}
			set
			{
				_subStreams_Selected = value;
				// The change is raised before the empty check, so clearing the selection to empty
				// still updates bindings without touching parameters or the grid.
				OnPropertyChanged("SubStreams_Selected");

				if (string.IsNullOrEmpty(value))
					return;
				
				MassMoleCollection.Clear();
				// Substreams whose names start with "NC" (upper-cased first) offer only the mass
				// basis; e.g. "ncpsd" gives [mass] and "MIXED" gives [mole, mass], so mole becomes
				// the default wherever it is offered.
				if (!value.ToString().ToUpper().StartsWith("NC"))
				{
					MassMoleCollection.Add(_strMole);
				}
				MassMoleCollection.Add(_strMass);
				// Assigning here runs the MassMole_Selected setter, which resolves the MassMole
				// parameter and refreshes the grid before the SubStream parameter below is
				// resolved.
				MassMole_Selected = MassMoleCollection.ToList().FirstOrDefault();

				ResolveUpdateParameter("SubStream", _subStreams_Selected, true);
				OnPropertyChanged("MassMole_Selected");
				
				// This refresh runs after both the SubStream and MassMole parameters have been
				// resolved.
				RefreshGrid();
			}
		}
		#endregion SubStreams
			
			#region Global Unit

			private string _globalUnit_Selected;
			public string GlobalUnit_Selected
			{
				get
				{
					return _globalUnit_Selected;
				}
				set
				{
					// Only a real change pushes the unit to the columns, so reassigning the same
					// unit does nothing.
					if (_globalUnit_Selected != value)
					{
						_globalUnit_Selected = value;
						OnPropertyChanged("GlobalUnit_Selected");
						ResetUnitForField();
					}
				}
			}
			
			private ObservableCollection<string> _unitOptions = new ObservableCollection<string>();
			public ObservableCollection<string> UnitOptions
			{
				get { return _unitOptions; }
				set { _unitOptions = value; }
			}
			/// <summary>
			/// Starts at index 1 because column 0 is the frozen time/length column that RefreshGrid
			/// adds first; with fewer than two columns nothing changes.
			/// </summary>
			private void ResetUnitForField()
			{
				if (_view.grdComRates.Fields.Count > 1)
				{
					for (int i = 1; i < _view.grdComRates.Fields.Count; i++)
					{
						if (_view.grdComRates.Fields[i].CurrentHeaderUnits != _globalUnit_Selected)
						{
							_view.grdComRates.Fields[i].CurrentHeaderUnits = _globalUnit_Selected;
						}
					}
				}
			}
			
			/// <summary>
			/// Reads the unit choices from the first rate column (index 1). If that column has no
			/// unit list, the options stay cleared and the selection is not touched. Otherwise the
			/// selection takes that column's current unit, which reaches the other columns only if
			/// it differs from the previous selection.
			/// </summary>
			private void InitialGolbalUnit()
			{
				if (_view.grdComRates.Fields.Count > 1)
				{
					UnitOptions.Clear();
					AdsField field = _view.grdComRates.Fields[1] as AdsField;
					if (field.HeaderUnitsList == null)
					{
						return;
					}

					foreach (var item in field.HeaderUnitsList)
					{
						UnitOptions.Add(item);
					}

					GlobalUnit_Selected = field.CurrentHeaderUnits;

				}
				
			}
			
			#endregion
			
		#region Mass/Mole
		private string _massMole_Selected;
		public string MassMole_Selected
		{
			get
			{
				return _massMole_Selected;
			}

			set
			{
				_massMole_Selected = value;
				OnPropertyChanged("MassMole_Selected");

				if (string.IsNullOrEmpty(value))
					return;

				// Maps the mole label to "CompMoleGenerateRates" and any other non-empty value to
				// "CompMassGenerateRates".
				if (value.Equals(_strMole))
				{
					ResolveUpdateParameter("MassMole", "CompMoleGenerateRates", true);
				}
				else
				{
					ResolveUpdateParameter("MassMole", "CompMassGenerateRates", true);
				}

				RefreshGrid();
			}
		}
		
		private ObservableCollection<string> _massMoleCollection = new ObservableCollection<string>();
		public ObservableCollection<string> MassMoleCollection
		{
			get
			{
				return _massMoleCollection;
			}
			private set
			{
				_massMoleCollection = value;
			}
		}

		#endregion
		#endregion
			
		#region update
			
			protected override void OnViewChanged()
			{
				// The view stays null when it is not this tab page, and every setup step below is
				// then skipped.
				_view = View as MMBatchOp_AdsProfil_ComponentRates;
				if (_view != null)
				{
					string strType = CxsConverter.ValueToString(ExpandDataPathAndGet("@main", "type"));
					if (!string.IsNullOrEmpty(strType))
					{
						if (strType.Equals("RBatch", StringComparison.CurrentCultureIgnoreCase)
							|| strType.Equals("BatchOp", StringComparison.CurrentCultureIgnoreCase))
						{
							isBatchBlock = true;
						}
					}


					// Only an enabled view loads substreams and adjusts the label here.
					if (_view.IsEnabled)
					{
						SetDefaultValue();
						SetLableForRplug();
					}
				}

				base.OnViewChanged();
			}
			
			#region View
			protected override void OnGlobalUnitSetChanged()
			{
				// Queued on the UI dispatcher at background priority, so the unit list is re-read
				// after pending higher-priority work such as grid layout.
				UIDispatcher.BeginInvoke(new Action(() =>
				{
					InitialGolbalUnit();
				}), System.Windows.Threading.DispatcherPriority.Background);
			}
			public override void OnSimulationRunCompleted()
			{
				SetDefaultValue();
				
				SetLableForRplug();
				
				base.OnSimulationRunCompleted();
			}

			public override void OnSimulationRunFailed()
			{
				SetDefaultValue();
				
				SetLableForRplug();
				
				base.OnSimulationRunFailed();
			}

			public override void OnSimulationIntegrationStep()
			{
				SetDefaultValue();
				
				SetLableForRplug();
				
				base.OnSimulationIntegrationStep();
			}

			public override void OnSimulationReinitialized()
			{
				ClearAllData();
				base.OnSimulationReinitialized();
			}
			
			private void ClearAllData()
			{
				SubStreamsCollection.Clear();
				UnitOptions.Clear();
				MassMoleCollection.Clear();
				
				// The selections are reset through their setters, which stop at the empty check.
				// The global unit setter may still push an empty unit to the existing columns
				// before they are cleared below.
				SubStreams_Selected = string.Empty;
				MassMole_Selected = string.Empty;
				GlobalUnit_Selected = string.Empty;
				
				_view.grdComRates.Fields.Clear();
				_view.grdComRates.UpdateDataGrid();
			}
			#endregion View
			
			/// <summary>
			/// Reloads the substream names and keeps the current substream and basis when still
			/// offered, otherwise selects the first, which sets the basis and rebuilds the grid
			/// through the property setters; with no substreams the previous selection stays.
			/// </summary>
			private void SetDefaultValue()
			{
				string userDefatultPath = "@main.SharedData.kineticResults.ProfileKinetics.#0.SSCompGenerateRates";
				var datas = GetElementCollection(userDefatultPath);
				string prevSubStream = _subStreams_Selected;
				string prevMassMole = _massMole_Selected;
				
				SubStreamsCollection.Clear();
				foreach (var item in datas)
				{
					SubStreamsCollection.Add(item);
				}
				if (_subStreamsCollection == null || _subStreamsCollection.Count() < 1)
				{
					return;
				}
				SubStreams_Selected = _subStreamsCollection.Contains(prevSubStream) ? prevSubStream : _subStreamsCollection.ToList().FirstOrDefault();
				// Picking a substream above resets the basis to the first option, so the earlier
				// basis is put back when it is still offered. For example, if mole was selected
				// and the new substream starts with "NC", only mass is offered and mass stays.
				if (!string.IsNullOrEmpty(prevMassMole) && MassMoleCollection.Contains(prevMassMole) && prevMassMole != _massMole_Selected)
				{
					MassMole_Selected = prevMassMole;
				}
			}
			
			/// <summary>
			/// Sets the lable for rplug.
			/// </summary>
			private void SetLableForRplug()
			{
				string strType = CxsConverter.ValueToString(ExpandDataPathAndGet("@main", "type"));
				// Only an Rplug block gets the replacement label; for any other type the label is
				// left as it is.
				if (strType.Equals("Rplug", StringComparison.CurrentCultureIgnoreCase) && _view != null)
				{
					_view.ratesLable.Content = BatchProcessResources.MMBatchOP_ProFileResult_CompRates_CompRatesLable_Bplug;
				}
			}

		/// <summary>
		/// An iterator that returns an empty sequence when the element is missing or unsuccessful.
		/// It is evaluated lazily, so each enumeration (Count() and then foreach in RefreshGrid)
		/// queries the tree again.
		/// </summary>
		private IEnumerable<string> GetElementCollection(string parentElementPath)
		{
			AccessorElement accAll = this.AdbGetElement(parentElementPath, AdbTopProvider);

			if (accAll != null && accAll.success)
			{
				var collec = this.AdbTopProvider.GetElementChildren(accAll);
				if (collec != null)
				{
					foreach (var child in collec)
					{
						yield return child.attribute;
					}
				}
			}

		}

		private void RefreshGrid()
		{
			if (_subStreams_Selected == null || _massMole_Selected == null || _view == null || _view.grdComRates == null)
			{
				return;
			}

			// The @SubStream and @MassMole segments are left literal, not formatted in; they carry
			// the same names as the parameters set through ResolveUpdateParameter.
			string indexStr = string.Format("@main.SharedData.kineticResults.ProfileKinetics.#0.SSCompGenerateRates.@SubStream.@MassMole");
			var elements = GetElementCollection(indexStr);
			if (elements == null)
			{
				return;
			}
			// With no components listed, the columns already shown are kept unchanged.
			if (elements.Count() < 1)
			{
				return;
			}

			_view.grdComRates.Fields.Clear();

			// The frozen first column reads time for batch blocks and length otherwise, taking the
			// value for each row through @rowid.
			AdsField nameField = new AdsField()
			{
				DataAttribute = "value",
				Width = 100,
			};

			if (isBatchBlock)
			{
				nameField.Label = BatchProcessResources.MMBatchOP_ProFileResult_AdsTime;
				nameField.PropertyPath = "@main.SharedData.kineticResults.ProfileKinetics.@rowid.time";
			}
			else
			{
				nameField.Label = BatchProcessResources.MMBatchOP_ProFileResult_AdsLength;
				nameField.PropertyPath = "@main.SharedData.kineticResults.ProfileKinetics.@rowid.length";
			}

			nameField.IsFrozen = true;

			_view.grdComRates.Fields.Add(nameField);

			string parentPath = string.Empty;
			// The units kind comes from MoleRateUnitType or MassRateUnitType of the selected
			// substream; e.g. a stored "12" gives 12, while a missing or non-integer value leaves
			// 0.
			int genrateRate = 0;
			if (_massMole_Selected.Equals(_strMole))
			{
				parentPath = string.Format("@main.SharedData.kineticResults.ProfileKinetics.#0.SSCompGenerateRates.{0}.MoleRateUnitType", _subStreams_Selected);
			}
			else
			{
				parentPath = string.Format("@main.SharedData.kineticResults.ProfileKinetics.#0.SSCompGenerateRates.{0}.MassRateUnitType", _subStreams_Selected);
			}
			var accGenerateRate = this.AdbGetElement(parentPath, AdbTopProvider);
			if (accGenerateRate != null && accGenerateRate.success)
			{
				if (accGenerateRate.value != null)
				{
					int value = 0;
					if ((int.TryParse(accGenerateRate.value.ToString(), out value)))
					{
						genrateRate = value;
					}
				}
			}

			foreach (var item in elements)
			{
				// Adds one column per component, labelled with the component name and sharing the
				// same units kind.
				string propStr = string.Format("@main.SharedData.kineticResults.ProfileKinetics.@rowid.SSCompGenerateRates.@SubStream.@MassMole.{0}", item);

				AdsField field = new AdsField()
				{
					Label = item,
					DataAttribute = "value",
					PropertyPath = propStr,
					Width = 100,
					UnitsKind = genrateRate,
				};

				_view.grdComRates.Fields.Add(field);
			}

			_view.grdComRates.UpdateDataGrid();
			_view.grdComRates.InvalidateGridData();

			// Unit options are re-read at background priority, after the rebuilt columns are in
			// place.
			_view.Dispatcher.BeginInvoke(new Action(() =>
			{
				InitialGolbalUnit();
			}), System.Windows.Threading.DispatcherPriority.Background);
		}
		#endregion
	}

	/// <summary>
	/// Interaction logic for MMBatchOp_AdsProfil_ComponentRates.xaml
	/// </summary>
	[ProgId("MMBatchOp.MMBatchOp_AdsProfil_ComponentRates")]
	public partial class MMBatchOp_AdsProfil_ComponentRates : MMTabPage
	{
		public MMBatchOp_AdsProfil_ComponentRates()
		{
			ViewModelType = typeof(MMBatchOp_AdsProfil_ComponentRates_ViewModel);

			InitializeComponent();
		}

	}
}
