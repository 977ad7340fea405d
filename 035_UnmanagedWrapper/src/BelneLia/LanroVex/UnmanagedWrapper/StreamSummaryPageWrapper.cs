/*
 * Wraps a stream-summary sheet over a native data helper, holding a style-sheet interface, a sheet
 * name and a 64-bit handle alongside its manager. IsDefaultSheet reports whether GetSheetType
 * returns 5. Dispose releases managed and then native resources before the base class cleans up.
 */
using System.Collections.Generic;
using System.Runtime.InteropServices;
using BelneLia.LanroVex.MMLocal;

namespace BelneLia.LanroVex.UnmanagedWrapper
{
    public partial class StreamSummaryPageWrapper : BasePageWrapper
    {
        public IHStyleSheet _pSheet;

        public unsafe StreamSummaryDataHelper* streamsummaryDataHelper;

        public StreamSummaryPageWrapperManager wrapperManager;

        private string _sheetName;

        private long _ssHandle;

        private bool bDefault;

        public void EndGetData()
        {
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public bool IsDefaultSheet()
        {
            return GetSheetType() == 5;
        }

        public IList<KeyValuePair<string, string>> GetDefaultQualifiers(StreamPropertyInfo propertyInfo)
        {
            // Returns null for any propertyInfo, so callers must handle a null result rather than
            // an empty list.
            return null;
        }

        public string GetSubstreamTypeById(string substreamId)
        {
            // Returns null for every id.
            return null;
        }

        public string SheetName
        {
            get
            {
                return _sheetName;
            }
            set
            {
                _sheetName = value;
            }
        }

        public long SSHandle
        {
            get
            {
                return _ssHandle;
            }
            set
            {
                _ssHandle = value;
            }
        }

        /// <summary>
        /// Managed resources are released only when called from Dispose; native resources are
        /// released on both paths. The base Dispose still runs if either release
        /// throws.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // On the finalizer path disposing is false, and other managed objects may already be
            // finalized, so only the native release is attempted.
            if (disposing)
            {
                try
                {
                    try
                    {
                        ReleaseManagedResources();
                    }
                    finally
                    {
                        ReleaseNativeResources();
                    }
                }
                finally
                {
                    base.Dispose(true);
                }
            }
            else
            {
                try
                {
                    ReleaseNativeResources();
                }
                finally
                {
                    base.Dispose(false);
                }
            }
        }
    }
}
