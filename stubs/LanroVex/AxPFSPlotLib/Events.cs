// Stand-in for the PFS plot ActiveX wrapper's event argument classes and handlers.
namespace AxPFSPlotLib
{
    public class _DPfsplotEvents_KeyUpEvent
    {
        public short keyCode;

        public _DPfsplotEvents_KeyUpEvent(short keyCode) { this.keyCode = keyCode; }
    }

    public class _DPfsplotEvents_PointerLocationEvent
    {
        public short ix, iy;
        public string coordinate;

        public _DPfsplotEvents_PointerLocationEvent(short ix, short iy, string coordinate) { this.ix = ix; this.iy = iy; this.coordinate = coordinate; }
    }

    public class _DPfsplotEvents_OnClickEvent
    {
        public short ix, iy, objectID;
        public double x, y;

        public _DPfsplotEvents_OnClickEvent(short ix, short iy, double x, double y, short objectID)
        {
            this.ix = ix; this.iy = iy; this.x = x; this.y = y; this.objectID = objectID;
        }
    }

    public class _DPfsplotEvents_OnRBClickEvent
    {
        public short objectID;

        public _DPfsplotEvents_OnRBClickEvent(short objectID) { this.objectID = objectID; }
    }

    public class _DPfsplotEvents_ScrolledEvent
    {
    }

    public delegate void _DPfsplotEvents_KeyUpEventHandler(object sender, _DPfsplotEvents_KeyUpEvent e);

    public delegate void _DPfsplotEvents_PointerLocationEventHandler(object sender, _DPfsplotEvents_PointerLocationEvent e);

    public delegate void _DPfsplotEvents_OnClickEventHandler(object sender, _DPfsplotEvents_OnClickEvent e);

    public delegate void _DPfsplotEvents_OnRBClickEventHandler(object sender, _DPfsplotEvents_OnRBClickEvent e);

    public delegate void _DPfsplotEvents_ScrolledEventHandler(object sender, _DPfsplotEvents_ScrolledEvent e);
}
