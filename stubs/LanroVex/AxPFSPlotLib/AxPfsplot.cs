// Stand-in for the PFS plot ActiveX control (AxPFSPlotLib.AxPfsplot): a Windows Forms control that keeps the plot's
// objects (lines, polygons, texts with their points and attributes), labels, symbols and modes in memory and draws
// the lines, polygons and texts scaled to the control (plot x to the right, plot y upwards, over the data's range).
// Mouse and key input raise the control's events through its source interface; no region can be dragged, so none
// is defined and zooming keeps the full range.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using BelneLia.LanroVex.PFSPlotLib;

namespace AxPFSPlotLib
{
    public partial class AxPfsplot : Control, _DPfsplotEvents
    {
        private class PlotObject
        {
            public bool IsPolygon;
            public string Text;
            public int Colour;
            public readonly SortedDictionary<int, PointF> Points = new SortedDictionary<int, PointF>();
        }

        private readonly Dictionary<short, PlotObject> objects = new Dictionary<short, PlotObject>();
        private readonly Dictionary<int, string> labels = new Dictionary<int, string>();
        private readonly Dictionary<string, string> symbols = new Dictionary<string, string>();
        private short lastId;
        private Point? pointer;

        public short DisplayType { get; set; }
        public short PlotType { get; set; }
        public short GridType { get; set; }
        public string Title { get { return GetLabel(0); } set { SetLabel(0, value); } }
        public string xlabel { get { return GetLabel(1); } set { SetLabel(1, value); } }
        public string ylabel { get { return GetLabel(2); } set { SetLabel(2, value); } }

        public event _DPfsplotEvents_KeyUpEventHandler KeyUpEvent;
        public event _DPfsplotEvents_PointerLocationEventHandler PointerLocation;
        public event EventHandler PointerExit;
        public event _DPfsplotEvents_OnClickEventHandler OnClick;
        public event _DPfsplotEvents_OnRBClickEventHandler OnRBClick;
        public event _DPfsplotEvents_ScrolledEventHandler Scrolled;
        public event EventHandler RegionDefined;

        public string GetLabel(int index) { string text; return labels.TryGetValue(index, out text) ? text : ""; }
        public void SetLabel(int index, string text) { labels[index] = text; Invalidate(); }
        public void SetSymbol(string name, string value) { symbols[name] = value; }
        public void SetEvent(int eventId, bool enabled, bool notify) { }
        public void SetCopyMode(int mode) { }
        public void SetHighlightMode(int mode) { }
        public void SetMousePointer(short shape) { Cursor = shape == 0 ? Cursors.Default : Cursors.Cross; }
        public void SetTextMode(int mode) { }
        public void SetFont(int style, string name, int size, int attributes) { }
        public void SetObject(short id, int attribute, int value) { Invalidate(); }
        public void SetLineAttribute(short id, int colour, int pattern, int marker, int markerSize, int width, int style) { Object(id).Colour = colour; }
        public void SetTextAttribute(short id, int alignment, int angle, int style, string font, int size, int colour) { }
        public void UpdateAxis() { Invalidate(); }
        public void Redraw() { Invalidate(); }
        public void Zoom(int mode) { Invalidate(); }
        public bool IsRegionDefined() { return false; }

        public void Clear()
        {
            objects.Clear();
            lastId = 0;
            Invalidate();
        }

        public short NewLine(int colour, int line, int marker, int markerSize, int style) { return Add(new PlotObject { Colour = colour }); }
        public short NewPolygon(int colour, int pattern) { return Add(new PlotObject { IsPolygon = true, Colour = colour }); }

        public short newText(string text, double x, double y, int alignment)
        {
            short id = Add(new PlotObject { Text = text });
            SetXYData(id, 0, x, y);
            return id;
        }

        public void SetXYData(short id, int index, double x, double y)
        {
            Object(id).Points[index] = new PointF((float)x, (float)y);
        }

        /// <summary>The plot's range on an axis (0 = x, 1 = y): the range of the data, 0 to 1 without data.</summary>
        public void GetAxisRange(int axis, ref double minimum, ref double maximum)
        {
            RectangleF range = DataRange();
            minimum = axis == 0 ? range.Left : range.Top;
            maximum = axis == 0 ? range.Right : range.Bottom;
        }

        /// <summary>The pointer's pixel position; false when it is not over the plot.</summary>
        public bool GetPointerLocation(ref short ix, ref short iy)
        {
            if (pointer == null)
                return false;
            ix = (short)pointer.Value.X;
            iy = (short)pointer.Value.Y;
            return true;
        }

        public void ConvertToPlot(short ix, short iy, ref double x, ref double y)
        {
            RectangleF range = DataRange();
            x = range.Left + range.Width * ix / Math.Max(1, ClientSize.Width);
            y = range.Bottom - range.Height * iy / Math.Max(1, ClientSize.Height);
        }

