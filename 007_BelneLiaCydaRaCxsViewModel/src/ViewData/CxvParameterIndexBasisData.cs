using System;
using System.Globalization;

namespace BelneLia.CydaRa.CxsViewModel.ViewData
{
    /// <summary>
    /// Index basis data semantic resolution by a parameter.
    /// </summary>
    public class CxvParameterIndexBasisData : CxvIndexBasisBaseData
    {

        #region Data Members

        /// <summary>
        /// The index count.
        /// </summary>
        private int? _count;


        /// <summary>
        /// The data container.
        /// </summary>
        private ICxvViewDataContainer _dataContainer;


        /// <summary>
        /// The parameter index basis.
        /// </summary>
        private CxvParameterIndexBasis _indexBasis;


        #endregion


        #region Construction
        /// <summary>
        /// Initializes a new instance of the <see cref="CxvParameterIndexBasisData" /> class.
        /// </summary>
        /// <param name="indexBasis">
        /// The index basis.
        /// </param>
        /// <param name="dataContainer">
        /// The data container.
        /// </param>
        public CxvParameterIndexBasisData(CxvParameterIndexBasis indexBasis, ICxvViewDataContainer dataContainer)
        {
            // Neither argument is checked; a null index basis or an empty parameter gives a count
            // of 0.
            _indexBasis = indexBasis;
            _dataContainer = dataContainer;
        }

        #endregion


        #region Non-Public Members
        public override int Count
        {
            get
            {
                EnsureCount();

                // EnsureCount always leaves _count set, so this 0 fallback only guards the
                // nullable read.
                if (_count == null)
                {
                    return 0;
                }

                return _count.Value;
            }
        }

        /// <summary>
        /// The get index substitution.
        /// </summary>
        /// <param name="index">
        /// The index.
        /// </param>
        /// <param name="dependencies">
        /// The dependencies.
        /// </param>
        /// <returns>
        /// The get index substitution.
        /// </returns>
        public override object GetIndexSubstitution(int index, CxvPropertyWatch dependencies)
        {
            if (dependencies != null)
            {
                // Callers that use a substitution are made to watch Count, so a new count tells
                // them to rebuild their indexes.
                dependencies.AddWatch(this, "Count");
            }

            // The substitution is a marker, e.g. index 3 gives "#3", formatted invariantly so the
            // digits do not depend on the current culture.
            return "#" + index.ToString(CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// Ensures the count.
        /// </summary>
        private void EnsureCount()
        {
            // The cached count is kept until ResetCount clears it after a parameter dependency
            // change.
            if (_count != null)
            {
                return;
            }

            if (_indexBasis == null || string.IsNullOrEmpty(_indexBasis.Parameter))
            {
                _count = 0;
                return;
            }


            // Disable childId dependencies while resolving parameter

            UpdateParameterDependencies(null);


            // A fresh watch collects the properties read while resolving the parameter, so only
            // those current dependencies are hooked afterwards.
            CxvPropertyWatch parameterDependencies = new CxvPropertyWatch();

            object parameterValue = _dataContainer.ResolveParameter(_indexBasis.Parameter, parameterDependencies);

            // The resolved parameter value, whatever its type, is turned into the index count,
            // e.g. a parameter resolving to 4 gives a count of 4.
            _count = CxsConverter.ValueToInt32(parameterValue);

            UpdateParameterDependencies(parameterDependencies);
        }

        /// <summary>
        /// Resets the count.
        /// </summary>
        private void ResetCount()
        {
            // The cache is cleared and dependencies dropped before OnCountChanged, so listeners
            // that read Count straight away resolve the parameter again.
            _count = null;

            // stop dependencies on parameter while we aren't using it to index

            UpdateParameterDependencies(null);

            OnCountChanged();
        }
        
        /// <summary>
        /// Gets or sets the data container.
        /// </summary>
        /// <value>The data container.</value>
        protected ICxvViewDataContainer DataContainer
        {
            get
            {
                return _dataContainer;
            }

            set
            {
                _dataContainer = value;
            }
        }

        /// <summary>
        /// Gets or sets the index basis.
        /// </summary>
        /// <value>The index basis.</value>
        protected CxvParameterIndexBasis IndexBasis
        {
            get
            {
                return _indexBasis;
            }

            set
            {
                _indexBasis = value;
            }
        }

        #endregion


        /// <summary>
        /// Unload this instance.
        /// </summary>
        public override void Unload()
        {
            base.Unload();

            if (_dataContainer != null)
            {
                // Unhooked before the container is dropped, so a later dependency change cannot
                // reset the count of an unloaded instance.
                UpdateParameterDependencies(null);

                _dataContainer = null;
            }
        }

        /// <summary>
        /// Updates the dependencies.
        /// </summary>
        /// <param name="dependencies">The dependencies.</param>
        protected void UpdateParameterDependencies(CxvPropertyWatch dependencies)
        {
            if (_parameterDependencies != null)
            {
                _parameterDependencies.PropertyDependencyChanged -= childIdDependencies_PropertyDependencyChangedHandler;
                _parameterDependencies = null;
            }

            // An empty watch is not hooked, because no change could ever arrive through it.
            if (dependencies != null && !dependencies.IsEmpty)
            {
                _parameterDependencies = dependencies;
                _parameterDependencies.PropertyDependencyChanged += childIdDependencies_PropertyDependencyChangedHandler;
            }
        }

        /// <summary>
        /// Gets the child id dependencies property dependency changed handler.
        /// </summary>
        private System.EventHandler childIdDependencies_PropertyDependencyChangedHandler
        {
            get
            {
                if (_parameterDependencies_PropertyDependencyChangedHandler == null)
                {
                    // Cached so that += and -= use one delegate instance; otherwise unsubscribe
                    // would not match.
                    _parameterDependencies_PropertyDependencyChangedHandler = new System.EventHandler((sender, e) => ResetCount());
                }

                return _parameterDependencies_PropertyDependencyChangedHandler;
            }
        }

        /// <summary>
        /// The childid dependencies property changed handler.
        /// </summary>
        private EventHandler _parameterDependencies_PropertyDependencyChangedHandler;

        /// <summary>
        /// The parameter dependencies.
        /// </summary>
        private CxvPropertyWatch _parameterDependencies;

    }
}
