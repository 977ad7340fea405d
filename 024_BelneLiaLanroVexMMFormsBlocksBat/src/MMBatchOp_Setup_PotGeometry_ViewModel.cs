/*
 * Binds a vessel's pot geometry (diameter, tan-tan length, volume, cone height, dish and knuckle
 * ratios, head types, orientation and geometry spec) to case data addressed by data paths.
 * OnViewChanged calls Update, which empties a property watch, reloads every field through
 * UpdateGeometry, then subscribes to the watch so that later data changes rerun Update with a
 * calculation requested. Edits made in the PotGeometry control come back through its events: the
 * change handler writes changed values to their data path and refreshes the cache, while the other
 * handlers move values through the clipboard or drag data. Edits are ignored until the first
 * UpdateGeometry has finished.
 */
using BelneLia.CydaRa;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;
using BelneLia.LanroVex.MMForms.Blocks.BatchOp.Controls;
using BelneLia.LanroVex.MMForms.Blocks.BatchOp.Vessel;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.IO;
using System.Windows;
using BelneLia.WpfControls.Engineering;

namespace BelneLia.LanroVex.MMForms.Blocks.BatchOp
{
	public class MMBatchOp_Setup_PotGeometry_ViewModel : MMTabPageViewModel
	{
		#region Variables
		/// <summary>
		/// Filled in by the static constructor; each declaration ties a bindable name to a data
		/// path, and the matching getter below reads it through GetValue.
		/// </summary>
		public static readonly CxvPropertyDeclaration txtVesselID_Property;
		public static readonly CxvPropertyDeclaration txtVesselDescription_Property;

		/// <summary>
		/// MultiMap declarations map each option's UI value to the text stored in one data-path
		/// variable.
		/// </summary>
		public static readonly CxvPropertyDeclaration PotOrientation_MultiMap_Property;
		public static readonly CxvPropertyDeclaration cboPotTypeTop_MultiMap_Property;
		public static readonly CxvPropertyDeclaration cboPotTypeBottom_MultiMap_Property;
		public static readonly CxvPropertyDeclaration ogrGeoSpec_MultiMap_Property;

		/// <summary>
		/// Stays false until the first UpdateGeometry finishes, so input events raised while values
		/// are first loaded into the control are not written back to the case.
		/// </summary>
		private bool _hasInitilized = false;

		/// <summary>
		/// Created lazily by the PotGeometry getter, which also attaches the event handlers, so
		/// they are attached exactly once.
		/// </summary>
		private PotGeometry _potGeometry = null;
		/// <summary>
		/// Collects the data paths read with it during UpdateGeometry; Update clears it before each
		/// reload.
		/// </summary>
		private CxvPropertyWatch _cxvPropertyWatch = null;
		/// <summary>
		/// GeoSpec text from the previous UpdateGeometry, or null before the first. A calculation
		/// only runs when the spec is unchanged or this is still null.
		/// </summary>
		private string lastSpec;
		#endregion

		public object txtVesselID
		{
			get
			{
				return GetValue(txtVesselID_Property);
			}
		}

		public object txtVesselDescription
		{
			get
			{
				return GetValue(txtVesselDescription_Property);
			}
		}

		public object PotOrientation_MultiMap
		{
			get
			{
				return GetValue(PotOrientation_MultiMap_Property);
			}
		}

		public object cboPotTypeTop_MultiMap
		{
			get
			{
				return GetValue(cboPotTypeTop_MultiMap_Property);
			}
		}

		public object cboPotTypeBottom_MultiMap
		{
			get
			{
				return GetValue(cboPotTypeBottom_MultiMap_Property);
			}
		}

		public object ogrGeoSpec_MultiMap
		{
			get
			{
				return GetValue(ogrGeoSpec_MultiMap_Property);
			}
		}

		public PotGeometry PotGeometry
		{
			get
			{
				if (_potGeometry == null)
				{
					_potGeometry = new PotGeometry();
					_potGeometry.GeometryChanged += _potGeometry_InputChanged;
					_potGeometry.ClearRequested += _potGeometry_ClearRequested;
					_potGeometry.CutRequested += _potGeometry_CutRequested;
					_potGeometry.CopyRequested += _potGeometry_CopyRequested;
					_potGeometry.PasteRequested += _potGeometry_PasteRequested;
					_potGeometry.Dragging += _potGeometry_Dragging;
				}

				return _potGeometry;
			}
		}

