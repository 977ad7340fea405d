/*
 * Small data types for the analysis UI: selectable component entries, object identifiers, typed
 * array wrappers, plot style settings and a point with short coordinates. ComponentItem raises
 * PropertyChanged for IsSelected so bound views update, and PropertiesType groups one style object
 * per plot element.
 */
namespace BelneLia.LanroVex.WpfAzeoAnalysisGUI.DataHelper
{
    public class ComponentItem : System.ComponentModel.INotifyPropertyChanged
    {
        private bool _isSelected;
        /// <summary>
        /// Every assignment raises PropertyChanged, even when the value is unchanged. Name and
        /// Description raise nothing, so bindings do not see later changes to them.
        /// </summary>
        public bool IsSelected
        {
            set
            {
                _isSelected = value;
                OnPropertyChanged("IsSelected");
            }
            get { return _isSelected; }
        }
        public string Name { get; set; }
        public string Description { get; set; }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Does nothing when no handler is attached.
        /// </summary>
        public void OnPropertyChanged(string propName)
        {
            if (this.PropertyChanged != null)
                this.PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propName));
        }
    }


    public class ObjID : System.ICloneable
    {
        public int Id { get; set; }
        public ObjType What { get; set; }
        public object UserData { get; set; }
        public object Pos { get; set; }
        #region ICloneable Members

        /// <summary>
        /// MemberwiseClone copies the fields only, so UserData and Pos still refer to the same
        /// objects as in the source.
        /// </summary>
        public object Clone()
        {
            return this.MemberwiseClone();
        }

        #endregion
    }

    public class ArrayObj
    {
        public ObjType Type { get; set; }
        public object Arr { get; set; }
    }

    public class Prop_Curve
    {
        public TPMarkerShape PMarker;
        public int PMarkerSize;
        public TPLine PLine;
        public TPColour PColour;
    }

    #region Other Data Structures

    public class Prop_Envelope
    {
        public TPColour PColour;
        public int PPattern;
    }

    public class Prop_Line
    {
        public TPLine PLine;
        public TPColour PColour;
        public TPMarkerShape PMarker;
        public int PMarkerSize;
        public TPMarkerShape PMarker2;
    }

    public class Prop_Marker
    {
        public TPColour PColour;
        public TPMarkerShape PMarker;
        public int PMarkerSize;
    }
    public class Prop_Font
    {
        public string PName;
        public int PSize;
    }

    /// <summary>
    /// Each style object is created at construction, so none is null unless a caller reassigns it.
    /// </summary>
    public class PropertiesType
    {
        public Prop_Curve PDistillationCurve = new Prop_Curve();
        public Prop_Curve PResidueCurve = new Prop_Curve();
        public Prop_Envelope PEnvelope = new Prop_Envelope();
        public Prop_Line PTieLine = new Prop_Line();
        public Prop_Line PDistBoundry = new Prop_Line();
        public Prop_Marker PAzeotrope = new Prop_Marker();
        public Prop_Marker PUserMarker = new Prop_Marker();
        public Prop_Line PUserLine = new Prop_Line();
        public Prop_Line PIsoCurve = new Prop_Line();
        public Prop_Font PFont = new Prop_Font();
    }

    #endregion
    /// <summary>
    /// Coordinates are 16-bit, limited to -32768 through 32767.
    /// </summary>
    public class Point
    {
        public short X { get; set; }
        public short Y { get; set; }
    }
}
