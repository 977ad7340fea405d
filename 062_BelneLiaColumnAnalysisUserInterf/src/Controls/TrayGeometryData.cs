using System;
using System.ComponentModel;
using BelneLia.ColumnAnalysis.UserInterfaces.Controls.Trays;

namespace BelneLia.ColumnAnalysis.UserInterfaces.Controls
{
    /// <summary>
    /// Geometry shown and edited in the tray diagrams. Each entry is a variable object; a change
    /// inside one is raised as SubPropertyChanged with the entry's name and the changed member.
    /// </summary>
    public class TrayGeometryData : INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;

        public event EventHandler<SubPropertyChangedEventArgs> SubPropertyChanged;

        public TrayGeometryData()
        {
            Watch(SideDowncomerTopWidth, "SideDowncomerTopWidth");
            Watch(SideDowncomerBottomWidth, "SideDowncomerBottomWidth");
            Watch(SideWeirLength, "SideWeirLength");
            Watch(CenterDowncomerTopWidth, "CenterDowncomerTopWidth");
            Watch(CenterDowncomerBottomWidth, "CenterDowncomerBottomWidth");
            Watch(CenterWeirLength, "CenterWeirLength");
            Watch(OffCenterDowncomerTopWidth, "OffCenterDowncomerTopWidth");
            Watch(OffCenterDowncomerBottomWidth, "OffCenterDowncomerBottomWidth");
            Watch(OffCenterInsideWeirLength, "OffCenterInsideWeirLength");
            Watch(OffCenterOutsideWeirLength, "OffCenterOutsideWeirLength");
            Watch(OffCenterDowncomerLocation, "OffCenterDowncomerLocation");
            Watch(SweptBackWeirChord, "SweptBackWeirChord");
            Watch(AngledChordSegment, "AngledChordSegment");
            Watch(ParallelChordSegment, "ParallelChordSegment");
            Watch(SweptBackWeir, "SweptBackWeir");
            Watch(A, "A");
            Watch(B, "B");
            Watch(S, "S");
            Watch(Diameter, "Diameter");
            Watch(TraySpacing, "TraySpacing");
            Watch(SideDowncomerClearance, "SideDowncomerClearance");
            Watch(HoleDiameter, "HoleDiameter");
            Watch(SideWeirHeight, "SideWeirHeight");
            Watch(TotalDowncomerHeight, "TotalDowncomerHeight");
            Watch(DowncomerWidth, "DowncomerWidth");
            Watch(DowncomerSpacing, "DowncomerSpacing");
            Watch(DowncomerEndGap, "DowncomerEndGap");
            Watch(SweptBackWeirLength, "SweptBackWeirLength");
            Watch(SweptBackWeirDepth, "SweptBackWeirDepth");
            Watch(ExitDowncomerArea, "ExitDowncomerArea");
            Watch(CapDiameter, "CapDiameter");
            Watch(SkirtHeight, "SkirtHeight");
            Watch(ValveMaterial, "ValveMaterial");
            Watch(ValveLift, "ValveLift");
            Watch(ValveThickness, "ValveThickness");
        }

        public LengthVariable SideDowncomerTopWidth { get; } = new LengthVariable();

        public LengthVariable SideDowncomerBottomWidth { get; } = new LengthVariable();

        public LengthVariable SideWeirLength { get; } = new LengthVariable();

        public LengthVariable CenterDowncomerTopWidth { get; } = new LengthVariable();

        public LengthVariable CenterDowncomerBottomWidth { get; } = new LengthVariable();

        public LengthVariable CenterWeirLength { get; } = new LengthVariable();

        public LengthVariable OffCenterDowncomerTopWidth { get; } = new LengthVariable();

        public LengthVariable OffCenterDowncomerBottomWidth { get; } = new LengthVariable();

        public LengthVariable OffCenterInsideWeirLength { get; } = new LengthVariable();

        public LengthVariable OffCenterOutsideWeirLength { get; } = new LengthVariable();

        public LengthVariable OffCenterDowncomerLocation { get; } = new LengthVariable();

        public LengthVariable SweptBackWeirChord { get; } = new LengthVariable();

        public LengthVariable AngledChordSegment { get; } = new LengthVariable();

        public LengthVariable ParallelChordSegment { get; } = new LengthVariable();

        public LengthVariable SweptBackWeir { get; } = new LengthVariable();

        public LengthVariable A { get; } = new LengthVariable();

        public LengthVariable B { get; } = new LengthVariable();

        public LengthVariable S { get; } = new LengthVariable();

        public LengthVariable Diameter { get; } = new LengthVariable();

        public LengthVariable TraySpacing { get; } = new LengthVariable();

        public LengthVariable SideDowncomerClearance { get; } = new LengthVariable();

        public LengthVariable HoleDiameter { get; } = new LengthVariable();

        public LengthVariable SideWeirHeight { get; } = new LengthVariable();

        public LengthVariable TotalDowncomerHeight { get; } = new LengthVariable();

        public LengthVariable DowncomerWidth { get; } = new LengthVariable();

        public LengthVariable DowncomerSpacing { get; } = new LengthVariable();

        public LengthVariable DowncomerEndGap { get; } = new LengthVariable();

        public LengthVariable SweptBackWeirLength { get; } = new LengthVariable();

        public LengthVariable SweptBackWeirDepth { get; } = new LengthVariable();

        public LengthVariable ExitDowncomerArea { get; } = new LengthVariable();

        public StringVariable CapDiameter { get; } = new StringVariable();

