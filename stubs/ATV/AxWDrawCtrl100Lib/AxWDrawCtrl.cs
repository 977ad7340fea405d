// Stand-in for AxWDrawCtrl100Lib, the ActiveX (AxHost) wrapper of the engine's WDraw drawing control.
// It keeps the drawing section it was asked to load and the zoom factor, and raises ZoomChanged.
namespace AxWDrawCtrl100Lib
{
    using System;
    using System.Windows.Forms;

    public delegate void _DWDrawCtrlEvents_ZoomChangedEventHandler(object sender, _DWDrawCtrlEvents_ZoomChangedEvent e);

    public delegate void _DWDrawCtrlEvents_RequestContextMenuEventHandler(object sender, EventArgs e);

    public class _DWDrawCtrlEvents_ZoomChangedEvent
    {
        public double dCurrentZoomFactor;

        public _DWDrawCtrlEvents_ZoomChangedEvent(double dCurrentZoomFactor)
        {
            this.dCurrentZoomFactor = dCurrentZoomFactor;
        }
    }

    public class AxWDrawCtrl : Control
    {
        private double _zoom = 1;

        public event EventHandler PrintWDraw;
        public event _DWDrawCtrlEvents_ZoomChangedEventHandler ZoomChanged;

        public string LogoFilePath { get; private set; }
        public string DrawingSection { get; private set; }
        public string EDRFileName { get; private set; }
        public int EmbeddedInFormFlag { get; private set; }

        public void SetLogoFilePath(string path) { LogoFilePath = path; }
        public void SetEmbeddedInFormFlag(int flag) { EmbeddedInFormFlag = flag; }
        public void SetEDRFileName(string fileName) { EDRFileName = fileName; }

        public void LoadDrawingSection(string section)
        {
            DrawingSection = section;
            Text = section;
            Invalidate();
        }

        public double GetCurrentZoomFactor() { return _zoom; }

        public void ZoomToScale(float scale)
        {
            _zoom = scale;
            ZoomChanged?.Invoke(this, new _DWDrawCtrlEvents_ZoomChangedEvent(_zoom));
        }

        public void ZoomToFit() { ZoomToScale(1f); }
    }
}
