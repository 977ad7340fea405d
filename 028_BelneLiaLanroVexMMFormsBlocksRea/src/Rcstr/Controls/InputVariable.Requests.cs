using System;

namespace BelneLia.LanroVex.MMForms.Blocks.Reactor.Rcstr.Controls
{
    /// <summary>
    /// The edit requests a geometry diagram raises on one of its inputs (clear, cut, copy, paste
    /// and drag of the value); the geometry passes them on to the form that owns the data.
    /// </summary>
    public abstract partial class InputVariable
    {
        public event ClearRequestedEventHandler ClearRequested;

        public event CutRequestedEventHandler CutRequested;

        public event CopyRequestedEventHandler CopyRequested;

        public event PasteRequestedEventHandler PasteRequested;

        public event DragingEventHandler Dragging;
    }

    /// <summary>
    /// A geometry input may carry the range of values it accepts, shown beside it; a ratio has no unit.
    /// </summary>
    public partial class GeometryVariable
    {
        private bool _hasUnit = true;

        public GeometryVariable(string dataPath, string caption, string range) : this(dataPath, caption)
        {
            Range = range;
        }

        public string Range { get; private set; }

        public bool HasUnit
        {
            get { return _hasUnit; }
            set { _hasUnit = value; OnPropertyChanged("HasUnit"); }
        }
    }
}
