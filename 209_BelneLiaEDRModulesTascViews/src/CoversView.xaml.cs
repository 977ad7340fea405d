/*
 * Code-behind for a tab page whose constructor only loads its markup through InitializeComponent
 * and adds no logic of its own.
 */
namespace BelneLia.EDR.Modules.TascViews
{
    using System.Windows;
    using System.Windows.Controls;
    using System.CodeDom.Compiler;
    using System.Windows.Markup;
    using BelneLia.EDR.Infrastructure.CommonControls;
    using BelneLia.EDR.Infrastructure.Interfaces;
    using BelneLia.EDR.Resources;
    using System.Resources;
    using System.Windows.Threading;
    using ATVInterfacesVB;

    /// <summary>
    /// CoversView.xaml 的互動邏輯
    /// </summary>
    public partial class CoversView : EDRTabPage
    {
        public CoversView()
        {
            InitializeComponent();

        }
    }
}
