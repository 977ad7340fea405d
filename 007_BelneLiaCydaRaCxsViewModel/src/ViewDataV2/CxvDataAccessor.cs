/*
 * Reads case data and nodes for a view: each read first expands the data path through the view
 * data container, then queries the current case or an accessor resolved from the container's Unity
 * registry. It also publishes the case-data-updated event through the container's event
 * aggregator.
 */
using Microsoft.Practices.Composite.Events;
using Microsoft.Practices.Unity;

namespace BelneLia.CydaRa.CxsViewModel.ViewDataV2
{
    public class CxvDataAccessor
    {
        private readonly ICxvViewDataContainer _dataContainer;
        private IHappDataAccessor _happDataAccessor;

        public CxvDataAccessor(ICxvViewDataContainer dataContainer)
        {
            _dataContainer = dataContainer ?? throw new System.ArgumentNullException(nameof(dataContainer));
        }

        /// <summary>
        /// The accessor is resolved on first use and cached. If TryResolve yields null, the ??
        /// tries resolving again on the next access.
        /// </summary>
        private IHappDataAccessor HappAccessor => _happDataAccessor ?? (_happDataAccessor = _dataContainer.UnityContainer.TryResolve<IHappDataAccessor>());

        public CxsCase CurrentCase => _dataContainer.ResolvedCxsProvider?.Case;

        public IHappDataNode FindHappNode(string dataPath)
        {
            var validName = _dataContainer.ExpandDataPath(dataPath);
            return HappAccessor?.GetHappNode(validName);
        }

        public object ReadData(string dataPath, string dataAttribute, string unit = null)
        {
            var validName = _dataContainer.ExpandDataPath(dataPath);
            // A null or empty expanded path returns null without querying the case.
            if (!string.IsNullOrEmpty(validName))
            {
                return CurrentCase?.BatchGet(validName, dataAttribute, unit);
            }

            return null;
        }

        #region event

        public void PublishDataChangedEvent()
        {
            var unityContainer = _dataContainer.UnityContainer;
            unityContainer?.TryResolve<IEventAggregator>()?.GetEvent<CxsCaseDataUpdatedEvent>().Publish(CxsCaseDataUpdatedEventArgs.Empty);
        }

        #endregion
    }
}
