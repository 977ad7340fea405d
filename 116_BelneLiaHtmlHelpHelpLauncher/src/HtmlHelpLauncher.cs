/*
 * COM-visible help launcher that forwards each call of the help presenter interface to a help
 * helper resolved from a Unity container. Construction first puts this assembly's own folder at
 * the front of the process PATH, then fetches the process-wide bootstrapper and runs it, so the
 * container exists before any init call. An init method must resolve the helper before the
 * display, visibility, browser, icon and close calls do anything; until then, and again after
 * HtmlHelpClose, those calls are silently ignored.
 */
using System;
using System.Runtime.InteropServices;
using BelneLia.HtmlHelp.HelpIntegration;
using Microsoft.Practices.Unity;

namespace BelneLia.HtmlHelp.HelpLauncher
{
  /// <summary> 
  /// This is the actual C# implemenation of the public interface IHtmlHelpPresenter  
  /// It simply passes call to the IHtmlHelpHelper object which does the real work in its own right
  /// </summary> 
  [ProgId("HtmlHelpLauncher.5"), ClassInterface(ClassInterfaceType.None), Guid("2C778B74-478C-401A-94E5-40689196DD5D"), ComVisible(true)]
  public class HtmlHelpLauncher : IHtmlHelpPresenter
  {
    private HtmlHelpLauncherUnityBootstrapper htmlHelpStrapper;
    private IHtmlHelpHelper htmlHelpHelper;

    /// <summary>
    /// Prepends the directory holding this assembly to the process PATH, so a directory D and a
    /// PATH of P give "D;P". It returns without change if the directory or PATH is empty or
    /// whitespace, or if the directory already occurs in PATH.
    /// </summary>
    private void MakePathInEnv()
    {
      string strFilePath = System.Reflection.Assembly.GetAssembly(this.GetType()).Location;

      System.IO.FileInfo fiFilePath  = new System.IO.FileInfo( strFilePath );
      if( fiFilePath == null )
      {
        return;
      }

      strFilePath = fiFilePath.DirectoryName;
      if( string.IsNullOrWhiteSpace( strFilePath ) )
      {
        return;
      }

      string strPathEnv = Environment.GetEnvironmentVariable( "path" );
      if( string.IsNullOrWhiteSpace( strPathEnv ) )
      {
        return;
      }

      // Any case-insensitive substring match counts as present, so a directory that appears inside
      // a longer entry also stops the prepend.
      if( strPathEnv.IndexOf( strFilePath, StringComparison.InvariantCultureIgnoreCase ) >= 0 )
      {
        return;
      }

      System.Text.StringBuilder sb = new System.Text.StringBuilder();
      sb.AppendFormat( "{0};{1}", strFilePath, strPathEnv );
      strPathEnv = sb.ToString();
      // Only this process's environment block changes; machine and user settings stay as they are.
      Environment.SetEnvironmentVariable( "path", strPathEnv );
    }

    public HtmlHelpLauncher()
    {
      MakePathInEnv();

      htmlHelpStrapper = HtmlHelpLauncherUnityBootstrapper.GetBootstrapper();
      htmlHelpStrapper.Run();
    }

    public void HtmlHelpInit(string strProduct, string strExtVersion, string strInVersion, string strLandingPage, string strProdDisplayName )
    {
      // Resolves and initialises the helper only once; later calls are ignored until HtmlHelpClose
      // clears the field. It passes an empty ext app name and false for no-self-extract.
      if (htmlHelpHelper == null)
      {
        htmlHelpHelper = htmlHelpStrapper.Container.Resolve<IHtmlHelpHelper>();
        htmlHelpHelper.InitHtmlHelpSystem(strProduct, strExtVersion, strInVersion, strLandingPage, strProdDisplayName, string.Empty, false );
      }
    }

    public void HtmlHelpInit2(string strProduct, string strExtVersion, string strInVersion, string strLandingPage, string strProdDisplayName, string strHelpExtAppName, bool bNoSelfExtract)
    {
      if (htmlHelpHelper == null)
      {
        htmlHelpHelper = htmlHelpStrapper.Container.Resolve<IHtmlHelpHelper>();
        htmlHelpHelper.InitHtmlHelpSystem(strProduct, strExtVersion, strInVersion, strLandingPage, strProdDisplayName, strHelpExtAppName, bNoSelfExtract);
      }
    }

    public void HtmlHelpInit3(string strProduct, string strExtVersion, string strInVersion, string strLandingPage, string strProdDisplayName, string strHelpExtAppName, bool bNoSelfExtract, bool displayMoreThanOnce)
    {
      // With displayMoreThanOnce false nothing happens. With true, a helper from the
      // "NewInstances" named registration replaces the field on every call, even when one is
      // already held.
      if (displayMoreThanOnce)
      {
        htmlHelpHelper = htmlHelpStrapper.Container.Resolve<IHtmlHelpHelper>("NewInstances");
        htmlHelpHelper.InitHtmlHelpSystem(strProduct, strExtVersion, strInVersion, strLandingPage, strProdDisplayName, strHelpExtAppName, bNoSelfExtract, displayMoreThanOnce );
      }
    }

    public void HtmlHelpClose()
    {
      // Disposes the helper and clears the field, so a later init call resolves a fresh one.
      if (htmlHelpHelper != null)
      {
        htmlHelpHelper.HtmlHelpDispose();
        htmlHelpHelper = null;
      }
    }

    public void HtmlHelpDisplayTopic(string strHelpTopicUrl)
    {
      if( htmlHelpHelper != null )
      {
        htmlHelpHelper.HtmlHelpDisplayF1Link(strHelpTopicUrl);
      }
    }

    public void SetVisible( bool visible )
    {
      if( htmlHelpHelper != null )
      {
        htmlHelpHelper.SetVisible(visible);
      }
    }

    public void UseWinFormsBrowser(bool useBrowser)
    {
      if (htmlHelpHelper != null)
      {
        htmlHelpHelper.UseWinFormsBrowser = useBrowser;
      }
    }

    public void UseBelneLiaStdIcon( bool useATStdIcon )
    {
      if (htmlHelpHelper != null)
      {
        htmlHelpHelper.UseBelneLiaStdIcon = useATStdIcon;
      }
    }

	public void CloseOpenedHelpWindow()
	{
		if (htmlHelpHelper != null)
		{
			htmlHelpHelper.CloseOpenedHelpWindow();
		}
	}
  }
}
