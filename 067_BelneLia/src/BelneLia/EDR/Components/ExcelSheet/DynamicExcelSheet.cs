/*
 * Excel sheet tab that passes its index to the base sheet and exposes a view for the tab content,
 * raising a change notification whenever the view is replaced.
 */
using ATVInterfacesVB;

namespace BelneLia.EDR.Components.ExcelSheet
{
    public class DynamicExcelSheet : ExcelSheet
    {
        #region Constructor

        public DynamicExcelSheet(IATVApp app, string fileName, string sheetName, string tabCaption, int index)
            : base(app, fileName, sheetName, tabCaption, index)
        {
            object control = _ExcelControl;
        }

        #endregion

        #region Private members

        DynamicExcelSheetView _TabContent = null;

        #endregion

        #region Properties

        public DynamicExcelSheetView TabContent
        {
            get { return _TabContent; }
            set
            {
                _TabContent = value;
                Notify("TabContent");
            }
        }

        /// <summary>
        /// Returns one space per unit of _Index: index 0 gives an empty string and index 3 gives
        /// three spaces.
        /// </summary>
        private string IndexStr
        {
            get
            {
                if (_Index == 0)
                    return string.Empty;

                string indexStr = string.Empty;
                for (int iCount = 0; iCount < _Index; iCount++)
                    indexStr += " ";
                return indexStr;
            }
        }

        #endregion

        #region Override Methods

        protected override void IndexChanged(int newIndex)
        {
        }

        #endregion
    }
}
