/*
 * Plain property bags with no logic. One describes a plotted variable: its path, current value,
 * column, location, units and decorated names. The other tags it with profile, axis and key names.
 */
using BelneLia.CydaRa.CxsViewModel;
using System.ComponentModel;

namespace BelneLia.LanroVex.MMControls.Plotting
{
    public class PlotVariableDescriptor
    {
        public string            Path           { get; set; }

        public object            CurrentValue   { get; set; }

        public CxvVariableTypeCode     ExposeAs       { get; set; }
        public int               Column         { get; set; }

        public int               Location       { get; set; }

        public string            Dimension      { get; set; }

        public string            Units          { get; set; }

        public string            Decorated_name { get; set; }

        public string            Decorated_unit { get; set; }

        /// <summary>
        /// Hidden tells designer serialization not to write this container into generated code.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public ICxvViewDataContainer DataContainer  { get; set; }

        /// <summary>
        /// Tag is untyped, so callers must cast whatever they stored here.
        /// </summary>
        public object            Tag            { get; set; }
    }


    public class AdsPlotVariableTag
    {
        public string ProfilePath { get; set; }

        public string AxisName { get; set; }

        public string KeyName { get; set; }
    }
}
