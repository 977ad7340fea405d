/*
 * Drives a currency setup page: a view model exposes sorted valid-value lists for nine price unit
 * types, the current currency symbol, and a flag saying whether currency can be edited. The symbol
 * is read lazily from the CURRENCY input and falls back to "$" when that input has no value.
 * Setting a new symbol writes it back and rewrites each price unit string that contains the old
 * symbol. The editable flag follows the FISCAL unit type's can_enter attribute and is rechecked
 * through a property watch whenever the attributes it read change. The partial page class only
 * binds this view model to its XAML.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Windows;
using System.Windows.Controls;
using BelneLia.CydaRa;
using BelneLia.CydaRa.CxsViewModel;
using Infragistics.Windows.Controls;
using Infragistics.Windows.Editors;
using Infragistics.Windows.Editors.Events;
using BelneLia.LanroVex;
using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.Setup
{
	/// <summary>
	/// Holds no data of its own beyond the cached symbol and the watch; every value is read from or
	/// written to data paths through the base class.
	/// </summary>
	public class MMSetup_Units_Curren_ViewModel : MMTabPageViewModel
	{
		public object cmbCostRate_var1
		{
			get { return GetValue(MMSetup_Units_Curren_ViewModel.cmbCostRate_var1_Property); }
		}

		/// <summary>
		/// Each of the nine registrations follows this pattern: the combo property returns the
		/// valid values of one Unit-Types entry, sorted, and is read-only from the view.
		/// </summary>
		public static readonly CxvPropertyDeclaration cmbCostRate_var1_Property = CxvPropertyDeclaration.Register(
			"cmbCostRate_var1",
			typeof(MMSetup_Units_Curren_ViewModel),
			new CxvVariableProperty
			{
				ExposeAs = CxvVariableTypeCode.ValidValues,
			DataPath = "@main.Unit-Types.COST-RATE",
			Sorted = true
			}
		);
		public object cmbMolePrice_var1
		{
			get { return GetValue(MMSetup_Units_Curren_ViewModel.cmbMolePrice_var1_Property); }
		}

		public static readonly CxvPropertyDeclaration cmbMolePrice_var1_Property = CxvPropertyDeclaration.Register(
			"cmbMolePrice_var1",
			typeof(MMSetup_Units_Curren_ViewModel),
			new CxvVariableProperty
			{
				ExposeAs = CxvVariableTypeCode.ValidValues,
			DataPath = "@main.Unit-Types.MOLE-PRICE",
			Sorted = true
			}
		);
		public object cmbVolPrice_var1
		{
			get { return GetValue(MMSetup_Units_Curren_ViewModel.cmbVolPrice_var1_Property); }
		}

		public static readonly CxvPropertyDeclaration cmbVolPrice_var1_Property = CxvPropertyDeclaration.Register(
			"cmbVolPrice_var1",
			typeof(MMSetup_Units_Curren_ViewModel),
			new CxvVariableProperty
			{
				ExposeAs = CxvVariableTypeCode.ValidValues,
			DataPath = "@main.Unit-Types.VOLUME-PRICE",
			Sorted = true
			}
		);
		public object cmbMassPrice_var1
		{
			get { return GetValue(MMSetup_Units_Curren_ViewModel.cmbMassPrice_var1_Property); }
		}

		public static readonly CxvPropertyDeclaration cmbMassPrice_var1_Property = CxvPropertyDeclaration.Register(
			"cmbMassPrice_var1",
			typeof(MMSetup_Units_Curren_ViewModel),
			new CxvVariableProperty
			{
				ExposeAs = CxvVariableTypeCode.ValidValues,
			DataPath = "@main.Unit-Types.UNIT-PRICE",
			Sorted = true
			}
		);
		public object cmbItemPrice_9_var1
		{
			get { return GetValue(MMSetup_Units_Curren_ViewModel.cmbItemPrice_9_var1_Property); }
		}

		public static readonly CxvPropertyDeclaration cmbItemPrice_9_var1_Property = CxvPropertyDeclaration.Register(
			"cmbItemPrice_9_var1",
			typeof(MMSetup_Units_Curren_ViewModel),
			new CxvVariableProperty
			{
				ExposeAs = CxvVariableTypeCode.ValidValues,
			DataPath = "@main.Unit-Types.ITEM-PRICE",
			Sorted = true
			}
		);
		public object cmbFiscal_10_var1
		{
			get { return GetValue(MMSetup_Units_Curren_ViewModel.cmbFiscal_10_var1_Property); }
		}

		/// <summary>
		/// FISCAL is also the entry whose can_enter attribute decides IsCurrencyEnabled, and one of
		/// the nine values rewritten by CurrencyChanged.
		/// </summary>
		public static readonly CxvPropertyDeclaration cmbFiscal_10_var1_Property = CxvPropertyDeclaration.Register(
			"cmbFiscal_10_var1",
			typeof(MMSetup_Units_Curren_ViewModel),
			new CxvVariableProperty
			{
				ExposeAs = CxvVariableTypeCode.ValidValues,
			DataPath = "@main.Unit-Types.FISCAL",
			Sorted = true
			}
		);
		public object cmbEngerPrice_var1
		{
			get { return GetValue(MMSetup_Units_Curren_ViewModel.cmbEngerPrice_var1_Property); }
		}

		public static readonly CxvPropertyDeclaration cmbEngerPrice_var1_Property = CxvPropertyDeclaration.Register(
			"cmbEngerPrice_var1",
			typeof(MMSetup_Units_Curren_ViewModel),
			new CxvVariableProperty
			{
				ExposeAs = CxvVariableTypeCode.ValidValues,
			DataPath = "@main.Unit-Types.ENERGY-PRICE",
			Sorted = true
			}
		);
		public object cmbElecPrice_var1
		{
			get { return GetValue(MMSetup_Units_Curren_ViewModel.cmbElecPrice_var1_Property); }
		}

		public static readonly CxvPropertyDeclaration cmbElecPrice_var1_Property = CxvPropertyDeclaration.Register(
			"cmbElecPrice_var1",
			typeof(MMSetup_Units_Curren_ViewModel),
			new CxvVariableProperty
			{
				ExposeAs = CxvVariableTypeCode.ValidValues,
			DataPath = "@main.Unit-Types.ELEC-PRICE",
			Sorted = true
			}
		);
		public object cmbAreaPrice_var1
		{
			get { return GetValue(MMSetup_Units_Curren_ViewModel.cmbAreaPrice_var1_Property); }
		}

		public static readonly CxvPropertyDeclaration cmbAreaPrice_var1_Property = CxvPropertyDeclaration.Register(
			"cmbAreaPrice_var1",
			typeof(MMSetup_Units_Curren_ViewModel),
			new CxvVariableProperty
			{
				ExposeAs = CxvVariableTypeCode.ValidValues,
			DataPath = "@main.Unit-Types.AREA-PRICE",
			Sorted = true
			}
		);

		private bool _isCurrencyEnabled;

		/// <summary>
		/// Raises change notification on every set, even when the value is unchanged.
		/// </summary>
		public bool IsCurrencyEnabled
		{
			get { return _isCurrencyEnabled; }
			set
			{
				_isCurrencyEnabled = value;
				OnPropertyChanged(nameof(IsCurrencyEnabled));
			}
		}

		/// <summary>
		/// Cached currency symbol; null means not yet loaded, so the getter reads the data path on
		/// first access and after that only the setter changes it.
		/// </summary>
		private string _display;
		public string Display
		{
			get
			{
				if (_display == null)
				{
					object value = ExpandDataPathAndGet("@main.Input.CURRENCY", "value");
					// DBNull is checked as well as null because the data path can return a
					// database null.
					if (value == null || value == DBNull.Value)
					{	// $ is default if undefined in database/product code
						_display = "$";
					}
					else
					{
						_display = CxsConverter.ValueToString(value);
					}
				}
				return _display;
			}
			set
			{
				// Null, empty or unchanged values are ignored, so setting the same symbol twice
				// does not rewrite the price units.
				if (!string.IsNullOrEmpty(value) && _display != value)
				{
					ExpandDataPathAndSet("@main.Input.CURRENCY", "value", value);
					// Must run before _display is updated, because CurrencyChanged uses _display
					// as the old symbol to search for.
					CurrencyChanged(value);
					_display = value;
					OnPropertyChanged(nameof(Display));
				}
			}
		}

		/// <summary>
		/// Built fresh on each read, with "$" always first and the child ids of the FACTOR node
		/// after it; for child ids "EUR" and "GBP" the list is "$", "EUR", "GBP". Entries are not
		/// de-duplicated.
		/// </summary>
		public IEnumerable DisplayOptions
		{
			get
			{
				const string dollar = "$";
				const string factorPath = "Top.appModelV8.Setup.Currency.Input.FACTOR";
				var options = new List<string> { dollar };
				var factors = CxsConverter.ValueToStringArray(ExpandDataPathAndGet(factorPath, @"child_ids"));
				if (factors != null && factors.Length > 0)
				{
					options.AddRange(factors);
				}
				return options;
			}
		}

		/// <summary>
		/// Records which field attributes the last can_enter read depended on; null when that read
		/// had no dependencies.
		/// </summary>
		CxvPropertyWatch _watch;

		protected override void OnUpdateData()
		{
			// Only the first update sets up the check; later changes arrive through the watch
			// handler instead.
			if (IsInitialUpdate)
			{
				CheckCurrencyEnabled();
			}

			base.OnUpdateData();
		}

		/// <summary>
		/// Created once and cached so that the same delegate instance is added and removed; a fresh
		/// lambda on each call would not match on removal and handlers would pile up.
		/// </summary>
		private EventHandler watch_PropertyChangedHandler
		{
			get
			{
				if (_watch_PropertyChangedHandler == null)
				{
					_watch_PropertyChangedHandler = (sender, args) =>
					{
						CheckCurrencyEnabled();
					};
				}
				return _watch_PropertyChangedHandler;
			}
		}
		EventHandler _watch_PropertyChangedHandler;
		private void CheckCurrencyEnabled()
		{
			// An existing watch is detached and cleared before reuse so that stale dependencies
			// and a second subscription are not kept.
			if (_watch != null)
			{
				_watch.PropertyDependencyChanged -= watch_PropertyChangedHandler;
				_watch.Clear();
			}
			else
			{
				_watch = new CxvPropertyWatch();
			}

			// Passing the watch makes the read record its dependencies, which is what lets later
			// attribute changes trigger this method again.
			bool? can_enter = CxsConverter.ValueToBoolean(ExpandDataPathAndGet("@main.Unit-Types.FISCAL", "can_enter", null, _watch));

			// A null result leaves IsCurrencyEnabled at its previous value, false before the first
			// successful read.
			if (can_enter.HasValue)
			{
				IsCurrencyEnabled = can_enter.Value;
			}

			// If no dependencies on field attributes, then don't need to recheck
			if (_watch.IsEmpty)
			{
				_watch = null;
			}
			else
			{
				_watch.PropertyDependencyChanged += watch_PropertyChangedHandler;
			}
		}

		/// <summary>
		/// Expects _display to still hold the previous symbol when called from the Display setter.
		/// </summary>
		private void CurrencyChanged(string curCurrency)
		{
			// Some currency rates use the $ sign, and display is no longer $, so need to update these as well
			string AREARate = CxsConverter.ValueToString(ExpandDataPathAndGet("@main.Unit-Types.AREA-PRICE", "value"));
			string ELECRate = CxsConverter.ValueToString(ExpandDataPathAndGet("@main.Unit-Types.ELEC-PRICE", "value"));	
			string ENERGYRate = CxsConverter.ValueToString(ExpandDataPathAndGet("@main.Unit-Types.ENERGY-PRICE", "value"));
			string FISCALRate = CxsConverter.ValueToString(ExpandDataPathAndGet("@main.Unit-Types.FISCAL", "value"));
			string ITEMRate = CxsConverter.ValueToString(ExpandDataPathAndGet("@main.Unit-Types.ITEM-PRICE", "value"));
			string MassRate = CxsConverter.ValueToString(ExpandDataPathAndGet("@main.Unit-Types.UNIT-PRICE", "value"));
			string MoleRate = CxsConverter.ValueToString(ExpandDataPathAndGet("@main.Unit-Types.MOLE-PRICE", "value"));
			string VolRate = CxsConverter.ValueToString(ExpandDataPathAndGet("@main.Unit-Types.VOLUME-PRICE", "value"));
			string COSTRate = CxsConverter.ValueToString(ExpandDataPathAndGet("@main.Unit-Types.COST-RATE", "value"));
			// String.Replace swaps every occurrence of the old symbol, not just a prefix; with old
			// "$" and new "EUR", "$/kg" becomes "EUR/kg".
			AREARate = AREARate.Replace(_display, curCurrency);
			ELECRate = ELECRate.Replace(_display, curCurrency);
			ENERGYRate = ENERGYRate.Replace(_display, curCurrency);
			FISCALRate = FISCALRate.Replace(_display, curCurrency);
			ITEMRate = ITEMRate.Replace(_display, curCurrency);
			MassRate = MassRate.Replace(_display, curCurrency);
			MoleRate = MoleRate.Replace(_display, curCurrency);
			VolRate = VolRate.Replace(_display, curCurrency);
			COSTRate = COSTRate.Replace(_display, curCurrency);
			// All nine values are written back, including ones the replacement did not change.
			ExpandDataPathAndSet("@main.Unit-Types.AREA-PRICE", "value", AREARate);
			ExpandDataPathAndSet("@main.Unit-Types.ELEC-PRICE", "value", ELECRate);
			ExpandDataPathAndSet("@main.Unit-Types.ENERGY-PRICE", "value", ENERGYRate);
			ExpandDataPathAndSet("@main.Unit-Types.FISCAL", "value", FISCALRate);
			ExpandDataPathAndSet("@main.Unit-Types.ITEM-PRICE", "value", ITEMRate);
			ExpandDataPathAndSet("@main.Unit-Types.UNIT-PRICE", "value", MassRate);
			ExpandDataPathAndSet("@main.Unit-Types.MOLE-PRICE", "value", MoleRate);
			ExpandDataPathAndSet("@main.Unit-Types.VOLUME-PRICE", "value", VolRate);
			ExpandDataPathAndSet("@main.Unit-Types.COST-RATE", "value", COSTRate);
		}
	}


	/// <summary>
	/// Interaction logic for MMSetup_Units_Curren.xaml
	/// </summary>
	[System.Runtime.InteropServices.ProgIdAttribute("MMSetup.MMSetup_Units_Curren")]
	public partial class MMSetup_Units_Curren : MMTabPage
	{
		/// <summary>
		/// Only names the view model type the page uses and loads the XAML; all behavior lives in
		/// MMSetup_Units_Curren_ViewModel.
		/// </summary>
		public MMSetup_Units_Curren()
		{
			ViewModelType = typeof(MMSetup_Units_Curren_ViewModel);

			InitializeComponent();

		}


	}
}
