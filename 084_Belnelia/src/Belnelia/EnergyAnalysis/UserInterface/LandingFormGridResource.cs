/*
 * Supplies column header text for a landing-page data grid, each header built from a localized
 * label in UIResources and a unit string read from the SystemUnit_Label singleton. The constructor
 * registers the "LandGridSource" mark on that singleton and subscribes to its PropertyChanged.
 * When the singleton raises that mark, this class re-raises PropertyChanged for its unit-dependent
 * header names, so bound headers re-read their getters and show the new units. Dispose undoes both
 * steps, pairing with the constructor.
 */
using System;
using System.Globalization;
using System.ComponentModel;
using System.Windows;
using Belnelia.EnergyAnalysis.ClassLibrary.Converts;

namespace Belnelia.EnergyAnalysis.UserInterface
{
	/// <summary>
	/// Header values are computed on every get and never cached, so each read sees the units held
	/// by SystemUnit_Label at that moment.
	/// </summary>
	internal class LandingFormGridResource:  INotifyPropertyChanged, IDisposable
	{
		public event PropertyChangedEventHandler PropertyChanged;

		public LandingFormGridResource()
		{
			// The mark name must match the string tested in Instance_PropertyChanged and the one
			// removed in Dispose.
			SystemUnit_Label.Instance.AddProperty("LandGridSource");  //Add a Mark for the LabelSource

			//Listen SystemUnit_Label Property,for Example: Length,Temperature
			SystemUnit_Label.Instance.PropertyChanged += Instance_PropertyChanged;
		}

		#region Listen Resource Label Change Property
		/// <summary>
		/// Singleton events for any other property name are ignored, and the null test skips the
		/// work when nothing is subscribed to this object. Each raised name must match a property
		/// below exactly, since WPF bindings match on the string.
		/// </summary>
		void Instance_PropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			if (PropertyChanged != null && e.PropertyName == "LandGridSource")   //Only Update Resource for Object SystemUnit_Label Unit Property
			{
				PropertyChanged(this, new PropertyChangedEventArgs("MassFlowHeader"));
				PropertyChanged(this, new PropertyChangedEventArgs("HeatFlowHeader"));
				PropertyChanged(this, new PropertyChangedEventArgs("UnityDeltaTemperatureHeader"));
				PropertyChanged(this, new PropertyChangedEventArgs("EnergyUnityCurrentHeader"));
				PropertyChanged(this, new PropertyChangedEventArgs("EnergyUnityTargetHeader"));
				PropertyChanged(this, new PropertyChangedEventArgs("EnergyUnitySPHeader"));
				PropertyChanged(this, new PropertyChangedEventArgs("UnityCostMessureHeader"));
				PropertyChanged(this, new PropertyChangedEventArgs("GHGUnityCurrentHeader"));
				PropertyChanged(this, new PropertyChangedEventArgs("GHGUnityTargetHeader"));
				PropertyChanged(this, new PropertyChangedEventArgs("GHGUnityRPHeader"));
				PropertyChanged(this, new PropertyChangedEventArgs("BaseDutyHeader"));
				PropertyChanged(this, new PropertyChangedEventArgs("CrossPinchDutyHeader"));
				PropertyChanged(this, new PropertyChangedEventArgs("HotInletTemperatureHeader"));
				PropertyChanged(this, new PropertyChangedEventArgs("HotOutletTemperatureHeader"));
				PropertyChanged(this, new PropertyChangedEventArgs("ColdInletTemperatureHeader"));
				PropertyChanged(this, new PropertyChangedEventArgs("ColdOutletTemperatureHeader"));
				PropertyChanged(this, new PropertyChangedEventArgs("EnergyStreamTemperatureHeader"));
				PropertyChanged(this, new PropertyChangedEventArgs("EnergyUnityTemperatureHeader"));
				PropertyChanged(this, new PropertyChangedEventArgs("CarbonCostMessureHeader"));

			}

		}
		#endregion

		/// <summary>
		/// Returns the bare mass-flow unit with no label text.
		/// </summary>
		public string MassFlowHeader
		{
			get
			{
				return SystemUnit_Label.Instance.MassflowUserUnit;
			}
		}

