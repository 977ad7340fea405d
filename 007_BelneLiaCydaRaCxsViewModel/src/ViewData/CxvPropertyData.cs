using System;
using System.Diagnostics.CodeAnalysis;
using System.Globalization;
using System.Windows.Threading;
using BelneLia.CydaRa.CxsViewModel.Internal;

namespace BelneLia.CydaRa.CxsViewModel.ViewData
{
    /// <summary>
    ///   Provides data to a property.
    /// </summary>
    public abstract class CxvPropertyData : CxvObservableObject, IPropertyData
    {
        /// <summary>
        ///   Gets the data container.
        /// </summary>
        /// <value>
        ///   The data container.
        /// </value>
        public ICxvViewDataContainer DataContainer { get; private set; }

        /// <summary>
        ///   Gets the view property.
        /// </summary>
        /// <value>
        ///   The view property.
        /// </value>
        public CxvPropertyBase Property { get; private set; }

        /// <summary>
        ///   Initializes a new instance of the <see cref="CxvPropertyData" /> class.
        /// </summary>
        /// <param name="dataContainer">The data container.</param>
        /// <param name="property">The view property.</param>
        /// <exception cref="System.ArgumentNullException"></exception>
        protected CxvPropertyData(ICxvViewDataContainer dataContainer, CxvPropertyBase property)
        {
            // Both arguments are required because every member below reaches the container or the
            // property without a further null check.
            if (dataContainer == null)
            {
                throw new ArgumentNullException("dataContainer");
            }
            if (property == null)
            {
                throw new ArgumentNullException("property");
            }
            DataContainer = dataContainer;
            Property = property;
        }

        /// <summary>
        ///   Called by property data to determine whether a data change should be allowed to change the property value.
        /// </summary>
        /// <param name="propertyName">The name of the property to be changed.</param>
        /// <param name="oldValue">The old value.</param>
        /// <param name="newValue">The new value.</param>
        /// <returns></returns>
        [SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "1", Justification = "As this is intentional behavior")]
        protected virtual bool ShouldCancelPropertyChanging(string propertyName, object oldValue, object newValue)
        {
            // Listeners on the container may set Cancel on the shared args; the returned value is
            // whatever the last listener left there.
            var args = new SubPropertyDataChangingEventArgs(Property, propertyName, oldValue, newValue);
            // DataContainer is set only in the constructor and never null after it, so this test
            // can only fail in a subclass that bypasses construction.
            if (DataContainer != null)
            {
                DataContainer.OnSubPropertyDataChanging(args);
            }
            return args.Cancel;
        }

        /// <summary>
        ///   Called when [property changed].
        /// </summary>
        /// <param name="propertyName">Name of the property changed.</param>
        protected override void OnPropertyChanged(string propertyName)
        {
            // Only properties with a declaration report to the container; the local change
            // notification is raised either way.
            if (Property.PropertyDeclaration != null)
            {
                DataContainer.OnSubPropertyDataChanged(Property.PropertyDeclaration, propertyName);
            }
            base.OnPropertyChanged(propertyName);
        }

        /// <summary>
        ///   Called when [property changed accordingly].
        /// </summary>
        /// <param name="propertyName">Name of the property changed.</param>
        /// <param name="changeSucceeded">if set to <c>true</c> [change succeeded].</param>
        protected virtual void OnPropertyChangedAccordingly(string propertyName, bool changeSucceeded)
        {
            // A successful change notifies at once on the calling thread.
            if (changeSucceeded)
            {
                OnPropertyChanged(propertyName);
            }
            else
            {
                // Send notification on the GUI thread.
                Dispatcher.CurrentDispatcher.BeginInvoke(new Action<string>(OnPropertyChanged), propertyName);
            }
        }

        /// <summary>
        ///   Gets the property watched value.
        /// </summary>
        /// <param name="watchedProperty">The watched property.</param>
        /// <param name="propertyValueCallback">The property value callback.</param>
        /// <returns></returns>
        protected object GetPropertyWatchedValue(string watchedProperty, Func<CxvPropertyWatch, object> propertyValueCallback)
        {
            // The callback receives the watch for this entry, so that anything it reads is tracked
            // and a later change raises a notification for watchedProperty.
            return CxvPropertyValueResolver.ResolvePropertyValue(this, watchedProperty, propertyValueCallback);
        }

        /// <summary>
        ///   Updates the property watched value.
        /// </summary>
        /// <param name="watchedProperty">The watched property.</param>
        protected void UpdatePropertyWatchedValue(string watchedProperty)
        {
            CxvPropertyValueResolver.UpdatePropertyValue(this, watchedProperty);
        }

