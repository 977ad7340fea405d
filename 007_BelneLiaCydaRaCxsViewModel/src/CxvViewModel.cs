using System;
using System.IO;
using System.ComponentModel;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Windows.Threading;
using System.Windows;
using System.Reflection;
using System.Resources;
using System.Xml.Linq;
using System.Linq;

namespace BelneLia.CydaRa.CxsViewModel
	{
	using BelneLia.CydaRa.CxsViewModel.CompositeEvents;
	using BelneLia.CydaRa.CxsViewModel.Internal;
	using BelneLia.CydaRa.CxsViewModel.Properties;
	using BelneLia.CydaRa.CxsViewModel.ViewData;
	using Microsoft.Practices.Composite.Events;
	using Microsoft.Practices.Unity;

	/// <summary>
	/// The base class for all of the view models
	/// </summary>
	/// <remarks>
	/// This class inherits <see cref="CxvObservableObject"/> to implement <see cref="INotifyPropertyChanged"/>.
	/// It also offers implementation of <see cref="ICxvViewDataContainer"/> to get data from case runtime service.
	/// </remarks>
	[TypeDescriptionProvider(typeof(VMTypeDescriptionProvider))]
	public partial class CxvViewModel 
		: CxvObservableObject, ICxvViewDataContainer, IViewDataSerializable, ICxvPropertyData
		{
		Dictionary<int, object> _propertyValues = new Dictionary<int, object>();
		Dictionary<int, CxvPropertyWatch> _propertyDependencies = new Dictionary<int, CxvPropertyWatch>();
		Dictionary<int, CxvWeakEventHandlerCollection> _propertyValueChangedHandlers;

		/// <summary>
		/// Initializes a new instance of the CxvViewModel class.
		/// </summary>
		public CxvViewModel()
			{
			this.IsInitialUpdate = true;
			NotifyUpdates = true;
			}

		private bool _notifyUpdates = true;

		/// <summary>
		/// Gets or sets if the view model notifies data update to underlying CxsDataProvider
		/// </summary>
		public bool NotifyUpdates
			{
			get { return _notifyUpdates; }
			set
				{
				// Subscribing only on a real change, and only when a provider is already cached,
				// keeps UpdateDataCompleted at no more than one subscription. If the provider is
				// resolved later, the getter subscribes at that point.
				if (value != _notifyUpdates)
					{
					_notifyUpdates = value;
					if (_notifyUpdates)
						{
						if (_resolvedCxsProvider != null)
							{
							_resolvedCxsProvider.UpdateDataCompleted += resolvedCxsProvider_UpdateDataCompletedHandler;
							}
						}
					else
						{
						if (_resolvedCxsProvider != null)
							{
							_resolvedCxsProvider.UpdateDataCompleted -= resolvedCxsProvider_UpdateDataCompletedHandler;
							}
						}
					}
				}
			}


		private IUnityContainer _unityContainer;

		/// <summary>
		/// Gets or sets the unity container
		/// </summary>
		[Dependency]
		public IUnityContainer UnityContainer
			{
			get { return _unityContainer; }
			set
				{
				if (!Object.ReferenceEquals(value, _unityContainer))
					{
					_unityContainer = value;

					OnUnityContainerChanged();
					}
				}
			}

		/// <summary>
		/// Updates the parameters that are used to determine the specified main path
		/// </summary>
		/// <remarks>
		/// This method needs to be called before clients want to obtain working data from case.
		/// The method is used to update parameters that assist the calculation of data path.
		/// </remarks>
		public virtual void UpdatePathParameters()
			{

			}

		/// <summary>
		/// Occurs when the unity container changed
		/// </summary>
		protected virtual void OnUnityContainerChanged()
			{
			}

		/// <summary>
		/// Gets or sets the resource provider used to resolve resources inside the view data container
		/// </summary>
		public ICxvResourceProvider ResourceProvider { get; set; }

		/// <summary>
		/// Gets or sets the resource manager used to find resources
		/// </summary>
		public ResourceManager ResourceManager { get; set; }

		object _parent;

		/// <summary>
		/// Gets or sets the parent of this view model
		/// </summary>
		/// <remarks>
		/// The result of data path expansion depends on parent view model chain
		/// </remarks>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public object Parent
			{
			get { return _parent; }
			set
				{
				if (_parent != value)
					{
					CxvViewModel vm = _parent as CxvViewModel;
					if (vm != null)
						{
						vm.ResolvedCxsProviderChanged -= parent_OnResolvedCxsProviderChangedHandler;
						}
					
					this._parent = value;
					
					vm = _parent as CxvViewModel;
					if (vm != null)
						{
						vm.ResolvedCxsProviderChanged += parent_OnResolvedCxsProviderChangedHandler;
						}
					this.OnPropertyChanged("Parent");
					}
				}
			}

		private EventHandler parent_OnResolvedCxsProviderChangedHandler
			{
			get
				{
				// The delegate is created once and cached, so the same instance is handed to +=
				// and -=. A new delegate each time would never match on removal.
				return _parent_OnResolvedCxsProviderChangedHandler
					?? (_parent_OnResolvedCxsProviderChangedHandler = delegate (object sender, EventArgs args)
					{
						// A child drops its own provider whenever its parent's provider changes.
						// Its next read resolves again from the Unity container, and clearing it
						// also resets the child's view data.
						this.ResolvedCxsProvider = null;
					});
				}
			}
		private EventHandler _parent_OnResolvedCxsProviderChangedHandler;

		/// <summary>
		/// Gets the local parameters used in the view data
		/// </summary>
		/// <remarks>
		/// The view design can create parameter set to be read from XAML.
		/// The parameters can be used by the data container to resolve parameterized data path
		/// </remarks>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public CxvParameterCollection LocalParameters
			{
			get { return _localParameters; }
			}
		CxvParameterCollection _localParameters = new CxvParameterCollection();


		/// <summary>
		/// Gets or sets the parameter collection defined by the view model itsefl
		/// </summary>
		/// <remarks>
		/// Parameters are readable and writable
		/// </remarks>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CxvParameterCollection Parameters
			{
			get { return _localParameters; }
			}

		CxvSharedParameters _sharedParameters;
		/// <summary>
		/// Gets or sets the shared parameters
		/// </summary>
		[Dependency]
		public CxvSharedParameters SharedParameters
			{
			get { return _sharedParameters; }
			set { _sharedParameters = value; }
			}

		/// <summary>
		/// Gets or sets the display name of the view model
		/// </summary>
		[DefaultValue(null)]
		public string Name
			{
			get;
			set;
			}

		/// <summary>
		/// Gets or sets the main path specified by model data
		/// </summary>
		[DefaultValue(null)]
		public string SpecifiedMainPath
			{
			get;
			set;
			}

		/// <summary>
		/// Gets all of the properties in a view model
		/// </summary>
		/// <remarks>
		/// This property will return nested property when properties contain multiple level sub-property definition, like
		/// property_1/subProperty_2/subProperty_3
		/// </remarks>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Bindable(true)]
		public object ViewData
			{
			get
				{
				if (ResolvedCxsProvider == null) return null;
				else return this;
				}
			}

		/// <summary>
		/// Occurs when view data changed
		/// </summary>
		public event
			EventHandler ViewDataChanged
			{
			add { AddSpecificPropertyEventHandler("ViewData", value); }
			remove { RemoveSpecificPropertyEventHandler("ViewData", value); }
			}

		/// <summary>
		/// Gets property declaration from view model property descriptor(refelct member info definition)
		/// </summary>
		/// <param name="descriptor"></param>
		/// <returns></returns>
		public static CxvPropertyDeclaration DeclarationFromProperty(PropertyDescriptor descriptor)
			{
			VMStaticPropertyDescriptor vDes = descriptor as VMStaticPropertyDescriptor;
			if (vDes != null) return vDes.PropertyDeclaration;
			else return null;
			}

		/// <summary>
		/// Gets the backing property (CxvPropertyBase object) from descriptor
		/// </summary>
		/// <param name="descriptor"></param>
		/// <returns></returns>
		public static CxvPropertyBase MetadataFromProperty(PropertyDescriptor descriptor)
			{
			VMStaticPropertyDescriptor vDes = descriptor as VMStaticPropertyDescriptor;
			if (vDes != null) return vDes.PropertyDeclaration.Metadata;
			else return null;
			}

		/// <summary>
		/// Reset the view data 
		/// </summary>
		/// <remarks>
		/// This method raises the event <see cref="CxvViewModel.ViewDataChanged"/> which should cause view back all of the data properties.
		/// </remarks>
		public void ResetViewData()
			{
			this.OnPropertyChanged("ViewData");
			}

		bool _unloaded;
		/// <summary>
		/// Determines if this view model has been unloaded
		/// </summary>
		/// <remarks>
		/// Once a view model has been unloaded, you cannot really use it any more as the underlying framework
		/// has cleaned up the data source.
		/// </remarks>
		public bool IsUnloaded
			{
			get { return _unloaded; }
			}

		/// <summary>
		/// This method clean up data container object and release underlying system resources including data source connection
		/// </summary>
		/// <remarks>
		/// This method is useful when you have de-serilaized the view model, and want to remove the data container from the view model.
		/// One possible scenario will be:
		/// * You want to create independent/thread safe view model(s) to read CO2 emission related information.
		/// * You can create as many CxsDataProviders as you want to access data source.
		/// * You can remove the CxsDataProvider so that the view model will also return null for property "ViewData"
		/// * The data source will be released. This is really require when your CxsDataProvider is based on runtime service or
		///	  a Simulation Application.
		/// </remarks>
		public virtual void Unload()
			{
			// Unload runs once; later calls return immediately. After it, GetValue returns null.
			if (IsUnloaded) return;

			_unloaded = true;

			// One value can be several of these types at once. CxvVariableData is unloaded first,
			// then removed from the resolvers, then unloaded through ICxvPropertyData.
			foreach (var d in _propertyValues.Values)
				{
				var vData = d as CxvPropertyData;
				var vVariableData = d as CxvVariableData;
				if (vVariableData != null)
					{
					vVariableData.Unload();
					}

				if (vData != null)
					{
					CxvDataAttributeResolver.RemovePropertyData(vData);
					CxvPropertyValueResolver.RemovePropertyData(vData);
					}
				var vInternalData = d as ICxvPropertyData;
				if (vInternalData != null)
					{
					vInternalData.Unload();
					}
				}

			CxvDataAttributeResolver.UnloadPropertyDataInViewModel(this);
			foreach (CxvPropertyWatch dep in _propertyDependencies.Values)
				{
				dep.PropertyDependencyChanged -= propertyDependencies_PropertyDependencyChangedHandler;
				dep.Clear();
				}

			this._propertyValues.Clear();
			this._propertyDependencies.Clear();

			this._unityContainer = null;

			// The handler is removed only if it was attached, which follows the NotifyUpdates
			// condition. The provider reference is cleared whether or not it was.
			if (_resolvedCxsProvider != null && NotifyUpdates)
				{
				_resolvedCxsProvider.UpdateDataCompleted -= resolvedCxsProvider_UpdateDataCompletedHandler;
				}
			this._resolvedCxsProvider = null;
			}

		public virtual object GetValue(CxvPropertyDeclaration property)
			{
			if (property == null) throw new ArgumentNullException("property");
			if (IsUnloaded) return null;

			object propertyValue = null;

			// A value is cached only when non-null. A null result is computed again on every call,
			// and its dependency watch is replaced each time.
			if (!_propertyValues.TryGetValue(property.GlobalIndex, out propertyValue))
				{
				var watch = new CxvPropertyWatch();
				propertyValue = property.Metadata.GetPropertyValue(this, watch);
				// The dependencies gathered while computing the value are registered before the
				// value is cached. When any of them changes, ResetProperty drops the cached value
				// and raises change notifications.
				UpdatePropertyDeclarationValueDependencies(property, watch);
				if (propertyValue != null)
					{
					_propertyValues[property.GlobalIndex] = propertyValue;
					}
				}

			return propertyValue;
			}

		public void SetValue(CxvPropertyDeclaration propertyDeclaration, object value)
			{
			if (propertyDeclaration == null) throw new ArgumentNullException("propertyDeclaration");
			if (propertyDeclaration.IsReadOnly) throw new InvalidOperationException(string.Format(CultureInfo.CurrentCulture, Properties.Resources.PropertyCannotChange, propertyDeclaration.Name));
			}

		public void ClearValue(CxvPropertyDeclaration propertyDeclaration)
			{
			if (propertyDeclaration == null) throw new ArgumentNullException("propertyDeclaration");
			if (propertyDeclaration.IsReadOnly) throw new InvalidOperationException(string.Format(CultureInfo.CurrentCulture, Properties.Resources.PropertyCannotChange, propertyDeclaration.Name));
			this.SetValue(propertyDeclaration, null);
			}

		internal bool ShouldSerializePropertyValue(CxvPropertyDeclaration propertyName)
			{
			return false;
			}

		protected virtual void OnPropertyDeclarationValueChanged(CxvPropertyDeclaration propertyDeclaration)
			{
			if (propertyDeclaration == null) return;
			if (_propertyValueChangedHandlers != null)
				{
				CxvWeakEventHandlerCollection handlers = null;
				if (_propertyValueChangedHandlers.TryGetValue(propertyDeclaration.GlobalIndex, out handlers) && handlers != null)
					{
					handlers = CxvWeakEventHandlerCollection.RemoveDeadReferences(handlers);
					if (handlers != null)
						CxvWeakEventHandlerCollection.Notify(handlers, this, EventArgs.Empty);
					else
						_propertyValueChangedHandlers.Remove(propertyDeclaration.GlobalIndex);
					}
				}
			this.OnPropertyChanged(propertyDeclaration.Name);
			this.OnSubPropertyDataChanged(propertyDeclaration, string.Empty);
			}

		public void AddPropertyDeclarationValueChanged(CxvPropertyDeclaration propertyDeclaration, EventHandler handler)
			{
			if (propertyDeclaration == null) return;

			CxvWeakEventHandlerCollection handlers = null;
			if (this._propertyValueChangedHandlers != null)
				{
				_propertyValueChangedHandlers.TryGetValue(propertyDeclaration.GlobalIndex, out handlers);
				}

			var newHandlers = CxvWeakEventHandlerCollection.Combine(handlers, handler);
			if (!ReferenceEquals(newHandlers, handlers))
				{
				if (_propertyValueChangedHandlers == null)
					this._propertyValueChangedHandlers = new Dictionary<int, CxvWeakEventHandlerCollection>();
				this._propertyValueChangedHandlers[propertyDeclaration.GlobalIndex] = newHandlers;
				}
			}

		public void RemovePropertyDeclarationValueChanged(CxvPropertyDeclaration propertyDeclaration, EventHandler handler)
			{
			if (propertyDeclaration == null || this._propertyValueChangedHandlers == null) return;
			CxvWeakEventHandlerCollection handlers = null;
			if (_propertyValueChangedHandlers.TryGetValue(propertyDeclaration.GlobalIndex, out handlers) && handlers != null)
				{
				if (CxvWeakEventHandlerCollection.Remove(handlers, handler) == null)
					{
					_propertyValueChangedHandlers.Remove(propertyDeclaration.GlobalIndex);
					if (_propertyValueChangedHandlers.Count == 0)
						_propertyValueChangedHandlers = null;
					}
				}
			}

		protected void UpdatePropertyDeclarationValueDependencies(CxvPropertyDeclaration propertyDeclaration, CxvPropertyWatch newDependencies)
			{
			// The old watch is detached and cleared before being replaced, so a stale dependency
			// can no longer reset this property. An empty watch is not stored at all.
			if (propertyDeclaration == null) return;
			CxvPropertyWatch oldDependencies = null;
			if (_propertyDependencies.TryGetValue(propertyDeclaration.GlobalIndex, out oldDependencies))
				{
				oldDependencies.PropertyDependencyChanged -= propertyDependencies_PropertyDependencyChangedHandler;
				oldDependencies.Clear();
				oldDependencies.Tag = null;
				}
			if (newDependencies != null && !newDependencies.IsEmpty)
				{
				newDependencies.Tag = propertyDeclaration;
				newDependencies.PropertyDependencyChanged += propertyDependencies_PropertyDependencyChangedHandler;
				_propertyDependencies[propertyDeclaration.GlobalIndex] = newDependencies;
				}
			else
				{
				_propertyDependencies.Remove(propertyDeclaration.GlobalIndex);
				}
			}

		EventHandler propertyDependencies_PropertyDependencyChangedHandler
			{
			get
				{
				return _propertyDependencies_PropertyDependencyChangedHandler
					?? (_propertyDependencies_PropertyDependencyChangedHandler = OnPropertyDeclarationValueDependencyChanged);
				}
			}
		EventHandler _propertyDependencies_PropertyDependencyChangedHandler;

		void OnPropertyDeclarationValueDependencyChanged(object sender, EventArgs args)
			{
			var watch = sender as CxvPropertyWatch;
			// Tag is set to the declaration when the watch is registered and cleared on
			// replacement, so pd can be null here for a detached watch. ResetProperty ignores
			// null.
			var pd = watch.Tag as CxvPropertyDeclaration;
			this.ResetProperty(pd);
			}
		/// <summary>
		/// Reset property 
		/// </summary>
		/// <param name="propertyDeclaration"></param>
		public void ResetProperty(CxvPropertyDeclaration propertyDeclaration)
			{
			if (propertyDeclaration == null) return;
			object oldValue;
			if (_propertyValues.TryGetValue(propertyDeclaration.GlobalIndex, out oldValue))
				{
				// The cached value is unloaded before it is removed, so its own watches and
				// subscriptions are released. The next GetValue then builds a fresh value.
				var vData = oldValue as ICxvPropertyData;
				if (vData != null) vData.Unload();
				_propertyValues.Remove(propertyDeclaration.GlobalIndex);
				}
			this.UpdatePropertyDeclarationValueDependencies(propertyDeclaration, null);
			this.OnPropertyDeclarationValueChanged(propertyDeclaration);
			}

		CxsDataProvider _resolvedCxsProvider;
		/// <summary>
		/// Gets or sets the resolved cxs data provider
		/// </summary>
		/// <remarks>
		/// If the value is not set, the View Model will search the Unity Container by calling Unity.Resolve&lt;CxsDataProvider&gt;
		/// </remarks>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Dependency]
		public CxsDataProvider ResolvedCxsProvider
			{
			get
				{
				if (this._resolvedCxsProvider == null && _unityContainer != null)
					{
					var provider = _unityContainer.Resolve<CxsDataProvider>();
					// The resolved provider is always cached. UpdateDataCompleted is subscribed
					// only while NotifyUpdates is true.
					if (provider != null)
						{
						_resolvedCxsProvider = provider;
						if (NotifyUpdates)
							_resolvedCxsProvider.UpdateDataCompleted += resolvedCxsProvider_UpdateDataCompletedHandler;
						}
					}
				return _resolvedCxsProvider;
				}
			set
				{
				if (!Object.ReferenceEquals(value, this._resolvedCxsProvider))
					{
					// The UpdateDataCompleted subscription exists only while NotifyUpdates is
					// true. Unsubscribing under the same condition keeps this in step with the
					// NotifyUpdates setter, which subscribes and unsubscribes on toggle.
					if (this._resolvedCxsProvider != null && NotifyUpdates)
						{
						_resolvedCxsProvider.UpdateDataCompleted -= resolvedCxsProvider_UpdateDataCompletedHandler;
						}
					_resolvedCxsProvider = value;
					if (this._resolvedCxsProvider != null && NotifyUpdates)
						{
						_resolvedCxsProvider.UpdateDataCompleted += resolvedCxsProvider_UpdateDataCompletedHandler;
						}
					// Raising this notification also fires ResolvedCxsProviderChanged on children
					// whose Parent is this object. Each child then clears its own provider, so the
					// change cascades down the chain.
					OnPropertyChanged("ResolvedCxsProvider");
					// Every provider change restarts the update cycle. IsInitialUpdate is set,
					// bindings re-read ViewData, and UpdateData clears the flag again once a
					// provider is present.
					this.IsInitialUpdate = true;
					ResetViewData();
					if (_resolvedCxsProvider != null)
						UpdateData();
					}
				}
			}

		/// <summary>
		/// Occures when resolved CXS data provider changed
		/// </summary>
		public event EventHandler
			ResolvedCxsProviderChanged
			{
			add { AddSpecificPropertyEventHandler("ResolvedCxsProvider", value); }
			remove { RemoveSpecificPropertyEventHandler("ResolvedCxsProvider", value); }
			}

		EventHandler resolvedCxsProvider_UpdateDataCompletedHandler
			{
			get
				{
				// This handler is cached for the same reason: one instance lets the NotifyUpdates
				// setter, the provider setter and Unload subscribe and unsubscribe symmetrically.
				return _resolvedCxsProvider_UpdateDataCompletedHandler != null ? _resolvedCxsProvider_UpdateDataCompletedHandler
					: (_resolvedCxsProvider_UpdateDataCompletedHandler = delegate (object sender, EventArgs args)
					{
						this.UpdateData();
					});
				}
			}
		EventHandler _resolvedCxsProvider_UpdateDataCompletedHandler;


		#region protocol helpers

		/// <summary>
		/// Creates a watcher object to query object from CXS data service
		/// </summary>
		/// <remarks>
		/// Returns null if the CxsDataProvider cannot be resolved
		/// </remarks>
		/// <returns></returns>
		public ICxsDataWatch CreateCxsWatch()
			{
			var provider = this.ResolvedCxsProvider;
			if (provider == null) return null;
			else return provider.CreateWatch();
			}

		#region direct path helper methods

		/// <summary>
		/// Expands data path and get value from cxs data provider
		/// </summary>
		/// <remarks>
		/// If the data path contain parameters, like %main%, the result of path expansion will be based on the parent chain
		/// If the data path contains local parameters, the parameters will be resolved first
		/// Referened parameter will be created in the shared parameter set if it is not found
		/// </remarks>
		/// <param name="dataPath"></param>
		/// <param name="attribute"></param>
		/// <returns></returns>
		public object ExpandDataPathAndGet(string dataPath, string attribute)
			{
			return ExpandDataPathAndGet(dataPath, attribute, null);
			}

		/// <summary>
		/// Expands data path and get value from cxs data provider with units of measure parameter
		/// </summary>
		/// <param name="dataPath"></param>
		/// <param name="attribute"></param>
		/// <param name="units"></param>
		/// <returns></returns>
		public object ExpandDataPathAndGet(string dataPath, string attribute, string units)
			{
			var provider = ResolvedCxsProvider;
			if (provider == null) return null;

			var path = this.ExpandDataPath(dataPath, null);
			if (String.IsNullOrEmpty(path))
				return null;

			return provider.BatchGet(path, attribute, units);
			}

		/// <summary>
		/// Expands data path and get value from cxs data provider with property value dependencies
		/// </summary>
		/// <param name="dataPath"></param>
		/// <param name="attribute"></param>
		/// <param name="units"></param>
		/// <param name="dependencies"></param>
		/// <returns></returns>
		public object ExpandDataPathAndGet(string dataPath, string attribute, string units, CxvPropertyWatch dependencies)
			{
			if (dependencies == null) return ExpandDataPathAndGet(dataPath, attribute, units);

			var watch = CreateCxsWatch();
			// The watch is created before the provider check. When no provider resolves, the null
			// watch is never touched because of this early return.
			if (this.ResolvedCxsProvider == null) return null;

			var path = this.ExpandDataPath(dataPath, dependencies);
			if (String.IsNullOrEmpty(path))
				return null;

			watch.AddWatch(path, attribute, units);
			// The watch is added to the dependencies only when it produced values, so a failed
			// read does not make the property reset when that watch changes.
			if (watch.Values != null)
				{
				dependencies.AddWatch(watch);
				if (watch.Values.Length == 0) return null;
				else return watch.Values[0];
				}
			return null;
			}

		/// <summary>
		/// Expands data path and set value to cxs data provider
		/// </summary>
		/// <param name="dataPath"></param>
		/// <param name="attribute"></param>
		/// <param name="value"></param>
		/// <returns></returns>
		public bool ExpandDataPathAndSet(string dataPath, string attribute, object value)
			{
			return ExpandDataPathAndSet(dataPath, attribute, null, value);
			}

		/// <summary>
		/// Expands data path and set value to cxs data provider
		/// </summary>
		/// <param name="dataPath"></param>
		/// <param name="attribute"></param>
		/// <param name="units"></param>
		/// <param name="value"></param>
		/// <returns></returns>
		public bool ExpandDataPathAndSet(string dataPath, string attribute, string units, object value)
			{
			var provider = ResolvedCxsProvider;
			if (provider == null) return false;

			var path = this.ExpandDataPath(dataPath, null);
			if (String.IsNullOrEmpty(path))
				return false;

			return provider.BatchSet(path, attribute, units, value);
			}

		/// <summary>
		/// Expands data path in view model context
		/// </summary>
		/// <param name="dataPath"></param>
		/// <returns></returns>
		public string ExpandDataPath(string dataPath)
			{
			// When SpecifiedMainPath is set, a path starting with "@main" is rewritten by text
			// replacement and skips parameter expansion. "@main.Temp" with main path "U1" gives
			// "U1.Temp". A null dataPath throws here.
			if (SpecifiedMainPath == null || !dataPath.StartsWith("@main"))
				{
				return ExpandDataPath(dataPath, this, null);
				}
			else
				return SpecifiedMainPath + dataPath.Substring(5);
			}

		/// <summary>
		/// Expands data path in view model context with dependency watch
		/// </summary>
		/// <param name="dataPath"></param>
		/// <param name="dependencies"></param>
		/// <returns></returns>
		public string ExpandDataPath(string dataPath, CxvPropertyWatch dependencies)
			{
			if (SpecifiedMainPath == null || !dataPath.StartsWith("@main"))
				{
				return ExpandDataPath(dataPath, this, dependencies);
				}
			else
				return SpecifiedMainPath + dataPath.Substring(5);
			}

		/// <summary>
		/// Resolve parameter in the view model context
		/// </summary>
		/// <param name="parameter"></param>
		/// <returns></returns>
		public object ResolveParameter(string parameter)
			{
			return ResolveParameter(parameter, null);
			}

		/// <summary>
		/// Resolve parameter in the view model context with dependency watch
		/// </summary>
		/// <param name="parameter"></param>
		/// <param name="dependencies"></param>
		/// <returns></returns>
		public object ResolveParameter(string parameter, CxvPropertyWatch dependencies)
			{
			return ResolveParameter(parameter, null, false, dependencies);
			}

		/// <summary>
		/// Invokes action on the specified object
		/// </summary>
		/// <remarks>
		/// The specified object must support the action.
		/// </remarks>
		/// <param name="path"></param>
		/// <param name="action"></param>
		/// <param name="refresh"></param>
		/// <param name="arguments"></param>
		/// <returns></returns>
		public CxvActionResult InvokeAction(string path, string action, bool refresh, params object[] arguments)
			{
			string fullPath = this.ExpandDataPath(path);
			// This checks the unexpanded path, so a path that expands to empty still goes on to
			// the provider.
			if (String.IsNullOrEmpty(path))
				return new CxvActionResult { Succeeded = false, Error = "Failed to expand path" };
			var provider = this.ResolvedCxsProvider;
			if (provider == null)
				return new CxvActionResult { Succeeded = false, Error = "No connection to case" };
			return provider.InvokeAction(fullPath, action, refresh, arguments);
			}
		#endregion
		#endregion protocol helper

		bool _localParametersRegistered = false;
		/// <summary>
		/// Register the local parameters
		/// </summary>
		void RegisterLocalParameters()
			{
			if (_localParametersRegistered) return;
			foreach (PropertyDescriptor descriptor in TypeDescriptor.GetProperties(this))
				{
				CxvPropertyBase meta = MetadataFromProperty(descriptor);
				if (meta != null)
					{
					meta.RegisterLocalParameters(this.LocalParameters);
					}
				}
			_localParametersRegistered = true;
			}

		/// <summary>
		/// Resolves parameter
		/// </summary>
		/// <remarks>
		/// This method first searchs the property in this view model, if the property is not found, it will use this parameter and all of the
		/// parent view models to see if there is local parameter defined. if local parameters are specified by can not find the specified
		/// parameter anyware, a exception will be thrown.
		/// If parameter is not specified local, and CxvSharedParameters is set on the view model, the query will be directed into the
		/// shared parameter set, or created in shared parameter set.
		/// </remarks>
		/// <param name="parameter">The parameter name</param>
		/// <param name="defaultValue">The value of the parameter if the value is not defined. Only works if localOnly = False,
		/// because we do not know where to create the parameter.</param>
		/// <param name="localOnly">
		/// true - search local parameters only;
		/// false - search local parameters first, if not found, search shared parameters
		/// </param>
		/// <param name="dependencies"></param>
		/// <returns></returns>
		public object ResolveParameter(string parameter, object defaultValue, bool localOnly, CxvPropertyWatch dependencies)
			{
			// Property metadata must register its local parameters before any lookup, or Find
			// would miss parameters declared by properties. This runs only once per instance.
			this.RegisterLocalParameters();

			//Find if there is parameter defined in any of the parents
			CxvParameter p = null;
			// The first pass looks for parameter objects through the parent chain. With localOnly
			// set, only this view model's own LocalParameters are checked.
			for (object pv = this; pv != null; pv = CxvHelpers.GetParent(pv))
				{
				p = (pv as CxvViewModel)?.LocalParameters.Find(parameter);
				if (p != null || localOnly) break;
				}

		
			//Find if there is parameter in SharedParameters
			if (p == null && !localOnly && this._sharedParameters != null)
				{
				p = _sharedParameters.Parameters.Find(parameter);
				}

			//parameter found in local parameters, return directly
			if (p != null)
				{
				if (dependencies != null) dependencies.AddWatch(p);
				return p.Value;
				}

			//shared parameter not found
			PropertyDescriptor vDescriptor;
			for (object pv = this; pv != null; pv = CxvHelpers.GetParent(pv))
				{
				vDescriptor = TypeDescriptor.GetProperties(pv).Find(parameter, true);
				if (vDescriptor != null)
					{
					var meta = MetadataFromProperty(vDescriptor);
					if (meta != null)
						{
						// Avoid recursive call
						var vp = meta as CxvParameterProperty;
						// A parameter property whose resolved parameter has its own name would
						// call back into this lookup forever. The search stops and falls through
						// to creating the parameter.
						if (vp != null && String.Compare(vDescriptor.Name, vp.ParameterResolved, StringComparison.OrdinalIgnoreCase) == 0)
							break;
						return meta.GetParametricValue(pv as CxvViewModel, dependencies);
						}
					else
						{
						// A plain property is read directly; it is added to the watch only when a
						// watch is supplied.
						if (dependencies != null) dependencies.AddWatch(pv, vDescriptor);
						return vDescriptor.GetValue(pv);
						}
					}
				//Stop searching because only local parameters can be specified
				if (localOnly) break;
				}

			//parameter not found, create one if is is not local
			if (localOnly || _sharedParameters == null)
				{
				p = LocalParameters.EnsureParameter(parameter, defaultValue);
				}
			else
				{
				p = _sharedParameters.EnsureParameter(parameter, defaultValue);
				}

			if (dependencies != null) dependencies.AddWatch(p);
			return p.Value;
			}

		#region resolve parameter update and view data property path get/update

		/// <summary>
		/// Resolve and update parameter with default search flags
		/// </summary>
		/// <param name="parameter"></param>
		/// <param name="value"></param>
		public void ResolveUpdateParameter(string parameter, object value)
			{
			ResolveUpdateParameter(parameter, value, false);
			}

		/// <summary>
		/// Resolve and update parameter with local/shared search local
		/// </summary>
		/// <param name="parameter"></param>
		/// <param name="value"></param>
		/// <param name="localOnly"></param>
		public void ResolveUpdateParameter(string parameter, object value, bool localOnly)
			{
			// The update mirrors ResolveParameter's search order, so a value is written to the
			// same place a read would find it.
			this.RegisterLocalParameters();

			//Find if there is parameter defined in any of the parents
			CxvParameter p = null;
			for (object pv = this; pv != null; pv = CxvHelpers.GetParent(pv))
				{
				p = (pv as CxvViewModel)?.LocalParameters.Find(parameter);
				if (p != null || localOnly) break;
				}

			//Find if there is parameter in SharedParameters
			if (p == null && !localOnly && this._sharedParameters != null)
				{
				p = _sharedParameters.Parameters.Find(parameter);
				}

			//parameter found in local parameters, return directly
			if (p != null)
				{
				p.Value = value;
				return;
				}

			//shared parameter not found
			PropertyDescriptor vDescriptor;
		
			for (object pv = this; pv != null; pv = CxvHelpers.GetParent(pv))
				{
				vDescriptor = TypeDescriptor.GetProperties(pv).Find(parameter, true);
				if (vDescriptor != null)
					{
					var meta = MetadataFromProperty(vDescriptor);
					if (meta != null)
						{
						// Avoid recursive call
						var vp = meta as CxvParameterProperty;
						if (vp != null && String.Compare(vDescriptor.Name, vp.ParameterResolved, StringComparison.OrdinalIgnoreCase) == 0)
							break;
						meta.SetParametricValue(pv as CxvViewModel, value);
						return;
						}
					else
						{
						vDescriptor.SetValue(pv, value);
						return;
						}
					}
				//Stop searching because only local parameters can be specified
				if (localOnly)
					{
					break;
					}
				}
			
			//parameter not found, create one if is is not local
			if (localOnly || _sharedParameters == null)
				{
				p = LocalParameters.EnsureParameter(parameter);
				}
			else
				{
				p = _sharedParameters.EnsureParameter(parameter);
				}

			p.Value = value;
			}

		/// <summary>
		/// Resolve the view property path and gets the value
		/// </summary>
		/// <remarks>
		/// This method will update path parameter if that one found not defined. The update may lead to create new parameter:
		/// * When the result path is not found, new parameter will be created in nearest view model defining local parameters
		/// * Or the parameter will be added to the shared parameter set.
		/// </remarks>
		/// <param name="path"></param>
		/// <param name="dependencies"></param>
		/// <returns></returns>
		public object ResolveViewPropertyPath(string path, CxvPropertyWatch dependencies)
			{
			if (String.IsNullOrEmpty(path)) return null;

			var pName = CxvHelpers.GetPropertyPathHead(path);

			var vv = this.SelectViewDataWithProperty(pName, dependencies);

			return CxvHelpers.ResolvePropertyPath(vv, path, dependencies);
			}

		/// <summary>
		/// Resolves and update the view property path
		/// </summary>
		/// <remarks>
		/// This method will update path parameter if that one found not defined. The update may lead to create new parameter:
		/// * When the result path is not found, new parameter will be created in nearest view model defining local parameters
		/// * Or the parameter will be added to the shared parameter set.
		/// </remarks>
		/// <param name="path"></param>
		/// <param name="value"></param>
		public void ResolveUpdateViewPropertyPath(string path, object value = null)
			{
			if (string.IsNullOrEmpty(path)) return;

			var pName = CxvHelpers.GetPropertyPathHead(path);

			var viewData = this.SelectViewDataWithProperty(pName, null);

			CxvHelpers.ResolveUpdatePropertyPath(viewData, path, value);
			}

		#endregion

		#region view interaction methods

		/// <summary>
		/// Publish an event via message bus <see cref="CxvMessageBusEvent"/>
		/// </summary>
		/// <param name="args"></param>
		public void ShowMessageBox(ShowMessageBoxEventArgs args)
			{
			// UnityContainer must be set, or this throws; GetUserInput instead returns quietly.
			var eSrv = UnityContainer.Resolve<IEventAggregator>();
			eSrv.GetEvent<ShowMessageBoxEvent>().Publish(args);
			}

		
		/// <summary>
		/// Publish an event via message bus <see cref="CxvMessageBusEvent"/>
		/// </summary>
		/// <param name="args"></param>
		public void ShowMMMessageBox(ShowMMMessageBoxEventArgs args)
			{
			var eSrv = UnityContainer.Resolve<IEventAggregator>();
			var publish = eSrv.GetEvent<ShowMMMessageBoxEvent>();
			publish.Publish(args);
			}
		

		/// <summary>
		/// Check the results of messageBox
		/// </summary>
		/// <param name="result"></param>
		/// <returns></returns>
		public static bool CheckMessageBoxResults(MessageBoxResult? result)
			{
			if (!result.HasValue) return false;
			if (result.Value == MessageBoxResult.OK || result.Value == MessageBoxResult.Yes)
				return true;
			return false;
			}

		/// <summary>
		/// Publish an event via message bus <see cref="CxvMessageBusEvent"/>
		/// </summary>
		/// <param name="args"></param>
		public void GetUserInput(GetUserInputEventArgs args)
			{
			if (this.UnityContainer == null)
				{
				return;
				}
			var eSrv = UnityContainer.Resolve<IEventAggregator>();
			eSrv.GetEvent<GetUserInputEvent>().Publish(args);
			}

		/// <summary>
		/// Gets custom user input; derived classes provide the behaviour
		/// </summary>
		/// <param name="args"></param>
		public virtual void GetCustomUserInput(GetCustomUserInputEventArgs args)
			{
			}

		#endregion

		#region resource provider/resolver

		/// <summary>
		/// Resolves resource object with the specified key
		/// </summary>
		/// <param name="key">The key to identify the resource</param>
		/// <returns></returns>
		public virtual object ResolveResource(string key)
			{
			var provider = this.ResourceProvider;
			if (provider != null)
				{
				var v = provider.TryResolveResource(key);
				if (v != null) return v;
				}

			if (this.ResourceManager != null)
				{
				var v = ResourceManager.GetObject(key);
				if (v != null) return v;
				}

			if (this.UnityContainer != null)
				{
				// Resource lookup order is: the own provider, then the ResourceManager (key-only
				// overload), then every registered provider, then the default registration. The
				// first non-null result wins.
				foreach (var r in UnityContainer.ResolveAll<ICxvResourceProvider>())
					{
					var v = r.TryResolveResource(key);
					if (v != null) return v;
					}
				var resSrv = UnityContainer.TryResolve<ICxvResourceProvider>();

				if (resSrv != null)
					{
					var v = resSrv.TryResolveResource(key);
					if (v != null) return v;
					}
				}

			return null;
			}

		/// <summary>
		/// Resolves resource object with the specified key and resource type
		/// </summary>
		/// <remarks>
		/// The key parameter and resourceType parameter together form the resource key.
		/// The interpretation of the resource key depends on the implementation of the
		/// underlying resource provider.
		/// </remarks>
		/// <param name="key">The key to identify the resource instance</param>
		/// <param name="resourceType">The type of the resource object</param>
		/// <returns></returns>
		public virtual object ResolveResource(string key, string resourceType)
			{
			var provider = this.ResourceProvider;
			if (provider != null)
				{
				var v = provider.TryResolveResource(key, resourceType);
				if (v != null) return v;
				}

			if (this.UnityContainer != null)
				{
				foreach (var r in this.UnityContainer.ResolveAll<ICxvResourceProvider>())
					{
					var v = r.TryResolveResource(key, resourceType);
					if (v != null) return v;
					}

				var resSrv = UnityContainer.TryResolve<ICxvResourceProvider>();

				if (resSrv != null)
					{
					var v = resSrv.TryResolveResource(key, resourceType);
					if (v != null) return v;
					}
				}

			return null;
			}

		#endregion

		#region Implementation of ICxvViewDataContainer
		/// <summary>
		/// Occurs when sub property data will be changing, through CxvPropertyData interface
		/// </summary>
		public event EventHandler<SubPropertyDataChangingEventArgs> SubPropertyDataChanging;

		/// <summary>
		/// Occurs when sub property data has been changed, through CxvPropertyData interface
		/// </summary>
		public event EventHandler<SubPropertyDataChangedEventArgs> SubPropertyDataChanged;

		#region private methods
		/// <summary>
		/// Gets or sets the parent vector info
		/// </summary>
		internal (CxvVectorPropertyData, int) ParentVectorInfo { get; set; }
		#endregion private

		#region ICxvViewDataContainer
		void ICxvViewDataContainer.OnSubPropertyDataChanged(CxvPropertyDeclaration pd, string subPropertyName)
			{
			OnSubPropertyDataChanged(pd, subPropertyName);
			}

		void ICxvViewDataContainer.OnSubPropertyDataChanging(SubPropertyDataChangingEventArgs args)
			{
			OnSubPropertyDataChanging(args);
			}
		#endregion
		#endregion

		#region Implements ICxvPropertyData

		/// <summary>
		/// Determines if the initial update has been done
		/// </summary>
		public bool IsInitialUpdate { get; set; }

		/// <summary>
		/// Update view data
		/// </summary>
		public void UpdateData()
			{
			OnUpdateData();
			// The flag is cleared after OnUpdateData, so overrides can see that this is the first
			// update.
			this.IsInitialUpdate = false;
			}

		/// <summary>
		/// Occurs when data container updated
		/// </summary>
		protected virtual void OnUpdateData()
			{
			foreach (var v in _propertyValues.Values)
				{
				var cv = v as CxvVectorPropertyData;
				if (cv != null)
					{
					// Only nested items with NotifyUpdates off are pushed from here. Items with it
					// on get the provider event themselves.
					foreach (var item in cv)
						{
						CxvViewModel vm = item as CxvViewModel;
						if (vm != null && !vm.NotifyUpdates)
							{
							vm.OnUpdateData();
							}
						}
					}
				}
			}
		#endregion

		#region data dump to xml

		/// <summary>
		/// Save the view model data to file
		/// </summary>
		/// <param name="saveFile"></param>
		/// <returns></returns>
		public string DumpData(bool saveFile)
			{
			try
				{
				var xe = CxvInternalHelpers.WriteDataToXElement(this);
				// write the case full path to use as the ViewModel test case path
				var casePath = UnityContainer.Resolve<CxsCase>().CaseFullFilePath;
				var caseFolder = Path.GetDirectoryName(casePath);
				var possibleTopPath = Path.GetDirectoryName(caseFolder);
				string menuModelFolder = null;
				bool caseInPower = false;
				// Justification: The "ViewModel test case folder" can be in one of the following two folders inside "mm/WpfForms" folders...

				if (caseFolder.EndsWith(@"mm\WpfForms\SharedTestData", StringComparison.Ordinal))
					{
					caseInPower = true;
					menuModelFolder = possibleTopPath; //the menumodel itself, like PowerMenuModel, SteamMenuModel, SharedData, etc
					}
				else if (caseFolder.EndsWith(@"\TestData", StringComparison.Ordinal) && !string.IsNullOrEmpty(possibleTopPath))
					{
					var secondPossibleTopPath = Path.GetDirectoryName(possibleTopPath);
					if (!string.IsNullOrEmpty(secondPossibleTopPath) && secondPossibleTopPath.EndsWith(@"mm\WpfForms", StringComparison.Ordinal))
						{
						caseInPower = true;
						menuModelFolder = secondPossibleTopPath;
						}
					}
				if (caseInPower)
					{
					//Set the casefullpath
					const string wpfForms = @"mm\WpfForms";
					var indexOfWpfForms = casePath.IndexOf(wpfForms, StringComparison.OrdinalIgnoreCase);
					// The offset 3 skips the leading "mm\" so the stored partial path starts at
					// "WpfForms". For "X:\src\mm\WpfForms\P\TestData\c.cas" the value is
					// "WpfForms\P\TestData\c.cas".
					xe.SetAttributeValue("TestCasePartialPath", casePath.Substring(indexOfWpfForms + 3)); //3 equals @"mm\"
					}
				else
					{
					throw new CxsException("The TestData should be from WpfForms\\SharedTestData or WpfForms\\[project name]\\TestData folder.");
					}

				//find the wpf project
				string menuModelName = null;
				if (!string.IsNullOrEmpty(menuModelFolder))
					{
					DirectoryInfo root = new DirectoryInfo(menuModelFolder);
					// This searches every folder under menuModelFolder for a directory named after
					// this type's assembly. The project folder is the parent of the first match,
					// so the dump file is written beside the concrete view model's project.
					var found = root.GetDirectories(GetType().Assembly.GetName().Name, SearchOption.AllDirectories); //find the assembly folder name which exactly equals to the project that contains this particular instance of menumodel.
					if (found.Length > 0)
						{
						// directory "./Power/PowerMenuModel/TestOp/PwrOp.590" got the fullname "WpfForms/PowerMenuModel/Op/PwrOp.590"
						menuModelName = found[0].Parent.FullName;
						}
					}
				if (string.IsNullOrEmpty(menuModelName))
					{
					throw new CxsException("Cannot find the wpf project that contains this type of ViewModel.");
					}

				//save xml to file
				if (saveFile)
					{
					//one class for one xml
					var testDataPath = Path.Combine(menuModelName, "TestData");
					if (!Directory.Exists(testDataPath))
						{
						Directory.CreateDirectory(testDataPath);
						}

					var dumpsPath = Path.Combine(testDataPath, "DumpedViewModels");
					if (!Directory.Exists(dumpsPath))
						{
						Directory.CreateDirectory(dumpsPath);
						}

					// The fragment list is split on '.', and the first two segments are dropped.
					// For "A.B.C.D" this gives "C.D", which ends up in the file name as "_(C.D)_".
					// With two or fewer segments the name part stays empty and reads "_()_".
					var mainPath = this.ExpandDataPath("@main").Split('.');
					string deeperClasses = string.Empty;
					if (mainPath.Length > 2)
						{
						for (int i = 2; i < mainPath.Length; i++)
							{
							deeperClasses += mainPath[i] + ".";
							}
						}
					if (deeperClasses.EndsWith(".", StringComparison.Ordinal))
						{
						deeperClasses = deeperClasses.Remove(deeperClasses.Length - 1);
						}

					var vmName = GetType().Name;
					// The 10 removed characters are the length of "_ViewModel", so
					// "Boiler_ViewModel" becomes "Boiler". The length check keeps a type named
					// exactly "_ViewModel" from being cut to an empty string.
					if (vmName.EndsWith("_ViewModel", StringComparison.Ordinal) && vmName.Length > 10)
						{
						vmName = vmName.Substring(0, vmName.Length - 10);
						}

					var outputPath = Path.Combine(dumpsPath, Path.GetFileNameWithoutExtension(UnityContainer.Resolve<CxsCase>().Id) + "_(" + deeperClasses + ")_" + vmName + ".xml");

					if (File.Exists(outputPath))
						{
						//perform overwrite
						ShowMessageBoxEventArgs mbArgs = new ShowMessageBoxEventArgs
						{
						Message = Resources.OverrideWarning,
						Title = Resources.ConfirmOverride,
						MsgBoxButton = MessageBoxButton.YesNo
						};
						this.ShowMessageBox(mbArgs);

						// Any answer other than Yes or No falls through to return the XML without
						// saving. On Yes, the read-only flag is cleared first so the overwrite can
						// succeed.
						switch (mbArgs.DialogResult)
							{
							case MessageBoxResult.No:
								return xe.ToString();
							case MessageBoxResult.Yes:
								//clear the readonly attribute first
								File.SetAttributes(outputPath, FileAttributes.Normal);
								xe.Save(outputPath);
								break;
							}
						}
					else
						{
						xe.Save(outputPath);
						}
					}

				return xe.ToString();
				}
			catch (CxsException)
				{
				return null;
				}
			}
		/// <summary>
		/// Save the view model data to file
		/// </summary>
		/// <param name="fileName"></param>
		/// <returns></returns>
		public string DumpData(string fileName)
			{
			XElement xe = CxvInternalHelpers.WriteDataToXElement(this);
			if (!String.IsNullOrEmpty(fileName))
				{
				if (File.Exists(fileName))
					{
					//perform overwrite
					ShowMessageBoxEventArgs mbArgs = new ShowMessageBoxEventArgs
					{
					Message = Resources.OverrideWarning,
					Title = Resources.ConfirmOverride,
					MsgBoxButton = MessageBoxButton.YesNo
					};
					this.ShowMessageBox(mbArgs);
					switch (mbArgs.DialogResult)
						{
						case MessageBoxResult.No:
							return xe.ToString();
						case MessageBoxResult.Yes:
							//clear the readonly attribute first
							File.SetAttributes(fileName, FileAttributes.Normal);
							xe.Save(fileName);
							break;
						}
					}
				else
					{
					xe.Save(fileName);
					}
				}
			return xe.ToString();
			}
		#endregion

		/// <summary>
		/// Select the view data container with specified property
		/// </summary>
		/// <param name="property"></param>
		/// <param name="dependencies"></param>
		/// <returns></returns>
		object SelectViewDataWithProperty(string property, CxvPropertyWatch dependencies)
			{
			// The walk goes up through parents, passing the watch along, so the owner of the first
			// path segment is recorded as a dependency.
			for (object viewModel = this; viewModel != null; viewModel = CxvHelpers.GetParent(viewModel, dependencies))
				{
				if (TypeDescriptor.GetProperties(viewModel).Find(property, true) != null)
					{
					return viewModel;
					}
				}
			return null;
			}

		#region utility - helper methods to ExpandDataPath

		/// <summary>
		/// Expads data path in the specified container context
		/// </summary>
		/// <param name="dataPath"></param>
		/// <param name="dataContainer"></param>
		/// <param name="dependencies"></param>
		/// <returns></returns>
		public static string ExpandDataPath(string dataPath, ICxvViewDataContainer dataContainer, CxvPropertyWatch dependencies)
			{
			return CxvHelpers.ExpandDataPath(dataPath, dataContainer, dependencies);
			}

		#endregion

		#region properties for implementing TypeDescriptionProvider

		IDictionary _descriptionProviderCache;


		internal IDictionary GetDescriptionProviderCache(bool createIfMissing)
			{
			// The non-short-circuit & evaluates both operands. The cache is created lazily only on
			// request; otherwise this returns null.
			if (_descriptionProviderCache == null & createIfMissing)
				_descriptionProviderCache = new Hashtable();
			return _descriptionProviderCache;
			}

		#endregion

		#region raises event for changes

		protected virtual void OnSubPropertyDataChanged(CxvPropertyDeclaration pd, string subPropertyName)
			{
			// pd is dereferenced here without a null check when the item is in a vector, although
			// the next line tolerates null.
			this.ParentVectorInfo.Item1?.OnItemPropertyChanged(new CxvVectorItemPropertyChangedEventArgs(ParentVectorInfo.Item2, pd.Metadata, subPropertyName));
			SubPropertyDataChanged?.Invoke(this, new SubPropertyDataChangedEventArgs(pd?.Metadata, subPropertyName));
			}

		protected virtual void OnSubPropertyDataChanging(SubPropertyDataChangingEventArgs args)
			{
			if (this.ParentVectorInfo.Item1 != null)
				{
				CxvVectorItemPropertyChangingEventArgs vargs = new CxvVectorItemPropertyChangingEventArgs(ParentVectorInfo.Item2, args.Property, args.SubPropertyName, args.OldValue, args.NewValue);
				this.ParentVectorInfo.Item1.OnItemPropertyChanging(vargs);
				// A cancel from the parent vector stops the change before local subscribers of
				// SubPropertyDataChanging see it.
				if (vargs.Cancel)
					{
					args.Cancel = true;
					return;
					}
				}
			SubPropertyDataChanging?.Invoke(this, args);
			}

		#endregion

		#region xml serialization

		XElement IViewDataSerializable.WriteXElement()
			{
			List<object> children = new List<object>();

			if (SharedParameters != null)
				{
				if (SharedParameters.Parameters.Count > 0)
					{
					List<object> parameters = new List<object>();
					foreach (CxvParameter v in SharedParameters.Parameters)
						{
						//Ignore main, ignore path
						if (String.Compare(v.Name, "main", StringComparison.OrdinalIgnoreCase) == 0
							|| String.Compare(v.Name, "extraComments_path", StringComparison.OrdinalIgnoreCase) == 0
							|| String.Compare(v.Name, "extraDescription_path", StringComparison.OrdinalIgnoreCase) == 0)
							continue;
						if (v.Name == null || v.Value == null)
							continue;
						parameters.Add(new XElement("Parameter", new XAttribute("Name", v.Name), new XAttribute("Value", v.Value)));
						}
					children.Add(new XElement("SharedParameters", parameters));
					}
				}
			var vData = ViewData;
			var pDescriptors = TypeDescriptor.GetProperties(vData);
			if (pDescriptors != null)
				{
				if (pDescriptors.Count > 0)
					{
					foreach (PropertyDescriptor p in pDescriptors)
						{
						var pd = DeclarationFromProperty(p);
						if (pd == null)
							{
							// could be an unknow property bypass unknow ones
							if (p.PropertyType != null && p.PropertyType.IsValueType)
								{
								var value = p.GetValue(vData);
								var name = p.Name;
								//Only serialize non-null value
								//Ignore meta run-time properties which are read-only
								if (!String.IsNullOrEmpty(name) && value != null
									&& String.Compare(name, "IsUnloaded", StringComparison.Ordinal) != 0
									&& String.Compare(name, "IsInitialUpdate", StringComparison.Ordinal) != 0)
									children.Add(new XElement("Property", new XAttribute("Name", name), new XAttribute("Value", value)));
								}
							else
								{
								continue;
								}
							}
						else
							{
							//If the property value is not defined, skip it
							var v = GetValue(pd);
							if (v == null) continue;
							// An exact type match excludes only that class, not any subclasses of
							// it.
							if (v.GetType() == typeof(CxvInfoTabItemPropertyData)) continue; //filter out InfoTab property
							if (v is IViewDataSerializable)
								{
								var xe = CxvInternalHelpers.WriteDataToXElement(v);
								xe.SetAttributeValue("Name", pd.Name);
								children.Add(xe);
								}
							else
								{
								var elements = new List<object>();
								var vList = v as System.Collections.ICollection;
								if (vList != null)
									{
									foreach (var o in vList)
										{
										elements.Add(CxvInternalHelpers.WriteDataToXElement(o));
										}
									}
								else
									{
									throw new NotImplementedException("Data cannot be serialized. Type: " + v.GetType().Name);
									}

								// The element is named after the metadata type so the reader can
								// tell the kind of collection.
								XElement xVector = new XElement((pd.Metadata != null) ? pd.Metadata.GetType().Name : pd.Name, elements);
								xVector.SetAttributeValue("Name", pd.Name);
								children.Add(xVector);
								}
							}
						}
					}
				}
			return new XElement(GetType().Name, children);
			}
		#endregion

		public bool CanNodeReconcile(string path)
			{
			var args = new CanNodeReconcileEventArgs() { Path = path };
			var eSrv = UnityContainer.Resolve<IEventAggregator>();
			var publish = eSrv.GetEvent<CanNodeReconcileEvent>();
			publish.Publish(args);

			// The result is read back from the args after a synchronous publish, so subscribers
			// must answer on the same call.
			return args.CanReconcile;
			}

		public void Reconcile(string path)
			{
			var args = new DoReconcileEventArgs() { Path = path };
			var eSrv = UnityContainer.Resolve<IEventAggregator>();
			var publish = eSrv.GetEvent<DoReconcileEvent>();
			publish.Publish(args);
			}
		}
	}
