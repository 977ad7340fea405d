// Stand-in for AxIconEditorAxLib's event argument classes and handlers of the icon editor ActiveX wrapper.
namespace AxIconEditorAxLib
{
    public delegate void _DIconEditorAxEvents_SelectedEventHandler(object sender, _DIconEditorAxEvents_SelectedEvent e);
    public delegate void _DIconEditorAxEvents_HistoryModifiedEventHandler(object sender, _DIconEditorAxEvents_HistoryModifiedEvent e);
    public delegate void _DIconEditorAxEvents_IconModifiedEventHandler(object sender, _DIconEditorAxEvents_IconModifiedEvent e);
    public delegate void _DIconEditorAxEvents_ZoomChangedEventHandler(object sender, _DIconEditorAxEvents_ZoomChangedEvent e);

    public class _DIconEditorAxEvents_SelectedEvent
    {
        public int objectId;
        public _DIconEditorAxEvents_SelectedEvent(int objectId) { this.objectId = objectId; }
    }

    public class _DIconEditorAxEvents_HistoryModifiedEvent
    {
    }

    public class _DIconEditorAxEvents_IconModifiedEvent
    {
        public int objectId;
        public _DIconEditorAxEvents_IconModifiedEvent(int objectId) { this.objectId = objectId; }
    }

    public class _DIconEditorAxEvents_ZoomChangedEvent
    {
        public float newScale;
        public _DIconEditorAxEvents_ZoomChangedEvent(float newScale) { this.newScale = newScale; }
    }
}
