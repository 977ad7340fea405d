/*
 * Carries the raw mouse button event together with the data item and cell value it concerned, so
 * handlers of cell mouse events receive all three.
 */
using System;
using System.Windows.Input;

namespace BelneLia.LanroVex.MMControls
{
    public class CellMouseEventArgs : EventArgs
    {
        public MouseButtonEventArgs EventArg
        {
            get;
            set;
        }

        public object DataItem
        {
            get;
            set;
        }

        public object CellValue
        {
            get;
            set;
        }
    }
}