		/// <summary>
		/// Fills the drag data with up to three formats: a file XML and a selection XML, each added
		/// only when the helper returns one, plus plain text of the value. A null value gives empty
		/// text. WPF's DoDragDrop does not return until the drop ends, and only a copy effect is
		/// offered.
		/// </summary>
		private void _potGeometry_Dragging(DependencyObject sender, DraggingEventArgs e)
		{
			e.Handled = true;
			string source = ResolvedCxsProvider.Case.CaseFullFilePath;
			IDataObject dataObj = e.DataObject;

			// ZALDETIA File
			MemoryStream zaldetiaFile = ClipboardHelper.GetZaldetiaFileXml(source, GetProductName());
			if (zaldetiaFile != null)
			{
				dataObj.SetData(DataFormats.GetDataFormat("ZALDETIA File Format").Name, zaldetiaFile);
			}

			// ZALDETIA Selection
			string zaldetiaSelection = ClipboardHelper.GetZaldetiaSelectionXml(
							new Collection<string> { GetCxsItemMoniker(e.GeometryVariable.DataPath) },
							source, GetProductName());
			if (zaldetiaSelection != null)
			{
				dataObj.SetData(DataFormats.GetDataFormat("ZALDETIA Format").Name, zaldetiaSelection);
			}

			// Add text so still can drag onto Excel
			double? value = e.GeometryVariable.Value;
			dataObj.SetData(DataFormats.Text, value.HasValue ? value.Value.ToString() : string.Empty);

			DragDrop.DoDragDrop(sender, dataObj, DragDropEffects.Copy);
		}

		/// <summary>
		/// Builds the moniker from the expanded path, replacing "appModelV8" with "appModel". For
		/// example, an expanded path "appModelV8.X" gives "cxs:appModel.X".
		/// </summary>
		private string GetCxsItemMoniker(string dataPath)
		{
			return "cxs:" + ExpandDataPath(dataPath).Replace("appModelV8", "appModel");
		}

		/// <summary>
		/// Paste accepts only text that parses as a double in the current culture. Missing or
		/// non-numeric clipboard text leaves the value unchanged.
		/// </summary>
		private void _potGeometry_PasteRequested(object sender, EventArgs e)
		{
			GeometryVariable geometry = sender as GeometryVariable;
			string text = ClipboardWrapper.GetData(DataFormats.Text)?.ToString();
			double value;

			if (double.TryParse(text, out value))
			{
				geometry.Value = value;
			}
		}

		/// <summary>
		/// Puts the moniker and the value text on the clipboard together with the case file path. A
		/// value with no number becomes an empty string, because Nullable ToString returns "" in
		/// that case.
		/// </summary>
		private void _potGeometry_CopyRequested(object sender, EventArgs e)
		{
			GeometryVariable geometry = sender as GeometryVariable;
			List<string> monikers = new List<string>()
			{
				"cxs:" + ExpandDataPath(geometry.DataPath).Replace("appModelV8", "appModel")
			};

			ClipboardHelper.CreateClipboard(monikers, geometry.Value.ToString(), ResolvedCxsProvider.Case.CaseFullFilePath, GetProductName());
		}

		private void _potGeometry_CutRequested(object sender, EventArgs e)
		{
			GeometryVariable geometry = sender as GeometryVariable;
			List<string> monikers = new List<string>()
			{
				"cxs:" + ExpandDataPath(geometry.DataPath).Replace("appModelV8", "appModel")
			};

			ClipboardHelper.CreateClipboard(monikers, geometry.Value.ToString(), ResolvedCxsProvider.Case.CaseFullFilePath, GetProductName());
		}

		/// <summary>
		/// Clears the stored "value" attribute and marks the input as Default.
		/// </summary>
		private void _potGeometry_ClearRequested(object sender, EventArgs e)
		{
			InputVariable input = sender as InputVariable;
			ExpandDataPathAndSet(input.DataPath, "value", null);
			input.DataSource = DataSource.Default;
		}

