// Stand-in for the Office core custom task panes (office.dll, Microsoft.Office.Core): a factory that makes
// panes holding a content control, docked in a host window.
using System;

namespace Microsoft.Office.Core
{
    public enum MsoCTPDockPosition { msoCTPDockPositionLeft = 0, msoCTPDockPositionTop = 1, msoCTPDockPositionRight = 2, msoCTPDockPositionBottom = 3, msoCTPDockPositionFloating = 4 }
    public enum MsoCTPDockPositionRestrict { msoCTPDockPositionRestrictNone = 0, msoCTPDockPositionRestrictNoChange = 1, msoCTPDockPositionRestrictNoHorizontal = 2, msoCTPDockPositionRestrictNoVertical = 3 }

    public delegate void _CustomTaskPaneEvents_VisibleStateChangeEventHandler(CustomTaskPane CustomTaskPaneInst);

    public class CustomTaskPane
    {
        private bool _visible;
        public CustomTaskPane(string title, object contentControl, object window) { Title = title; ContentControl = contentControl; Window = window; }
        public string Title { get; }
        public object ContentControl { get; }
        public object Window { get; }
        public int Width { get; set; } = 200;
        public int Height { get; set; } = 200;
        public MsoCTPDockPosition DockPosition { get; set; } = MsoCTPDockPosition.msoCTPDockPositionRight;
        public MsoCTPDockPositionRestrict DockPositionRestrict { get; set; }
        public bool Visible { get { return _visible; } set { if (_visible != value) { _visible = value; VisibleStateChange?.Invoke(this); } } }
        public event _CustomTaskPaneEvents_VisibleStateChangeEventHandler VisibleStateChange;
        public void Delete() { Visible = false; }
    }

    public interface ICTPFactory
    {
        CustomTaskPane CreateCTP(string CTPAxID, string CTPTitle, object CTPParentWindow);
    }
}
