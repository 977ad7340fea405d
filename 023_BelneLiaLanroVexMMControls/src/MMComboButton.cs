namespace BelneLia.LanroVex.MMControls
{
    /// <summary>
    /// A button-styled MM combo edit; read-only like the other MM editors of a read-only tab.
    /// </summary>
    public class MMComboButton : MMComboEdit
    {
    }
}
