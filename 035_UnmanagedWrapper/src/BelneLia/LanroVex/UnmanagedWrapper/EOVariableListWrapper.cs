/*
 * Wraps a native variable list behind managed properties and raw native pointers. The constructor
 * converts its two object arguments into an IHNode pointer and an IHASCConfigObject pointer, then
 * calls InitializeConstruction. Dispose() later calls DeInitializeDestruction through
 * Dispose(true). The string, flag and index properties only store and return their fields and
 * touch no native state.
 */
using System.Runtime.InteropServices;
using BelneLia.LanroVex.UnmanagedWrapper;
using System;

namespace BelneLia.LanroVex.UnmanagedWrapper
{
    public unsafe partial class EOVariableListWrapper : IDisposable
    {
        /// <summary>
        /// Raw native pointer set by ConvertToConfigNode in the constructor; the garbage collector
        /// neither tracks nor frees what it points to.
        /// </summary>
        private IHNode* _configNode;

        /// <summary>
        /// Set by ConvertToConfigObject right after _configNode has been assigned.
        /// </summary>
        private IHASCConfigObject* _configObject;

        private int _mode;

        private ObjectType _objectType;

        private CollectionType _collectionType;

        /// <summary>
        /// Like every pointer field here, this starts as null until something assigns it.
        /// </summary>
        private IHStyleSheetManager* _styleSheetManager;

        private IHStyleSheet* _styleSheet;

        private IASCObjectProvider* _ascObjectProvider;

        private CEOGridData* _eoGridData;

        private CEOGrid* _eoGrid;

        private bool _multiSelect;

        private string _initialPath = null;

        private string _stripText = null;

        private string _queryString = null;

        private string _dialogTitle = null;

        private string _viewMode = null;

        /// <summary>
        /// The constructor sets this to -1, so an index the caller never set reads as -1 rather
        /// than the field default 0.
        /// </summary>
        private int _numberIndex;

        private int _nameIndex;

        private bool _isParamAcmOrCape;

        public bool MultiSelect
        {
            get
            {
                return _multiSelect;
            }
            set
            {
                _multiSelect = value;
            }
        }

        public string InitialPath
        {
            get
            {
                return _initialPath;
            }
            set
            {
                _initialPath = value;
            }
        }

        public string StripText
        {
            get
            {
                return _stripText;
            }
            set
            {
                _stripText = value;
            }
        }

        public string QueryString
        {
            get
            {
                return _queryString;
            }
            set
            {
                _queryString = value;
            }
        }

        public string DialogTitle
        {
            get
            {
                return _dialogTitle;
            }
            set
            {
                _dialogTitle = value;
            }
        }

        public string ViewMode
        {
            get
            {
                return _viewMode;
            }
            set
            {
                _viewMode = value;
            }
        }

        public int NumberIndex
        {
            get
            {
                return _numberIndex;
            }
            set
            {
                _numberIndex = value;
            }
        }

        public int NameIndex
        {
            get
            {
                return _nameIndex;
            }
            set
            {
                _nameIndex = value;
            }
        }

        public bool IsParamAcmOrCape
        {
            get
            {
                return _isParamAcmOrCape;
            }
            set
            {
                _isParamAcmOrCape = value;
            }
        }

        /// <summary>
        /// The steps run in a fixed order: both indices are reset, then the config node is
        /// converted, then the config object. InitializeConstruction therefore runs with both
        /// pointers already assigned.
        /// </summary>
        public unsafe EOVariableListWrapper(object configNode, object configObject)
        {
            _nameIndex = -1;
            _numberIndex = -1;
            _configNode = ConvertToConfigNode(configNode);
            _configObject = ConvertToConfigObject(configObject);
            InitializeConstruction();
        }

        /// <summary>
        /// Dispose() passes true; a false argument skips DeInitializeDestruction entirely.
        /// </summary>
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool bCleanManagedResources)
        {
            if (bCleanManagedResources)
            {
                DeInitializeDestruction();
            }
        }

        /// <summary>
        /// Calling SuppressFinalize after the cleanup tells the runtime that this object needs no
        /// finalizer call.
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

    }

}
