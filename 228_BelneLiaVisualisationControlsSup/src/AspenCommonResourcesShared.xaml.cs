/*
 * Code-behind for a XAML resource dictionary; its constructor loads the resources defined in
 * markup.
 */
using System.Windows;
namespace BelneLia.Visualisation.Controls.Support
{
    public partial class AspenCommonResourcesShared : System.Windows.ResourceDictionary
    {
        public AspenCommonResourcesShared() => InitializeComponent();
    }
}
