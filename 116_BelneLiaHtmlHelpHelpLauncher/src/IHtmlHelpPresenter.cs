using System;
using System.Runtime.InteropServices;

namespace BelneLia.HtmlHelp.HelpLauncher
{
  /// <summary> 
  /// This is the public COM interface of the help launcher.
  /// Its implementation simply passes calls to the IHtmlHelpHelper object which does the real work in its own right
  /// </summary> 
  [Guid("700A86C2-EF93-4406-9AEA-92C70A52530B"), InterfaceType(ComInterfaceType.InterfaceIsDual), ComVisible(true)]
  public interface IHtmlHelpPresenter
  {
    /// <summary>
    /// The member order sets the COM vtable layout for the dual interface, so existing hosts depend
    /// on it staying the same.
    /// </summary>
    void HtmlHelpInit2(string strProduct, string strExtVersion, string strInVersion, string strLandingPage, string strProdDisplayName, string strHelpExtAppName, bool bNoSelfExtract);
    void HtmlHelpInit(string strProduct, string strExtVersion, string strInVersion, string strLandingPage, string strProdDisplayName );
    void HtmlHelpInit3(string strProduct, string strExtVersion, string strInVersion, string strLandingPage, string strProdDisplayName, string strHelpExtAppName, bool bNoSelfExtract, bool displayMoreThanOnce);
    void HtmlHelpDisplayTopic(string strHelpTopicUrl);
    void HtmlHelpClose();
    void SetVisible(bool visible);
	void CloseOpenedHelpWindow();
  }
}
