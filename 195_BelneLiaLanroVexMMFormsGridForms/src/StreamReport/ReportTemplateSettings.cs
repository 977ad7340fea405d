/*
 * Holds a template's option flags and the ordered list of stream properties it reports, and keeps
 * that list in step with the flags. Every option change passes through OnDataSubPropertyChanged,
 * which first adds or removes the required basis properties and then forwards the change to the
 * parent item. Edits to Properties rebuild the read-only UserAddedProperties view of custom
 * entries, except while a lock counter is raised; bulk operations lock, make their edits and
 * unlock once. Save and Parse map the flags and the list to and from a TFFTable element.
 */
using BelneLia.LanroVex.Infrastructure;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Xml.Linq;

namespace BelneLia.LanroVex.MMForms.GridForms.StreamReport
{
	public class ReportTemplateSettings
	{
		/// <summary>
		/// Nesting counter. While it is above zero, collection changes skip the view rebuild, and
		/// each Lock is matched by an Unlock inside a finally block.
		/// </summary>
		private int _suppressPropertiesChangedIndex = 0;
		/// <summary>
		/// Backing list for UserAddedProperties; it is rebuilt from Properties and never edited
		/// from outside.
		/// </summary>
		private readonly ObservableCollection<TemplatePropertyItem> _userAddedProperties = new ObservableCollection<TemplatePropertyItem>();

		// intended to not be null, so that we can expose this item's properties through list interface
		public ReportTemplateItem Parent { get; private set; }

		// general options
		public TemplateGeneralOptions GeneralOptions { get; private set; }

		// scope options
		public TemplateScopeOptions ScopeOptions { get; private set; }

		// selected properties
		public ObservableCollection<TemplatePropertyItem> Properties { get; private set; }

		/// <summary>
		/// Observers see one Clear and then one Add per custom entry on each rebuild.
		/// </summary>
		public ReadOnlyObservableCollection<TemplatePropertyItem> UserAddedProperties { get; private set; }

		public ReportTemplateSettings(ReportTemplateItem parent)
		{
			if (parent == null)
				throw new ArgumentNullException("parent");

			this.Parent = parent;

			GeneralOptions = new TemplateGeneralOptions(this);
			ScopeOptions = new TemplateScopeOptions(this);
			Properties = new ObservableCollection<TemplatePropertyItem>();

			UserAddedProperties = new ReadOnlyObservableCollection<TemplatePropertyItem>(_userAddedProperties);
			Properties.CollectionChanged += Properties_CollectionChanged;
		}

