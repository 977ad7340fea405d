namespace BelneLia.LanroVex.MMControls
{
    /// <summary>
    /// A column that shows the whole variable (value, units and status) in one cell.
    /// </summary>
    public class MMScrollAreaVariableField : MMScrollAreaValueField
    {
        /// <summary>Unset or true: the value part is shown (and copied).</summary>
        public bool? IsValueVisible { get; set; }

        public bool? IsUnitsVisible { get; set; }

        public bool? IsBasisVisible { get; set; }

        /// <summary>The parts are copied as one field (blank-separated) instead of tab-separated fields.</summary>
        public bool CopyAsOneField { get; set; }
    }
}
