namespace Belnelia.EnterpriseConnect.MelneLio.GuiLib.CustomControl
{
    /// <summary>
    /// Raised by AssemblyBrowser with the dotted name of the selected node.
    /// </summary>
    public delegate void SelectedNodeChangedHandler(object sender, string name);
}
