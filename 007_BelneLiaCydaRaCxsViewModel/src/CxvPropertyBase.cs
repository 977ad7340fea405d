using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Data;
using BelneLia.CydaRa.CxsViewModel.Internal;
using Microsoft.Practices.Unity;

namespace BelneLia.CydaRa.CxsViewModel
{
	/// <summary>
	/// Represents a single variable that has some sort of data binding target.
	/// </summary>
	public abstract class CxvPropertyBase
	{
		/// <summary>
		/// This field is only ever read here, never assigned, so the cache check below never
		/// short-circuits and the converter is resolved on every call.
		/// </summary>
		private object _valueConverter; // object: the type loads without PresentationFramework (Mono)

		#region Virtual functions

		/// <summary>
		/// Concrete properties build their runtime view data here. It is called only after the data
		/// container has been checked for null and localization has run.
		/// </summary>
		protected abstract object InternalGetPropertyValue(ICxvViewDataContainer dataContainer, CxvPropertyWatch dependencies);

		#endregion

		/// <summary>
		/// Gets the declaring property, which is the property that declared this property.
		/// </summary>
		public CxvPropertyDeclaration PropertyDeclaration { get; internal set; }

		/// <summary>
		/// Gets or sets the name of this property; this name is used by the MVVM's data binding system to know to what data binding target this belongs.
		/// </summary>
		[DefaultValue(null)]
		public string Name { get; set; }

		/// <summary>
		/// Gets or sets a label to display near the control when presented to the user
		/// </summary>
		[DefaultValue(null)]
		public string Label { get; set; }

		/// <summary>
		/// Gets or sets the resource key for a label to display near the control when presented to the user.
		/// </summary>
		[DefaultValue(null)]
		public string LabelResourceKey { get; set; }

		/// <summary>
		/// Gets the localized version of the label. This value is valid only after the property has been fetched from the item hierarchy using an IViewData's GetPropertyValue function.
		/// </summary>
		public string LabelLocalized { get; private set; }

		/// <summary>
		/// Gets or sets the type of the converter to use when presenting the value to the user for editing.
		/// </summary>
		[DefaultValue(null)]
		public Type Converter { get; set; }

		/// <summary>
		/// Gets or sets a prompt to display in a tool-tip to tell users what this variable does.
		/// </summary>
		[DefaultValue(null)]
		public string ToolTipText { get; set; }

		/// <summary>
		/// Gets or sets a resource key for ToolTipText localization
		/// </summary>
		[DefaultValue(null)]
		public string ToolTipTextResourceKey { get; set; }

		/// <summary>
		/// Gets the localized tool tip text, which is set by LocalizeData. If no ResourceKey is specified, then this is ToolTipText.
		/// </summary>
		public string ToolTipTextLocalized { get; private set; }

		/// <summary>
		/// Gets the value converter for serialized values to a presentation format for editing.
		/// </summary>
		/// <param name="dataContainer">The data container.</param>
		/// <returns>The converter.</returns>
		public IValueConverter ValueConverter(ICxvViewDataContainer dataContainer)
		{
			if (_valueConverter != null)
			{
				// we've cached the converter and it's immutable, so return it
				return (IValueConverter)_valueConverter;
			}

			// With no container there is nothing to resolve from, so callers must handle a null
			// converter.
			if (dataContainer == null)
			{
				// we can't resolve among our constrained context, so just return a dummy result
				return (IValueConverter) null;
			}

			// Converter is a type, not an instance; it is resolved through Unity, so it may get
			// constructor injection. If the resolved object is not an IValueConverter, the "as"
			// cast returns null.
			if (Converter == (Type) null)
			{
				// no converter on this property
				return (IValueConverter) null;
			}
			// resolve the value converter from the root (shared services, etc.)
			return dataContainer.UnityContainer.Resolve(Converter) as IValueConverter;
		}

		/// <summary>
		/// Initializes a new instance of the CxvProperty class.
		/// </summary>
		protected CxvPropertyBase()
		{
		}

		/// <summary>
		/// The default is object; derived properties override this to advertise a narrower type.
		/// </summary>
		public virtual Type GetPropertyType()
		{
			return typeof(object);
		}

		/// <summary>
		/// Gets the property data from the item hierarchy using the item hierarchy from the container. Localizes the property as a function since it's the one that knows the definition of the item
		/// </summary>
		/// <param name="dataContainer">The data container, which has access to the items of the hierarchy.</param>
		/// <param name="dependencies">The list of property watchers used to track dependencies of this property.</param>
		/// <returns>The property value, which may include validator, range, and basis</returns>
		public object GetPropertyValue(ICxvViewDataContainer dataContainer, CxvPropertyWatch dependencies)
		{
			// check the container passed in
			if (dataContainer == null)
			{
				// This checks the container before localization or view-data creation, so callers
				// get an ArgumentNullException rather than a failure deeper in.
				throw new ArgumentNullException("dataContainer");
			}

			// localize the definition if not already done
			LocalizeData(dataContainer);

			// Get the property value from the concrete property type.
			return InternalGetPropertyValue(dataContainer, dependencies);
		}

		/// <summary>
		/// Performs the localization of the Label property, which must be overridden in derived classes if more strings are added.  As such, this function should be called only just before returning the requsted property value from the derived GetPropertyValue function.
		/// </summary>
		/// <param name="dataContainer">The data container, which has access to the resources via the ILocalizationService.</param>
		protected virtual void LocalizeData(ICxvViewDataContainer dataContainer)
		{
			if (dataContainer == null)
			{
				throw new ArgumentNullException("dataContainer");
			}

			// Each string is localized only while its localized value is null or empty, so repeat
			// fetches reuse the result. A key that resolves to empty is retried every time.
			if (string.IsNullOrEmpty(LabelLocalized))
			{
				LabelLocalized = CxvInternalHelpers.LocalizeString(dataContainer, Label, LabelResourceKey);
			}

			if (string.IsNullOrEmpty(ToolTipTextLocalized))
			{
				ToolTipTextLocalized = CxvInternalHelpers.LocalizeString(dataContainer, ToolTipText, ToolTipTextResourceKey);
			}
		}

		/// <summary>
		/// Registers local parameters for the property.
		/// </summary>
		/// <param name="parameters">The parameters collection to fill in with parameters defined by the property.</param>
		public virtual void RegisterLocalParameters(CxvParameterCollection parameters)
		{
			// this stub is here so that we don't need to have the function resolve conditional on
			// the derived type having parameters.  Some references (Spec) are argumented by the
			// extender rather than a static definition in the property.
		}

		/// <summary>
		/// Gets the parameterized value for this property if it is parameterized.
		/// </summary>
		/// <param name="dataContainer">The data container of the properties subtree.</param>
		/// <param name="dependencies">The dependencies that may come from the actual value.</param>
		/// <returns>The parameterized value, or null if the property is not parameterized.</returns>
		public virtual object GetParametricValue(ICxvViewDataContainer dataContainer, CxvPropertyWatch dependencies)
		{
			// Null means "not parameterized"; overrides return a value only when the property
			// takes part in parameters.
			return null;
		}

		/// <summary>
		/// Sets the value of the parameterized value of the property. Not supported for all property types; override to support setting of parameters
		/// </summary>
		/// <param name="dataContainer">The data container, used to find the target node of the property.</param>
		/// <param name="value">The value to assign to the parameterized var.</param>
		public virtual void SetParametricValue(ICxvViewDataContainer dataContainer, object value)
		{
		}
	}
}