        public void DragLine(short x1, short y1, short x2, short y2, int colour)
        {
            using (Graphics g = CreateGraphics())
                g.DrawLine(Pens.Gray, x1, y1, x2, y2);
        }

        public void Copy()
        {
            using (Bitmap image = new Bitmap(Math.Max(1, Width), Math.Max(1, Height)))
            {
                DrawToBitmap(image, new Rectangle(0, 0, image.Width, image.Height));
                Clipboard.SetImage(image);
            }
        }

        public void Print2(bool prompt)
        {
            using (var document = new System.Drawing.Printing.PrintDocument())
            {
                document.PrintPage += (s, e) => Draw(e.Graphics, e.MarginBounds);
                document.Print();
            }
        }

        public new void KeyDown(int keyCode, int repeat, int flags) { }

        public void DisplayText(string text, short ix, short iy, int milliseconds) { new ToolTip().Show(text, this, ix, iy, milliseconds); }

        void _DPfsplotEvents.KeyUp(short keyCode) { KeyUpEvent?.Invoke(this, new _DPfsplotEvents_KeyUpEvent(keyCode)); }
        void _DPfsplotEvents.PointerLocation(short ix, short iy, string coordinate) { PointerLocation?.Invoke(this, new _DPfsplotEvents_PointerLocationEvent(ix, iy, coordinate)); }
        void _DPfsplotEvents.PointerExit() { PointerExit?.Invoke(this, EventArgs.Empty); }
        void _DPfsplotEvents.OnClick(short ix, short iy, double x, double y, short objectID) { OnClick?.Invoke(this, new _DPfsplotEvents_OnClickEvent(ix, iy, x, y, objectID)); }
        void _DPfsplotEvents.OnRBClick(short objectID) { OnRBClick?.Invoke(this, new _DPfsplotEvents_OnRBClickEvent(objectID)); }
        void _DPfsplotEvents.Scrolled() { Scrolled?.Invoke(this, new _DPfsplotEvents_ScrolledEvent()); }
        void _DPfsplotEvents.RegionDefined() { RegionDefined?.Invoke(this, EventArgs.Empty); }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            pointer = e.Location;
            double x = 0, y = 0;
            ConvertToPlot((short)e.X, (short)e.Y, ref x, ref y);
            ((_DPfsplotEvents)this).PointerLocation((short)e.X, (short)e.Y, string.Format(System.Globalization.CultureInfo.InvariantCulture, "x={0}\ny={1}\nz={2}", x, y, 1 - x - y));
            base.OnMouseMove(e);
        }

        protected override void OnMouseLeave(EventArgs e)
        {
            pointer = null;
            ((_DPfsplotEvents)this).PointerExit();
            base.OnMouseLeave(e);
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
                ((_DPfsplotEvents)this).OnRBClick(0);
            else
            {
                double x = 0, y = 0;
                ConvertToPlot((short)e.X, (short)e.Y, ref x, ref y);
                ((_DPfsplotEvents)this).OnClick((short)e.X, (short)e.Y, x, y, 0);
            }
            base.OnMouseUp(e);
        }

        protected override void OnKeyUp(KeyEventArgs e)
        {
            ((_DPfsplotEvents)this).KeyUp((short)e.KeyValue);
            base.OnKeyUp(e);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            Draw(e.Graphics, ClientRectangle);
            base.OnPaint(e);
        }

        private void Draw(Graphics g, Rectangle bounds)
        {
            RectangleF range = DataRange();
            Func<PointF, PointF> place = p => new PointF(bounds.Left + (p.X - range.Left) / range.Width * bounds.Width,
                bounds.Bottom - (p.Y - range.Top) / range.Height * bounds.Height);
            g.DrawString(Title, Font, Brushes.Black, bounds.Left, bounds.Top);
            foreach (PlotObject o in objects.Values.Where(o => o.Points.Count > 0))
            {
                PointF[] points = o.Points.Values.Select(place).ToArray();
                if (o.Text != null)
                    g.DrawString(o.Text, Font, Brushes.Black, points[0]);
                else if (o.IsPolygon && points.Length > 2)
                    g.DrawPolygon(Pens.DarkGray, points);
                else if (points.Length > 1)
                    g.DrawLines(Pens.Black, points);
            }
        }

        private RectangleF DataRange()
        {
            List<PointF> points = objects.Values.SelectMany(o => o.Points.Values).ToList();
            if (points.Count == 0)
                return new RectangleF(0, 0, 1, 1);
            float left = points.Min(p => p.X), top = points.Min(p => p.Y);
            return new RectangleF(left, top, Math.Max(1e-6f, points.Max(p => p.X) - left), Math.Max(1e-6f, points.Max(p => p.Y) - top));
        }

        private short Add(PlotObject plotObject)
        {
            objects[++lastId] = plotObject;
            return lastId;
        }

        private PlotObject Object(short id)
        {
            PlotObject plotObject;
            if (!objects.TryGetValue(id, out plotObject))
                objects[id] = plotObject = new PlotObject();
            return plotObject;
        }
    }
}
