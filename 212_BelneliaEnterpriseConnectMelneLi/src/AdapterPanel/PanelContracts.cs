using System;
using Belnelia.EnterpriseConnect.MelneLio;

namespace Belnelia.EnterpriseConnect.MelneLio.GuiLib.AdapterPanel
{
    /// <summary>
    /// The operation an adapter panel is running; AdapterPanelBase sets it while a Do* method runs
    /// and resets it to None afterwards.
    /// </summary>
    public enum Transaction
    {
        None,
        Initialize,
        Populate,
        Add,
        Copy,
        Delete,
        Reset,
        Modify,
        New,
        Update = Modify
    }

    /// <summary>
    /// The command button of a panel that was clicked.
    /// </summary>
    public enum Command
    {
        New,
        Delete,
        Reset,
        Apply
    }

    public delegate void AfterNewHandler(object sender, AdapterPanelItemArgs e);
    public delegate void AfterDeleteHandler(object sender, AdapterPanelItemArgs e);
    public delegate void AfterResetHandler(object sender, AdapterPanelItemArgs e);
    public delegate void AfterApplyHandler(object sender, AdapterPanelItemArgs e);
    public delegate void TransactionErrorHandler(object sender, AdapterPanelItemArgs e);
    public delegate void CommandButtonClickHandler(object sender, AdapterPanelCommandArgs e);

    /// <summary>
    /// A panel that edits one kind of adapter object.
    /// </summary>
    public interface IAdapterPanel
    {
    }

    /// <summary>
    /// A panel whose objects can be validated.
    /// </summary>
    public interface IValidatingPanel
    {
        ValidationItemCollection ValidateItems();
    }

    /// <summary>
    /// A panel of services that offers templates for new services.
    /// </summary>
    public interface IServicePanel
    {
        Templates Templates { get; }
    }
}
