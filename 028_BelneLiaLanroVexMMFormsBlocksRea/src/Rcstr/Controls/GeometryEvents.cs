using System;
using System.Windows;

namespace BelneLia.LanroVex.MMForms.Blocks.Reactor.Rcstr.Controls
{
    /// <summary>
    /// A changed attribute ("value" or "uom") of a geometry input and its new value; null when the
    /// user cleared it.
    /// </summary>
    public class InputChangedEventArgs : EventArgs
    {
        public InputChangedEventArgs(string attribute, object value)
        {
            Attribute = attribute;
            Value = value;
        }

        public string Attribute { get; private set; }

        public object Value { get; private set; }
    }

    /// <summary>
    /// A geometry input dragged off the diagram; handlers fill the data object and start the drag.
    /// </summary>
    public class DraggingEventArgs : EventArgs
    {
        public DraggingEventArgs(GeometryVariable geometryVariable, IDataObject dataObject)
        {
            GeometryVariable = geometryVariable;
            DataObject = dataObject;
        }

        public GeometryVariable GeometryVariable { get; private set; }

        public IDataObject DataObject { get; private set; }

        public bool Handled { get; set; }
    }
}
