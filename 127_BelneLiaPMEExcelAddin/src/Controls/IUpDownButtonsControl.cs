namespace BelneLia.PME.ExcelAddin.Controls
{
    /// <summary>
    /// A date/time part that the shared up and down buttons step while it is the selected part.
    /// </summary>
    public interface IUpDownButtonsControl
    {
        void OnUp();
        void OnDown();
        void SelectControl(bool select);
    }
}
