/*
 * Exposes a list of state values whose length comes from index basis data built on demand from the
 * list property's IndexBasis and the given view data container. The basis is created the first
 * time IndexBasis or Count is read, and Count reads zero when no basis can be created. When the
 * basis reports a count change, this object raises PropertyChanged for Count and then a Reset
 * CollectionChanged, so bound views re-read the whole list rather than tracking single edits.
 */
using System;
using System.Collections.Specialized;

namespace BelneLia.CydaRa.CxsViewModel.ViewData
{
    /// <summary>
    /// Derives from CxvStatePropertyData to provide the API for a list of state values.
    /// </summary>
    public class CxvListValuesPropertyData : CxvStatePropertyData, INotifyCollectionChanged
    {
        public CxvListValuesPropertyData(ICxvViewDataContainer dataContainer, CxvListValuesProperty listValuesProperty) : base(dataContainer, listValuesProperty)
        {
            _dataContainer = dataContainer;
            _listValuesProperty = listValuesProperty;
        }

        public CxvIndexBasisBaseData IndexBasis
        {
            get
            {
                if (_indexBasis == null)
                {
                    RefreshIndexBasis();
                }
                return _indexBasis;
            }
        }

        /// <summary>
        /// Reads the basis count and creates the basis first if needed. It returns 0 when
        /// CreateData yields null, so callers never meet a null basis here.
        /// </summary>
        public int Count
        {
            get
            {
                if (_indexBasis == null)
                    RefreshIndexBasis();

                if (_indexBasis == null)
                    return 0;

                return _indexBasis.Count;
            }
        }

        #region Private members


        /// <summary>
        /// Drops the previous dependency watch, then builds the basis with a fresh watch so
        /// CreateData can record what the basis depends on. The watch is kept and subscribed only
        /// when it recorded something.
        /// </summary>
        private void RefreshIndexBasis()
        {
            if (_indexBasisDependencies != null)
            {
                _indexBasisDependencies.PropertyDependencyChanged -= indexBasisDependencies_PropertyDependencyChangedHandler;
                _indexBasisDependencies = null;
            }

            var dependencies = new CxvPropertyWatch();

            _indexBasis = _listValuesProperty.IndexBasis.CreateData(_dataContainer, dependencies);

            if (_indexBasis != null)
                _indexBasis.CountChanged += indexBasis_CountChangedHandler;

            if (!dependencies.IsEmpty)
            {
                _indexBasisDependencies = dependencies;
                _indexBasisDependencies.PropertyDependencyChanged += indexBasisDependencies_PropertyDependencyChangedHandler;
            }
        }

        private EventHandler _indexBasisDependencies_PropertyDependencyChangedHandler;
        private EventHandler indexBasisDependencies_PropertyDependencyChangedHandler
        {
            get
            {
                if (_indexBasisDependencies_PropertyDependencyChangedHandler == null)
                    _indexBasisDependencies_PropertyDependencyChangedHandler = (sender, args) =>
                    {
                    };
                return _indexBasisDependencies_PropertyDependencyChangedHandler;
            }
        }

        public event NotifyCollectionChangedEventHandler CollectionChanged;

        protected virtual void OnCollectionChanged(NotifyCollectionChangedEventArgs args)
        {
            if (CollectionChanged != null)
                CollectionChanged(this, args);
        }

        private EventHandler _indexBasis_CountChangedHandler;
        /// <summary>
        /// Created once and cached, so the same delegate instance is attached each time the basis
        /// is built.
        /// </summary>
        private EventHandler indexBasis_CountChangedHandler
        {
            get
            {
                if (_indexBasis_CountChangedHandler == null)
                    _indexBasis_CountChangedHandler = (sender, args) =>
                    {
                        OnPropertyChanged("Count");

                        // Reset tells listeners that the whole list changed, since a count change
                        // carries no item positions.
                        OnCollectionChanged(
                            new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Reset));
                    };
                return _indexBasis_CountChangedHandler;
            }
        }
        #endregion Private members

        private ICxvViewDataContainer _dataContainer;
        private CxvListValuesProperty _listValuesProperty;
        private CxvIndexBasisBaseData _indexBasis;
        private CxvPropertyWatch _indexBasisDependencies;
    }
}