		/// <summary>
		/// Returns the enthalpy unit alone, used here as the heat-flow unit.
		/// </summary>
		public string HeatFlowHeader
		{
			get
			{
				return SystemUnit_Label.Instance.EnthalpyUserUnit;
			}
		}

		/// <summary>
		/// The pattern "{0}{2}[{1}]" puts the label on the first line and the bracketed unit on the
		/// second. The arguments are label, unit and newline, matching indices 0, 1 and 2. For
		/// example, label "Delta T" with unit "K" gives "Delta T", a newline, then "[K]".
		/// </summary>
		public string UnityDeltaTemperatureHeader
		{
			get
			{
				return string.Format(CultureInfo.CurrentCulture,
									 "{0}{2}[{1}]",
									 UIResources.SavingPotentails_GridLabel_UnityDeltaTemperatureHeader,
									 SystemUnit_Label.Instance.DeltaTempUserUnit,
									 Environment.NewLine);
			}
		}

		/// <summary>
		/// Shares its label resource with GHGUnityCurrentHeader; only the unit differs, enthalpy
		/// here and mass flow there.
		/// </summary>
		public string EnergyUnityCurrentHeader
		{
			get
			{
				return string.Format(CultureInfo.CurrentCulture,
									 "{0}{2}[{1}]",
									 UIResources.SavingPotentails_GridLabel_UnityCurrentHeader,
									 SystemUnit_Label.Instance.EnthalpyUserUnit,
									 Environment.NewLine);
			}
		}

		public string EnergyUnityTargetHeader
		{
			get
			{
				return string.Format(CultureInfo.CurrentCulture,
									 "{0}{2}[{1}]",
									 UIResources.SavingPotentails_GridLabel_UnityTargetHeader,
									 SystemUnit_Label.Instance.EnthalpyUserUnit,
									 Environment.NewLine);
			}
		}

		public string EnergyUnitySPHeader
		{
			get
			{
				return string.Format(CultureInfo.CurrentCulture,
									 "{0}{2}[{1}]",
									 UIResources.SavingPotentails_GridLabel_UnitySavingPotentailHeader,
									 SystemUnit_Label.Instance.EnthalpyUserUnit,
									 Environment.NewLine);
			}
		}

		/// <summary>
		/// Uses the yearly cost-rate unit, the same one used by CarbonCostMessureHeader.
		/// </summary>
		public string UnityCostMessureHeader
		{
			get
			{
				return string.Format(CultureInfo.CurrentCulture,
									 "{0}{2}[{1}]",
									 UIResources.GridHeaderEnergyMessure,
									 SystemUnit_Label.Instance.CostYearlyRateUnit,
									 Environment.NewLine);
			}
		}

		/// <summary>
		/// The unit here is the literal "%", so this header does not change with the unit settings
		/// in SystemUnit_Label.
		/// </summary>
		public string UnityCostPercentHeader
		{
			get
			{
				return string.Format(CultureInfo.CurrentCulture,
									 "{0}{2}[{1}]",
									 UIResources.GridHeaderEnergyCost,
									 "%",
									 Environment.NewLine);
			}
		}

		/// <summary>
		/// The GHG headers pair the current, target and saving-potential labels with the mass-flow
		/// unit rather than the enthalpy unit.
		/// </summary>
		public string GHGUnityCurrentHeader
		{
			get
			{
				return string.Format(CultureInfo.CurrentCulture,
									 "{0}{2}[{1}]",
									 UIResources.SavingPotentails_GridLabel_UnityCurrentHeader,
									 SystemUnit_Label.Instance.MassflowUserUnit,
									 Environment.NewLine);
			}
		}

		public string GHGUnityTargetHeader
		{
			get
			{
				return string.Format(CultureInfo.CurrentCulture,
									 "{0}{2}[{1}]",
									 UIResources.SavingPotentails_GridLabel_UnityTargetHeader,
									 SystemUnit_Label.Instance.MassflowUserUnit,
									 Environment.NewLine);
			}
		}

		public string GHGUnityRPHeader
		{
			get
			{
				return string.Format(CultureInfo.CurrentCulture,
									 "{0}{2}[{1}]",
									 UIResources.SavingPotentails_GridLabel_UnitySavingPotentailHeader,
									 SystemUnit_Label.Instance.MassflowUserUnit,
									 Environment.NewLine);
			}
		}

