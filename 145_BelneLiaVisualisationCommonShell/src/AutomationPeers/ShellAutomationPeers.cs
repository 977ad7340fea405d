using BelneLia.Visualisation.Controls.Support.AutomationPeers;

namespace BelneLia.Visualisation.CommonShell.AutomationPeers
{
    /// <summary>
    /// Automation peer for CommonShellWindow - UI Automation clients find the window by its title.
    /// </summary>
    public class CommonShellWindowAutomationPeer : UIACustomControlAutomationPeer
    {
        public CommonShellWindowAutomationPeer(CommonShellWindow owner)
            : base(owner)
        {
            ClassName = "CommonShellWindow";
            GetNameFunction = control => (control as CommonShellWindow).Title;
        }
    }

    /// <summary>
    /// Automation peer for ScreenManager - identified by its element name.
    /// </summary>
    public class ScreenManagerAutomationPeer : UIACustomControlAutomationPeer
    {
        public ScreenManagerAutomationPeer(ScreenManager owner)
            : base(owner)
        {
            ClassName = "ScreenManager";
            GetNameFunction = control => control.Name;
        }
    }

    /// <summary>
    /// Automation peer for NavigatorBar - identified by its element name.
    /// </summary>
    public class NavigatorBarAutomationPeer : UIACustomControlAutomationPeer
    {
        public NavigatorBarAutomationPeer(NavigatorBar owner)
            : base(owner)
        {
            ClassName = "NavigatorBar";
            GetNameFunction = control => control.Name;
        }
    }

    /// <summary>
    /// Automation peer for ScreenZoomControl - identified by its element name.
    /// </summary>
    public class ScreenZoomControlAutomationPeer : UIACustomControlAutomationPeer
    {
        public ScreenZoomControlAutomationPeer(ScreenZoomControl owner)
            : base(owner)
        {
            ClassName = "ScreenZoomControl";
            GetNameFunction = control => control.Name;
        }
    }
}
