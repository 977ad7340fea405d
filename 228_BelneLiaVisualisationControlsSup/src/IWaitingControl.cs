/*
 * Declares a captioned waiting indicator that can be switched on and off and holds messages, each
 * removable by the tag AddMessage returns, or all at once through Clear.
 */
using System.Windows;
using System.Windows.Controls;
namespace BelneLia.Visualisation.Controls.Support
{
    public interface IWaitingControl
    {
        string Caption { get; set; }
        bool Active { get; set; }
        object AddMessage(string message);
        void RemoveMessage(object tag);
        void Clear();
    }
}