        public StringVariable SkirtHeight { get; } = new StringVariable();

        public StringVariable ValveMaterial { get; } = new StringVariable();

        public StringVariable ValveLift { get; } = new StringVariable();

        public StringVariable ValveThickness { get; } = new StringVariable();

        /// <summary>The options offered for CapDiameter.</summary>
        public System.Collections.Generic.IList<string> CapDiameters { get; set; }

        /// <summary>The options offered for SkirtHeight.</summary>
        public System.Collections.Generic.IList<string> SkirtHeights { get; set; }

        /// <summary>The options offered for ValveMaterial.</summary>
        public System.Collections.Generic.IList<string> ValveMaterials { get; set; }

        /// <summary>The options offered for ValveLift.</summary>
        public System.Collections.Generic.IList<string> ValveLifts { get; set; }

        /// <summary>The options offered for ValveThickness.</summary>
        public System.Collections.Generic.IList<string> ValveThicknesses { get; set; }

        /// <summary>The number of downcomers of a multiple downcomer tray.</summary>
        public int? DowncomerCount { get; set; }

        /// <summary>The units offered in the diagram's unit pickers.</summary>
        public System.Collections.Generic.IList<string> UnitsSource { get; set; }

        /// <summary>While true, changes inside the entries are not raised as SubPropertyChanged.</summary>
        public bool? SuppressNotifySubPropertyChanged { get; set; }

        /// <summary>Converts a length (value, from units, to units); null leaves values unconverted.</summary>
        public Func<double, string, string, double> LengthConverter { get; set; }

        protected void OnPropertyChanged(string propertyName)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }

        private void Watch(GeometryVariable entry, string propertyName)
        {
            entry.Name = propertyName;
            entry.PropertyChanged += (sender, e) => OnSubPropertyChanged(propertyName, e.PropertyName, entry.IsDefaultValued);
        }

        protected void OnSubPropertyChanged(string propertyName, string subPropertyName, bool isDefaultValued)
        {
            if (SuppressNotifySubPropertyChanged == true)
            {
                return;
            }
            SubPropertyChanged?.Invoke(this, new SubPropertyChangedEventArgs(propertyName, subPropertyName, isDefaultValued));
        }
    }

    /// <summary>A member of one geometry entry changed.</summary>
    public class SubPropertyChangedEventArgs : EventArgs
    {
        public SubPropertyChangedEventArgs(string propertyName, string subPropertyName, bool isDefaultValued)
        {
            IsDefaultValued = isDefaultValued;
            PropertyName = propertyName;
            SubPropertyName = subPropertyName;
        }

        /// <summary>The geometry entry, e.g. SideDowncomerTopWidth.</summary>
        public string PropertyName { get; private set; }

        /// <summary>Whether the entry holds a default value after the change.</summary>
        public bool IsDefaultValued { get; private set; }

        /// <summary>The member of the entry that changed, e.g. Value.</summary>
        public string SubPropertyName { get; private set; }
    }
}

namespace BelneLia.ColumnAnalysis.UserInterfaces.Controls.Trays
{
    /// <summary>
    /// One entry of the geometry input: whether it holds a default or a typed value, whether it
    /// may be edited, its highlight and tool tip.
    /// </summary>
    public abstract class GeometryVariable : INotifyPropertyChanged
    {
        private bool _IsDefaultValued = true;
        private bool _IsReadOnly;
        private bool _IsHighlighted;
        private string _ToolTip;

        /// <summary>The name of the geometry entry this variable is.</summary>
        public string Name { get; set; }

        public event PropertyChangedEventHandler PropertyChanged;

        public bool IsDefaultValued
        {
            get { return _IsDefaultValued; }
            set { _IsDefaultValued = value; OnPropertyChanged("IsDefaultValued"); }
        }

        public bool IsReadOnly
        {
            get { return _IsReadOnly; }
            set { _IsReadOnly = value; OnPropertyChanged("IsReadOnly"); }
        }

        public bool IsHighlighted
        {
            get { return _IsHighlighted; }
            set { _IsHighlighted = value; OnPropertyChanged("IsHighlighted"); }
        }

        public string ToolTip
        {
            get { return _ToolTip; }
            set { _ToolTip = value; OnPropertyChanged("ToolTip"); }
        }

        protected void OnPropertyChanged(string propertyName)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }

    /// <summary>A length entry: its value (null when not set) in the given units.</summary>
    public class LengthVariable : GeometryVariable
    {
        private double? _Value;
        private string _Units;

        public double? Value
        {
            get { return _Value; }
            set { _Value = value; OnPropertyChanged("Value"); }
        }

        public string Units
        {
            get { return _Units; }
            set { _Units = value; OnPropertyChanged("Units"); }
        }

        /// <summary>Whether the entry's box is shown in the diagram.</summary>
        public System.Windows.Visibility Visibility
        {
            get { return _Visibility; }
            set { _Visibility = value; OnPropertyChanged("Visibility"); }
        }

        private System.Windows.Visibility _Visibility = System.Windows.Visibility.Visible;

        /// <summary>Whether the units may be changed while the entry is read only.</summary>
        public bool AllowChangeUnitsWhenIsReadOnly { get; set; } = true;
    }

    /// <summary>A choice entry holding the chosen option's text.</summary>
    public class StringVariable : GeometryVariable
    {
        private string _Value;

        public string Value
        {
            get { return _Value; }
            set { _Value = value; OnPropertyChanged("Value"); }
        }
    }
}
