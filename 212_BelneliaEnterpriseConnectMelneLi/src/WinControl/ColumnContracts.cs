namespace Belnelia.EnterpriseConnect.MelneLio.GuiLib.WinControl
{
    /// <summary>
    /// A grid column that DataGrid widens to fill the grid unless the user sized it.
    /// </summary>
    public interface IAutoSizeDataGridColumn
    {
        bool OverrideAutoWidth { get; set; }
    }

    public delegate void BeginColumnEditEventHandler(object sender, BeginColumnEditArgs e);
    public delegate void BoolValueChangedEventHandler(object sender, BoolValueChangedEventArgs e);
    public delegate void SubItemClickEventHandler(object sender, SubItemClickEventArgs e);
}
