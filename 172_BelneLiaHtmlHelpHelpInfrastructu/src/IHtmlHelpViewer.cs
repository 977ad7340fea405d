namespace BelneLia.HtmlHelp.HelpInfrastructure
{
    /// <summary>
    /// Called by the viewer with the link of a help page it moves to, for hosts that follow the viewer.
    /// </summary>
    public delegate void HelpTopicNotifyExtern(string strExtLink);

    /// <summary>
    /// Called by the viewer with a help page that was visited; bFromExt marks links opened from outside.
    /// </summary>
    public delegate void HelpTopicNotifyVisited(string strLinkVisited, bool bFromExt);

    /// <summary>
    /// Called as the viewer shuts, so the owner drops its reference to it.
    /// </summary>
    public delegate void ResetHtmlHelpHandle();

    /// <summary>
    /// Called with the language the help content reports it is shown in.
    /// </summary>
    public delegate void HelpDisplayLangRequested(string strNewLang);

    /// <summary>
    /// A help window that shows help topics for a product.
    /// </summary>
    public interface IHtmlHelpViewer
    {
        void ConfigHtmlHelpWin(HelpTopicNotifyExtern HelpNotifyExtern,
                               HelpTopicNotifyVisited HelpNotifyVisited,
                               ResetHtmlHelpHandle ResetHelpHandle,
                               HelpDisplayLangRequested HelpDisplayLang);
        void HtmlHelpNavigateTo(string strNewLink, bool bFromExt);
        void ActiveHelpWindow();
        void SetVisible(bool visible);
        void CloseOpenedHelpWindow();
        void FreeHtmlHelpSystem();
    }
}