		private void Properties_CollectionChanged(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
		{
			if (_suppressPropertiesChangedIndex > 0)
				return;

			UpdateWhenPropertiesChanged();
		}

		private void LockPropertiesChanged()
		{
			_suppressPropertiesChangedIndex++;
		}

		/// <summary>
		/// Only the outermost unlock rebuilds, and only when raiseEvent is true. In Parse the
		/// counter goes to 1, then to 2 inside EnsureStateConditionProperties; that inner unlock
		/// returns it to 1 without rebuilding, and Parse's own unlock reaches 0 and rebuilds.
		/// </summary>
		private void UnlockPropertiesChanged(bool raiseEvent)
		{
			_suppressPropertiesChangedIndex--;
			if (raiseEvent && _suppressPropertiesChangedIndex <= 0)
				UpdateWhenPropertiesChanged();
		}

		private void UpdateWhenPropertiesChanged()
		{
			UpdateUserAddedProperties();
		}

		/// <summary>
		/// Keeps entries of type Custom in their Properties order.
		/// </summary>
		private void UpdateUserAddedProperties()
		{
			var userAddedPropertiesCopy = this._userAddedProperties;
			var propertiesCopy = this.Properties;

			// update the user added properties always enforce
			userAddedPropertiesCopy.Clear();
			foreach (var item in propertiesCopy)
			{
				if (item.StreamProperty.PropertyType == StreamPropertyType.Custom)
					userAddedPropertiesCopy.Add(item);
			}
		}

		#region Public methods
		/// <summary>
		/// Flags are written as comma-separated names. The Properties element is left out when the
		/// list is empty, and Parse reads its absence as an empty list.
		/// </summary>
		public XElement Save()
		{
			XElement root = new XElement("TFFTable");

			// general
			root.Add(new XElement("GeneralOptions", GeneralOptions.Save()));

			// scope
			root.Add(new XElement("ScopeOptions", ScopeOptions.Save()));

			// selected properties
			if (Properties.Count > 0)
				root.Add(CreatePropertiesElement("Properties", this.Properties));

			return root;
		}

		/// <summary>
		/// Option parsing writes the flag dictionaries directly without notifications, so
		/// EnsureStateConditionProperties is called explicitly to match the loaded list to the
		/// loaded flags.
		/// </summary>
		public void Parse(XElement element)
		{
			if (element == null)
				throw new ArgumentNullException("elmement");

			// general options
			GeneralOptions.Parse((string)element.Element("GeneralOptions"));

			// scope options
			ScopeOptions.Parse((string)element.Element("ScopeOptions"));

			try
			{
				// stream properties
				LockPropertiesChanged();
				Properties.Clear();
				foreach (var item in ParseProperties(element, "Properties"))
				{
					Properties.Add(item);
				}

				// ensure the properties are exists
				EnsureStateConditionProperties();
			}
			finally
			{
				UnlockPropertiesChanged(true);
			}
		}

		/// <summary>
		/// The list is corrected before the parent publishes, so listeners already see the updated
		/// Properties.
		/// </summary>
		public void OnDataSubPropertyChanged(TemplateOptionsBase dataProperty, string propertyName)
		{
			EnsureStateConditionProperties();
			Parent.OnDataSubPropertyChanged(dataProperty, propertyName);
		}

		/// <summary>
		/// Non-custom entries that are not required are removed, while custom ones always stay.
		/// Missing required entries are inserted as a block before the first physical property, or
		/// appended if there is none. Example: for [Temperature, CustomA] with Temperature and
		/// Pressure required, the result is [Temperature, CustomA, Pressure].
		/// </summary>
		public void EnsureStateConditionProperties()
		{
			List<IStreamProperty> requiredStps = CreateStateConditionProperties();
			// Except also collapses duplicates, so each missing property is added once.
			List<IStreamProperty> addedStps = requiredStps.Except(Properties.Select(x => x.StreamProperty)).ToList();

			// id there are condition state options, then the properties with state set must be a subset of requiredStps

			// remove
			List<TemplatePropertyItem> removedTPIs = Properties.Where(x => x.StreamProperty.PropertyType != StreamPropertyType.Custom && !requiredStps.Contains(x.StreamProperty)).ToList();

			try
			{
				this.LockPropertiesChanged();

				// remove all removed properties
				foreach (var item in removedTPIs)
				{
					Properties.Remove(item);
				}

				// add the addedStps after first physical property
				if (addedStps.Count > 0)
				{
					var firstPhysicalTpi = this.Properties.FirstOrDefault(x => x.StreamProperty.PropertyType == StreamPropertyType.PhysicalProperty);
					if (firstPhysicalTpi == null)
					{
						// if no physical property, just add to end
						foreach (var item in addedStps)
						{
							Properties.Add(new TemplatePropertyItem(item));
						}
					}
					else
					{
						int insertIndex = Properties.IndexOf(firstPhysicalTpi);
						foreach (var item in addedStps)
						{
							Properties.Insert(insertIndex++, new TemplatePropertyItem(item));
						}
					}
				}
			}
			finally
			{
				UnlockPropertiesChanged(true);
			}
		}

		/// <summary>
		/// Each setter that changes a flag runs OnDataSubPropertyChanged, so the list is corrected
		/// once per changed flag. The lock only defers the view rebuild, and unlocking with false
		/// skips it entirely.
		/// </summary>
		public void InitializeAllOptions(bool flag)
		{
			try
			{
				this.LockPropertiesChanged();	// lock the properties 
				this.GeneralOptions.InitializeAllOptions(flag);
				this.ScopeOptions.InitializeAllOptions(flag);
			}
			finally
			{
				UnlockPropertiesChanged(false);
			}
		}
		#endregion

		#region Helper methods
		/// <summary>
		/// Entries whose Save returns null are left out.
		/// </summary>
		private XElement CreatePropertiesElement(string elementName, IEnumerable<TemplatePropertyItem> properties)
		{
			XElement parent = new XElement(elementName);
			foreach (var item in properties)
			{
				XElement tpiXml = item.Save();
				if (tpiXml != null)
					parent.Add(tpiXml);
			}
			return parent;
		}

		/// <summary>
		/// Items are produced lazily as Parse enumerates. A missing container yields nothing, and
		/// Property elements that TemplatePropertyItem.Parse rejects are skipped.
		/// </summary>
		private IEnumerable<TemplatePropertyItem> ParseProperties(XElement parent, string elementName)
		{
			XElement container = parent.Element(elementName);
			if (container != null)
			{
				foreach (XElement item in container.Elements("Property"))
				{
					TemplatePropertyItem property = TemplatePropertyItem.Parse(item);
					if (property != null)
						yield return property;
				}
			}
		}

		/// <summary>
		/// Order follows the flags checked below. With BatchProperties and MoleFlows on, the mole
		/// cycle and time pair is added. The standard-volume pair depends on a VLSTD-FL entry
		/// already in Properties rather than on a flag. The enthalpy, cycle time, operation time
		/// and train entries come with BatchProperties alone.
		/// </summary>
		private List<IStreamProperty> CreateStateConditionProperties()
		{
			List<IStreamProperty> stps = new List<IStreamProperty>();

			TemplateGeneralOptions go = this.GeneralOptions;
			if (go.Temperature)
				stps.Add(BasisStreamProperties.Temperature);
			if (go.Pressure)
				stps.Add(BasisStreamProperties.Pressure);
			if (go.MolarVaporFraction)
				stps.Add(BasisStreamProperties.MolarVaporFraction);
			if (go.MolarLiquidFraction)
				stps.Add(BasisStreamProperties.MolarLiquidFraction);
			if (go.MolarSolidFraction)
				stps.Add(BasisStreamProperties.MolarSolidFraction);
			if (go.MassVaporFraction)
				stps.Add(BasisStreamProperties.MassVaporFraction);
			if (go.MassLiquidFraction)
				stps.Add(BasisStreamProperties.MassLiquidFraction);
			if (go.MassSolidFraction)
				stps.Add(BasisStreamProperties.MassSolidFraction);
			if (go.MolarEnthalpy)
				stps.Add(BasisStreamProperties.MolarEnthalpy);
			if (go.MassEnthalpy)
				stps.Add(BasisStreamProperties.MassEnthalpy);
			if (go.MolarEntropy)
				stps.Add(BasisStreamProperties.MolarEntropy);
			if (go.MassEntropy)
				stps.Add(BasisStreamProperties.MassEntropy);
			if (go.MolarDensity)
				stps.Add(BasisStreamProperties.MolarDensity);
			if (go.MassDensity)
				stps.Add(BasisStreamProperties.MassDensity);
			if (go.EnthalpyFlow)
				stps.Add(BasisStreamProperties.EnthalpyFlow);
			if (go.AverageMolecularWeight)
				stps.Add(BasisStreamProperties.AverageMolecularWeight);

			TemplateScopeOptions so = this.ScopeOptions;
			if (so.MoleFlows)
				stps.Add(BasisStreamProperties.MolarComponentFlows);
			if (so.MoleFractions)
				stps.Add(BasisStreamProperties.MoleFractions);
			if (so.MassFlows)
				stps.Add(BasisStreamProperties.MassComponentFlows);
			if (so.MassFractions)
				stps.Add(BasisStreamProperties.MassFractions);
			if (so.VolumeFlows)
				stps.Add(BasisStreamProperties.VolumetricFlow);

			if (go.BatchProperties)
			{
				if (so.MoleFlows)
				{
					stps.Add(BasisStreamProperties.CMoleCycle);
					stps.Add(BasisStreamProperties.CMoleTime);
				}
				if (so.MassFlows)
				{
					stps.Add(BasisStreamProperties.CMassCycle);
					stps.Add(BasisStreamProperties.CMassTime);
				}
				if (Properties.Any(x => string.Equals(x.EngineName, "VLSTD-FL", StringComparison.InvariantCultureIgnoreCase)))
				{
					stps.Add(BasisStreamProperties.CVolumeCycle);
					stps.Add(BasisStreamProperties.CVolumeTime);
				}
				if (so.VolumeFlows)
				{
					stps.Add(BasisStreamProperties.VolumeCycle);
					stps.Add(BasisStreamProperties.VolumeTime);
				}
				stps.Add(BasisStreamProperties.EnthalpyCycle);
				stps.Add(BasisStreamProperties.EnthalpyTime);
				stps.Add(BasisStreamProperties.CycleTime);
				stps.Add(BasisStreamProperties.OperationTime);
				stps.Add(BasisStreamProperties.NumberOfTrains);
			}
			return stps;
		}
		#endregion
	}
}