		void _potGeometry_InputChanged(object sender, InputChangedEventArgs e)
		{
			// Events raised before the first load, such as those caused by setting control values
			// in UpdateGeometry, are dropped.
			if (_hasInitilized == false)
			{
				return;
			}

			// The old value is read before any write so it can be restored to the control if the
			// write is rejected.
			InputVariable input = sender as InputVariable;
			object oldValue = ExpandDataPathAndGet(input.DataPath, e.Attribute);

			if (e.Value == null) //User clear
			{
				// Writing null clears the stored attribute. The cache is then refreshed, and the
				// attribute is read back, so a geometry field shows what the data layer now holds
				// rather than staying blank.
				ExpandDataPathAndSet(input.DataPath, e.Attribute, e.Value);
				input.DataSource = DataSource.Default;
				ResolvedCxsProvider.UpdateDataCache();

				if (sender is GeometryVariable)
				{
					(sender as GeometryVariable).Value = CxsConverter.ValueToDouble(ExpandDataPathAndGet(input.DataPath, e.Attribute));
				}

				return;
			}

			// Only a changed value is written. Comparing the text avoids a write and a cache
			// refresh when the same number comes back boxed as a different type. When the old
			// value is null, the new value is always written.
			if ((oldValue == null) || (oldValue.ToString() != e.Value.ToString()))
			{
				// A rejected write (false) puts the old value back into the control and refreshes
				// the whole cache. A successful write refreshes only the cache for the expanded
				// "@main.CC Nodes.RSPEC" path.
				if (ExpandDataPathAndSet(input.DataPath, e.Attribute, e.Value) == false)
				{
					(sender as GeometryVariable).Value = CxsConverter.ValueToDouble(oldValue);
					ResolvedCxsProvider.UpdateDataCache();
				}
				else
				{
					ResolvedCxsProvider.UpdateDataCache(ExpandDataPath("@main.CC Nodes.RSPEC"));
				}
			}
		}

		/// <summary>
		/// Reloads without forcing a calculation. UpdateGeometry may still turn one on when a
		/// derived value is missing.
		/// </summary>
		protected override void OnViewChanged()
		{
			Update(false);
			base.OnViewChanged();
		}

		/// <summary>
		/// Called on view change with false, and with true from the watch handler, so data changes
		/// noticed by the watch reload the fields and request a recalculation.
		/// </summary>
		private void Update(bool geometryCalculation)
		{
			// Remove event listener for old watch if already exists
			if (_cxvPropertyWatch == null)
			{
				_cxvPropertyWatch = new CxvPropertyWatch();
			}
			else
			{
				_cxvPropertyWatch.PropertyDependencyChanged -= CxvPropertyWatch_PropertyDependencyChanged;
				_cxvPropertyWatch.Clear();
			}

			// Each value and units read in UpdateGeometry is made through _cxvPropertyWatch, which
			// registers that path with the watch. The handler is attached only after all reads are
			// done.
			UpdateGeometry(geometryCalculation);

			// Add event listener to get notified if value changes after this point
			_cxvPropertyWatch.PropertyDependencyChanged += CxvPropertyWatch_PropertyDependencyChanged;
		}

