namespace BelneLia.LanroVex.MMControls
{
    /// <summary>
    /// A column that shows and chooses the units of a variable.
    /// </summary>
    public class MMScrollAreaUnitsField : MMScrollAreaComboValueField
    {
        /// <summary>The units cell is read-only whenever the variable is disabled.</summary>
        public bool ShouldBindIsEnabledToIsReadOnly { get; set; }
    }
}