        /// <summary>
        ///   Gets the data attribute value.
        /// </summary>
        /// <param name="watchedProperty">The watched property.</param>
        /// <param name="dataPath">The data path.</param>
        /// <param name="datAttribute">The dat attribute.</param>
        /// <returns></returns>
        [SuppressMessage("Microsoft.Naming", "CA1720:IdentifiersShouldNotContainTypeNames", MessageId = "object", Justification = "As these are objects in general")]
        protected object GetDataAttributeValue(string watchedProperty, string dataPath, string datAttribute)
        {
            // The data path is expanded before it reaches the resolver; the resolver then receives
            // the expanded form.
            return
                CxvDataAttributeResolver.ResolvePropertyValue(this, watchedProperty, DataContainer.ExpandDataPath(dataPath), datAttribute);
        }

        /// <summary>
        ///   Updates the data attribute value.
        /// </summary>
        /// <param name="watchedProperty">The watched property.</param>
        protected void UpdateDataAttributeValue(string watchedProperty)
        {
            CxvDataAttributeResolver.UpdatePropertyValue(this, watchedProperty);
        }

        /// <summary>
        ///   Reads the data without watching for change.
        /// </summary>
        /// <param name="dataPath">The data path.</param>
        /// <param name="dataAttribute">The data attribute.</param>
        /// <param name="units">The units.</param>
        /// <returns>
        ///   Requested data.
        /// </returns>
        [SuppressMessage("Microsoft.Naming", "CA1716:IdentifiersShouldNotMatchKeywords", MessageId = "unit", Justification = "As this matches Data Services")]
        [SuppressMessage("Microsoft.Naming", "CA1720:IdentifiersShouldNotContainTypeNames", MessageId = "object", Justification = "As these are objects in general")]
        public object ReadData(string dataPath, string dataAttribute, string units)
        {
            // A path that cannot be expanded reads as null instead of querying the provider.
            var expandedDataPath = DataContainer.ExpandDataPath(dataPath);
            return expandedDataPath == null ? null : DataContainer.ResolvedCxsProvider.BatchGet(expandedDataPath, dataAttribute, units);
        }

        /// <summary>
        ///   Saves the data.
        /// </summary>
        /// <param name="dataPath">The data path.</param>
        /// <param name="dataAttribute">The data attribute.</param>
        /// <param name="units">The units.</param>
        /// <param name="value">The value.</param>
        [SuppressMessage("Microsoft.Naming", "CA1716:IdentifiersShouldNotMatchKeywords", MessageId = "unit", Justification = "As this matches Data Services")]
        [SuppressMessage("Microsoft.Naming", "CA1720:IdentifiersShouldNotContainTypeNames", MessageId = "3#", Justification = "As these are values in general")]
        public void SaveData(string dataPath, string dataAttribute, string units, object value)
        {
            var expandedDataPath = DataContainer.ExpandDataPath(dataPath);
            // A path that cannot be expanded makes the save a silent no-op.
            if (expandedDataPath == null)
            {
                return;
            }
            var batchData = new CxsBatchRequestData();
            // The path is expanded a second time here; both calls must yield the same string for
            // the request to hit the checked path.
            batchData.AddRequest(DataContainer.ExpandDataPath(dataPath), dataAttribute, units, value);
            DataContainer.ResolvedCxsProvider.BatchSet(batchData);
        }

        /// <summary>
        ///   Adds a child.
        /// </summary>
        /// <param name="dataPath">The data path.</param>
        /// <param name="index">The index.</param>
        /// <param name="value">The value.</param>
        [SuppressMessage("Microsoft.Naming", "CA1716:IdentifiersShouldNotMatchKeywords", MessageId = "unit", Justification = "As this matches Data Services")]
        [SuppressMessage("Microsoft.Naming", "CA1720:IdentifiersShouldNotContainTypeNames", MessageId = "3#", Justification = "As these are values in general")]
        public void AddChild(string dataPath, int index, object value)
        {
            var expandedDataPath = DataContainer.ExpandDataPath(dataPath);
            try
            {
                // The child is inserted first so that the ".#index" path below exists when its
                // value is written; for example a path "A.B" with index 2 then saves to "A.B.#2".
                DataContainer.ResolvedCxsProvider.InvokeAction(expandedDataPath, "InsertChild", true, index);
                SaveData(expandedDataPath + ".#" + index.ToString(CultureInfo.InvariantCulture), "value", null, value);
            }
            catch (CxsException)
            {
            }
        }

        /// <summary>
        ///   Deletes the child.
        /// </summary>
        /// <param name="dataPath">The data path.</param>
        /// <param name="index">The index.</param>
        public void DeleteChild(string dataPath, int index)
        {
            // Unlike AddChild, provider failures here reach the caller.
            DataContainer.ResolvedCxsProvider.InvokeAction(DataContainer.ExpandDataPath(dataPath), "DeleteChild", true, index);
        }
    }
}