		/// <summary>
		/// Refreshes the cache, then copies each dimension's value, units and unit options from the
		/// case into the control. A "user_entered" of "1" marks the field UserInput; any other text
		/// leaves its DataSource as it was. Only value and uom reads are made through the watch, so
		/// changes to uom_options or user_entered do not trigger Update.
		/// </summary>
		private void UpdateGeometry(bool geometryCalculation)
		{
			ResolvedCxsProvider.UpdateDataCache();
			PotGeometry.Diameter.Value = CxsConverter.ValueToDouble(this.ExpandDataPathAndGet(PotGeometry.Diameter.DataPath, "value", null, _cxvPropertyWatch));
			PotGeometry.Diameter.Units = CxsConverter.ValueToString(this.ExpandDataPathAndGet(PotGeometry.Diameter.DataPath, "uom", null, _cxvPropertyWatch));
			PotGeometry.Diameter.UnitsList = CxsConverter.ValueToUnitsCollection(this.ExpandDataPathAndGet(PotGeometry.Diameter.DataPath, "uom_options"));
			if (this.ExpandDataPathAndGet(PotGeometry.Diameter.DataPath, "user_entered").ToString() == "1")
			{
				PotGeometry.Diameter.DataSource = DataSource.UserInput;
			}

			PotGeometry.TanTanLength.Value = CxsConverter.ValueToDouble(this.ExpandDataPathAndGet(PotGeometry.TanTanLength.DataPath, "value", null, _cxvPropertyWatch));
			PotGeometry.TanTanLength.Units = CxsConverter.ValueToString(this.ExpandDataPathAndGet(PotGeometry.TanTanLength.DataPath, "uom", null, _cxvPropertyWatch));
			PotGeometry.TanTanLength.UnitsList = CxsConverter.ValueToUnitsCollection(this.ExpandDataPathAndGet(PotGeometry.TanTanLength.DataPath, "uom_options"));
			if (this.ExpandDataPathAndGet(PotGeometry.TanTanLength.DataPath, "user_entered").ToString() == "1")
			{
				PotGeometry.TanTanLength.DataSource = DataSource.UserInput;
			}

			PotGeometry.Volume.Value = CxsConverter.ValueToDouble(this.ExpandDataPathAndGet(PotGeometry.Volume.DataPath, "value", null, _cxvPropertyWatch));
			PotGeometry.Volume.Units = CxsConverter.ValueToString(this.ExpandDataPathAndGet(PotGeometry.Volume.DataPath, "uom", null, _cxvPropertyWatch));
			PotGeometry.Volume.UnitsList = CxsConverter.ValueToUnitsCollection(this.ExpandDataPathAndGet(PotGeometry.Volume.DataPath, "uom_options"));
			if (this.ExpandDataPathAndGet(PotGeometry.Volume.DataPath, "user_entered").ToString() == "1")
			{
				PotGeometry.Volume.DataSource = DataSource.UserInput;
			}

			PotGeometry.ConeHeight.Value = CxsConverter.ValueToDouble(this.ExpandDataPathAndGet(PotGeometry.ConeHeight.DataPath, "value", null, _cxvPropertyWatch));
			PotGeometry.ConeHeight.Units = CxsConverter.ValueToString(this.ExpandDataPathAndGet(PotGeometry.ConeHeight.DataPath, "uom", null, _cxvPropertyWatch));
			PotGeometry.ConeHeight.UnitsList = CxsConverter.ValueToUnitsCollection(this.ExpandDataPathAndGet(PotGeometry.ConeHeight.DataPath, "uom_options"));
			if (this.ExpandDataPathAndGet(PotGeometry.ConeHeight.DataPath, "user_entered").ToString() == "1")
			{
				PotGeometry.ConeHeight.DataSource = DataSource.UserInput;
			}

			// The two ratios load a value and user_entered only, with no units.
			PotGeometry.DishRadiusRatio.Value = CxsConverter.ValueToDouble(this.ExpandDataPathAndGet(PotGeometry.DishRadiusRatio.DataPath, "value", null, _cxvPropertyWatch));
			PotGeometry.KnuckeRadiusRatio.Value = CxsConverter.ValueToDouble(this.ExpandDataPathAndGet(PotGeometry.KnuckeRadiusRatio.DataPath, "value", null, _cxvPropertyWatch));

			if (this.ExpandDataPathAndGet(PotGeometry.DishRadiusRatio.DataPath, "user_entered").ToString() == "1")
			{
				PotGeometry.DishRadiusRatio.DataSource = DataSource.UserInput;
			}

			if (this.ExpandDataPathAndGet(PotGeometry.KnuckeRadiusRatio.DataPath, "user_entered").ToString() == "1")
			{
				PotGeometry.KnuckeRadiusRatio.DataSource = DataSource.UserInput;
			}

			// The stored text must name a HeadType member exactly, because Enum.Parse here is
			// case-sensitive; any other text throws ArgumentException.
			PotGeometry.TopHead.Value = (HeadType)Enum.Parse(typeof(HeadType), this.ExpandDataPathAndGet(PotGeometry.TopHead.DataPath, "value", null, _cxvPropertyWatch).ToString());
			PotGeometry.BottomHead.Value = (HeadType)Enum.Parse(typeof(HeadType), this.ExpandDataPathAndGet(PotGeometry.BottomHead.DataPath, "value", null, _cxvPropertyWatch).ToString());

			// Maps "VERTICAL" to "True" and "HORIZONTAL" to "False" before parsing. Any other
			// stored text makes Boolean.Parse throw a FormatException.
			PotGeometry.IsVertical = Boolean.Parse(this.ExpandDataPathAndGet("@main.Input.POTORIENT", "value", null, _cxvPropertyWatch).ToString().Replace("HORIZONTAL", "False").Replace("VERTICAL", "True"));
			// Option values _1, _2 and _3 map to DL, DV and LV. Stored text that is already "DL",
			// "DV" or "LV" passes through unchanged.
			PotGeometry.GeoSpec = (GeoSpec)Enum.Parse(typeof(GeoSpec), this.ExpandDataPathAndGet("@main.Input.GEOMETRYSPEC", "value", null, _cxvPropertyWatch).ToString().Replace("ogrGeoSpec_MultiMapOption_1", "DL").Replace("ogrGeoSpec_MultiMapOption_2", "DV").Replace("ogrGeoSpec_MultiMapOption_3", "LV"));

			// An empty value falls back to Default. If the current spec derives that value, a
			// calculation is forced: under LV the diameter is the calculated field, so an empty
			// diameter sets geometryCalculation.
			if (PotGeometry.Diameter.Value.HasValue == false)
			{
				PotGeometry.Diameter.DataSource = DataSource.Default;

				if (PotGeometry.GeoSpec == GeoSpec.LV)
				{
					geometryCalculation = true;
				}
			}

			if (PotGeometry.TanTanLength.Value.HasValue == false)
			{
				PotGeometry.TanTanLength.DataSource = DataSource.Default;

				if (PotGeometry.GeoSpec == GeoSpec.DV)
				{
					geometryCalculation = true;
				}
			}

			if (PotGeometry.Volume.Value.HasValue == false)
			{
				PotGeometry.Volume.DataSource = DataSource.Default;

				if (PotGeometry.GeoSpec == GeoSpec.DL)
				{
					geometryCalculation = true;
				}
			}

			// The spec enables its two input fields and disables the third, which is marked
			// Calculated. For example, DV leaves diameter and volume editable and calculates the
			// tan-tan length.
			switch (PotGeometry.GeoSpec)
			{
				case GeoSpec.DL:
					PotGeometry.Diameter.IsEnabled = true;
					PotGeometry.TanTanLength.IsEnabled = true;
					PotGeometry.Volume.IsEnabled = false;
					PotGeometry.Volume.DataSource = DataSource.Calculated;
					break;
				case GeoSpec.DV:
					PotGeometry.Diameter.IsEnabled = true;
					PotGeometry.TanTanLength.IsEnabled = false;
					PotGeometry.TanTanLength.DataSource = DataSource.Calculated;
					PotGeometry.Volume.IsEnabled = true;
					break;
				case GeoSpec.LV:
					PotGeometry.Diameter.IsEnabled = false;
					PotGeometry.Diameter.DataSource = DataSource.Calculated;
					PotGeometry.TanTanLength.IsEnabled = true;
					PotGeometry.Volume.IsEnabled = true;
					break;
			}

			// _hasInitilized is set before CalculateGeometry, so input events raised from here on
			// are no longer dropped by _potGeometry_InputChanged.
			PotGeometry.LoadCompleted = true;
			_hasInitilized = true;

			// A spec change skips the calculation for that pass. For example, if lastSpec is "DL"
			// and the spec is now "DV", nothing is calculated; a later pass that still reads "DV"
			// may calculate.
			if (geometryCalculation && ((lastSpec == PotGeometry.GeoSpec.ToString()) || (lastSpec == null)))
			{
				PotGeometry.CalculateGeometry();
			}

			lastSpec = PotGeometry.GeoSpec.ToString();
		}