		public string BaseDutyHeader
		{
			get
			{
				return string.Format(CultureInfo.CurrentCulture,
									 "{0}{2}[{1}]",
									 UIResources.BaseDuty,
									 SystemUnit_Label.Instance.EnthalpyUserUnit,
									 Environment.NewLine);
			}
		}

		public string CrossPinchDutyHeader
		{
			get
			{
				return string.Format(CultureInfo.CurrentCulture,
									 "{0}{2}[{1}]",
									 UIResources.RecoverDuty,
									 SystemUnit_Label.Instance.EnthalpyUserUnit,
									 Environment.NewLine);
			}
		}

		public string HotInletTemperatureHeader
		{
			get
			{
				return string.Format(CultureInfo.CurrentCulture,
									 "{0}{2}[{1}]",
									 UIResources.SavingPotentails_GridLabel_HotInletTemperatureHeader,
									 SystemUnit_Label.Instance.TempUserUnit,
									 Environment.NewLine);
			}
		}

		public string HotOutletTemperatureHeader
		{
			get
			{
				return string.Format(CultureInfo.CurrentCulture,
									 "{0}{2}[{1}]",
									 UIResources.SavingPotentails_GridLabel_HotOutletTemperatureHeader,
									 SystemUnit_Label.Instance.TempUserUnit,
									 Environment.NewLine);
			}
		}

		public string ColdInletTemperatureHeader
		{
			get
			{
				return string.Format(CultureInfo.CurrentCulture,
									 "{0}{2}[{1}]",
									 UIResources.SavingPotentails_GridLabel_ColdInletTemperatureHeader,
									 SystemUnit_Label.Instance.TempUserUnit,
									 Environment.NewLine);
			}
		}

		public string ColdOutletTemperatureHeader
		{
			get
			{
				return string.Format(CultureInfo.CurrentCulture,
									 "{0}{2}[{1}]",
									 UIResources.SavingPotentails_GridLabel_ColdOutletTemperatureHeader,
									 SystemUnit_Label.Instance.TempUserUnit,
									 Environment.NewLine);
			}
		}

		/// <summary>
		/// Here the resource string itself is the format pattern, and the temperature unit fills
		/// its {0} slot. If the text has no {0}, the unit is left out. A placeholder index above 0
		/// throws FormatException, because only one argument is passed.
		/// </summary>
		public string EnergyStreamTemperatureHeader
		{
			get
			{
				return
					string.Format(UIResources.SubflowsheetSelection_EnergyStreamGrid_StreamTemperatureHeader, SystemUnit_Label.Instance.TempUserUnit);
			}
		}

		public string EnergyUnityTemperatureHeader
		{
			get
			{
				return string.Format(UIResources.SubflowsheetSelection_EnergyStreamGrid_UnityTemperatureHeader, SystemUnit_Label.Instance.TempUserUnit);
			}
		}

		public string CarbonCostMessureHeader
		{
			get
			{
				return string.Format(CultureInfo.CurrentCulture,
									 "{0}{2}[{1}]",
									 UIResources.GridHeaderCarbonMessure,
									 SystemUnit_Label.Instance.CostYearlyRateUnit,
									 Environment.NewLine);
			}
		}

		/// <summary>
		/// Like UnityCostPercentHeader, its unit is the literal "%" and does not depend on
		/// SystemUnit_Label.
		/// </summary>
		public string CarbonCostPercentHeader
		{
			get
			{
				return string.Format(CultureInfo.CurrentCulture,
									 "{0}{2}[{1}]",
									 UIResources.LandingCarbonEmissionsCostSaving,
									 "%",
									 Environment.NewLine);
			}
		}

		#region IDisposable Members

		/// <summary>
		/// Until this runs, the singleton's event holds a reference to this object through the
		/// handler. That keeps the object alive as long as the singleton and keeps it receiving
		/// refreshes.
		/// </summary>
		public void Dispose()
		{

			SystemUnit_Label.Instance.RemoveProperty("LandGridSource");  //Remvoe the Mark
			SystemUnit_Label.Instance.PropertyChanged -= Instance_PropertyChanged; //Remove Listener
		}
		#endregion
	}
}
