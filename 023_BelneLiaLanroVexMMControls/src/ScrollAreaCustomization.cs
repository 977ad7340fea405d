/*
 * Carries one settable text value, Customization, with no checks on its content.
 */
using System.Windows.Automation;
using Infragistics.Windows.DataPresenter;
using System.Windows;
using System.Windows.Controls;

namespace BelneLia.LanroVex.MMControls
{
    public class ScrollAreaCustomization
    {
        public string Customization
        {
            get;
            set;
        }
    }
}