		/// <summary>
		/// Fires when a watched path changes after Update finished, and reloads with a calculation
		/// requested.
		/// </summary>
		private void CxvPropertyWatch_PropertyDependencyChanged(object sender, EventArgs e)
		{
			Update(true);
		}

		static MMBatchOp_Setup_PotGeometry_ViewModel()
		{
			txtVesselID_Property = CxvPropertyDeclaration.Register("txtVesselID", typeof(MMBatchOp_Setup_PotGeometry_ViewModel), new CxvVariableProperty { DataPath = "@main.Input.VESSELID" });
			txtVesselDescription_Property = CxvPropertyDeclaration.Register("txtVesselDescription", typeof(MMBatchOp_Setup_PotGeometry_ViewModel), new CxvVariableProperty { DataPath = "@main.Input.VDESCRIPTION" });

			// PotOrientation_MultiMap [MultiMap]
			PotOrientation_MultiMap_Property = CxvPropertyDeclaration.Register("PotOrientation_MultiMap", typeof(MMBatchOp_Setup_PotGeometry_ViewModel),
				new CxvMultiMapProperty
				{
					Variables = { new CxvMultiMapVariable { Name = "potOrientation_var", DataPath = "@main.Input.POTORIENT" }},
					Options =
					{
						new CxvMultiMapOption { Display = "Vertical", Value = "potOrientation_var_MultiMapOption_1", Values = { new CxvMultiMapValue { Variable = "potOrientation_var", Value = "VERTICAL" }} },
						new CxvMultiMapOption { Display = "Horizontal", Value = "potOrientation_var_MultiMapOption_2", Values = { new CxvMultiMapValue { Variable = "potOrientation_var", Value = "HORIZONTAL" }} }
					}
				});

			// cboPotTypeTop_MultiMap [MultiMap]
			cboPotTypeTop_MultiMap_Property = CxvPropertyDeclaration.Register("cboPotTypeTop_MultiMap", typeof(MMBatchOp_Setup_PotGeometry_ViewModel),
				new CxvMultiMapProperty
				{
					Variables = { new CxvMultiMapVariable { Name = "PotTypeTop", DataPath = "@main.Input.POTTOPHEAD" }},
					Options =
					{
						new CxvMultiMapOption { Display = "Elliptical", DisplayResourceKey = "MMBatchSep_Setup_PotTop_Elliptical", Value = "PotTypeTop_MultiMapOption_1", Values = { new CxvMultiMapValue { Variable = "PotTypeTop", Value = "ELLIPTICAL" }} },
						new CxvMultiMapOption { Display = "Conical", DisplayResourceKey = "MMBatchSep_Setup_PotTop_Conical", Value = "PotTypeTop_MultiMapOption_2", Values = { new CxvMultiMapValue { Variable = "PotTypeTop", Value = "CONICAL" }} },
						new CxvMultiMapOption { Display = "Flat", DisplayResourceKey = "MMBatchSep_Setup_PotTop_Flat", Value = "PotTypeTop_MultiMapOption_3", Values = { new CxvMultiMapValue { Variable = "PotTypeTop", Value = "FLAT" }} },
						new CxvMultiMapOption { Display = "Hemispherical", DisplayResourceKey = "MMBatchSep_Setup_PotTop_Hemispherical", Value = "PotTypeTop_MultiMapOption_4", Values = { new CxvMultiMapValue { Variable = "PotTypeTop", Value = "HEMISPHERICAL" }} },
						new CxvMultiMapOption { Display = "Torispherical", DisplayResourceKey = "MMBatchSep_Setup_PotTop_Torispherical", Value = "PotTypeTop_MultiMapOption_5", Values = { new CxvMultiMapValue { Variable = "PotTypeTop", Value = "TORISPHERICAL" }} }
					}
				});

			// cboPotTypeBottom_MultiMap [MultiMap]
			cboPotTypeBottom_MultiMap_Property = CxvPropertyDeclaration.Register("cboPotTypeBottom_MultiMap", typeof(MMBatchOp_Setup_PotGeometry_ViewModel),
				new CxvMultiMapProperty
				{
					IsEnabledCondition = new CxvLogicalTest { DataPath = "@main.CC Nodes.RSPEC1"},
					Variables = {new CxvMultiMapVariable { Name = "PotTypeBottom", DataPath = "@main.Input.POTBTMHEAD" } },
					Options =
					{
						new CxvMultiMapOption {Display = "Elliptical", DisplayResourceKey = "MMBatchSep_Setup_PotBottom_Elliptical", Value = "PotTypeBottom_MultiMapOption_1", Values = { new CxvMultiMapValue { Variable = "PotTypeBottom", Value = "ELLIPTICAL" }} },
						new CxvMultiMapOption {Display = "Conical", DisplayResourceKey = "MMBatchSep_Setup_PotBottom_Conical", Value = "PotTypeBottom_MultiMapOption_2", Values = { new CxvMultiMapValue { Variable = "PotTypeBottom", Value = "CONICAL" }} },
						new CxvMultiMapOption {Display = "Flat", DisplayResourceKey = "MMBatchSep_Setup_PotBottom_Flat", Value = "PotTypeBottom_MultiMapOption_3", Values = { new CxvMultiMapValue { Variable = "PotTypeBottom", Value = "FLAT" }} },
						new CxvMultiMapOption {Display = "Hemispherical", DisplayResourceKey = "MMBatchSep_Setup_PotBottom_Hemispherical", Value = "PotTypeBottom_MultiMapOption_4", Values = { new CxvMultiMapValue { Variable = "PotTypeBottom", Value = "HEMISPHERICAL" }} },
						new CxvMultiMapOption {Display = "Torispherical", DisplayResourceKey = "MMBatchSep_Setup_PotBottom_Torispherical", Value = "PotTypeBottom_MultiMapOption_5", Values = { new CxvMultiMapValue { Variable = "PotTypeBottom", Value = "TORISPHERICAL" }} }
					}
				});


			// ogrGeoSpec_MultiMap [MultiMap]
			ogrGeoSpec_MultiMap_Property = CxvPropertyDeclaration.Register("ogrGeoSpec_MultiMap", typeof(MMBatchOp_Setup_PotGeometry_ViewModel),
				new CxvMultiMapProperty
				{
					Variables = { new CxvMultiMapVariable { Name = "ogrGeoSpec", DataPath = "@main.Input.GEOMETRYSPEC" }},
					Options =
					{
						new CxvMultiMapOption { Display = "Diameter + Tan-Tan length", Value = "ogrGeoSpec_MultiMapOption_1", Values = { new CxvMultiMapValue { Variable = "ogrGeoSpec", Value = "DL" }} },
						new CxvMultiMapOption { Display = "Diameter + Volume", Value = "ogrGeoSpec_MultiMapOption_2", Values = { new CxvMultiMapValue { Variable = "ogrGeoSpec", Value = "DV" }} },
						new CxvMultiMapOption { Display = "Tan-Tan length + Volume", Value = "ogrGeoSpec_MultiMapOption_3", Values = { new CxvMultiMapValue { Variable = "ogrGeoSpec", Value = "LV" }} }
					}
				});
		}

