using System.Collections.Generic;
using System.Linq;

namespace BelneLia.RensaVex.EOGridData
{
    /// <summary>
    /// Keeps the style sheets of one EO variable page and creates a page wrapper per sheet. The
    /// default sheet (handle 0) always exists; sheets the user adds get handles from 1 on.
    /// </summary>
    public class EOVariablePageWrapperManager : BasePageWrapperManager
    {
        internal class SheetState
        {
            public StyleSheetInfo Info;
            public int? SheetType;
            public int SheetView;
            public string QueryString;
            public bool AutoSave;
            public bool IsDefault;
        }

        private readonly List<SheetState> _sheets = new List<SheetState>();
        private long? _lastNodeHandle;

        public EOVariablePageWrapperManager()
        {
            _sheets.Add(new SheetState { Info = new StyleSheetInfo("Default", 0), IsDefault = true });
        }

        public IEnumerable<StyleSheetInfo> GetSavedSheets()
        {
            return _sheets.Select(s => s.Info).ToList();
        }

        public EOVariablePageWrapper CreatePageWrapper(StyleSheetInfo sheetInfo)
        {
            return new EOVariablePageWrapper(this, GetSheet(sheetInfo.Handle) ?? AddSheet(sheetInfo));
        }

        /// <summary>
        /// Returns the new sheet's handle.
        /// </summary>
        public int CreateStyleSheet(string sheetName)
        {
            return AddSheet(new StyleSheetInfo(sheetName, 0)).Info.Handle;
        }

        public void RemoveStyleSheet(StyleSheetInfo sheetInfo)
        {
            _sheets.RemoveAll(s => s.Info.Handle == sheetInfo.Handle && s.Info.Handle != 0);
        }

        /// <summary>
        /// The target gets a new handle and the source's type, view and query.
        /// </summary>
        public void CopyStyleSheet(StyleSheetInfo sourceSheet, StyleSheetInfo targetSheet)
        {
            var target = AddSheet(targetSheet);
            var source = GetSheet(sourceSheet.Handle);
            if (source != null)
            {
                target.SheetType = source.SheetType;
                target.SheetView = source.SheetView;
                target.QueryString = source.QueryString;
            }
        }

        /// <summary>
        /// True when the page now shows another node than at the last refresh, so its sheets are
        /// rebuilt.
        /// </summary>
        public bool Refresh()
        {
            long? handle = MainNode != null ? MainNode.ViewableHandle() : (long?)null;
            bool changed = _lastNodeHandle.HasValue && handle != _lastNodeHandle;
            _lastNodeHandle = handle;
            return changed;
        }

        internal SheetState GetSheet(int handle)
        {
            return _sheets.FirstOrDefault(s => s.Info.Handle == handle);
        }

        private SheetState AddSheet(StyleSheetInfo info)
        {
            info.Handle = _sheets.Max(s => s.Info.Handle) + 1;
            var sheet = new SheetState { Info = info };
            _sheets.Add(sheet);
            return sheet;
        }
    }
}
