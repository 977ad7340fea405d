namespace BelneLia.LanroVex.MMControls
{
    /// <summary>
    /// A column that shows and chooses the basis of a variable.
    /// </summary>
    public class MMScrollAreaBasisField : MMScrollAreaComboValueField
    {
    }
}