		#region Command

		/// <summary>
		/// Each command is created on first access to its property and then reused.
		/// </summary>
		private System.Windows.Input.ICommand _cmdLoadVessel_Command = null;
		private System.Windows.Input.ICommand _cmdSaveVessel_Command = null;

		public System.Windows.Input.ICommand cmdLoadVessel_Command
		{
			get
			{
				if (_cmdLoadVessel_Command == null)
				{
					_cmdLoadVessel_Command = new CxvDelegateCommand<object>(cmdLoadVessel_CommandExecute);
				}
				return _cmdLoadVessel_Command;
			}
		}

		/// <summary>
		/// The dialog is modal. After it closes, the fields are reloaded with a calculation
		/// requested, which is still subject to the lastSpec check.
		/// </summary>
		private void cmdLoadVessel_CommandExecute(object parameter)
		{
			LoadVesselDialog dialog = new LoadVesselDialog(this);
			dialog.ShowDialog();
			UpdateGeometry(true);
		}

		public System.Windows.Input.ICommand cmdSaveVessel_Command
		{
			get
			{
				if (_cmdSaveVessel_Command == null)
				{
					_cmdSaveVessel_Command = new CxvDelegateCommand<object>(cmdSaveVessel_CommandExecute);
				}
				return _cmdSaveVessel_Command;
			}
		}

		/// <summary>
		/// Shows the save dialog modally; the fields are not reloaded afterwards.
		/// </summary>
		private void cmdSaveVessel_CommandExecute(object parameter)
		{
			SaveVesselDialog dialog = new SaveVesselDialog(this);
			dialog.ShowDialog();
		}
		#endregion
	}
}
