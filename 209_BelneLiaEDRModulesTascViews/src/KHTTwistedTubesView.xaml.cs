/*
 * Builds a view's XAML-defined content through InitializeComponent in its constructor and adds no
 * event handlers, grid building, printing or sizing logic of its own.
 */
using ATVInterfacesVB;

using BelneLia.EDR.Infrastructure;
using BelneLia.EDR.Infrastructure.CommonControls;
using BelneLia.EDR.Infrastructure.CommonControls.DataGrids;
using BelneLia.EDR.Infrastructure.Interfaces;
using System.Windows;

namespace BelneLia.EDR.Modules.TascViews
{
    /// <summary>
    ///  Interaction logic for KHTTwistedTubesView.xaml 
    /// </summary>
    public partial class KHTTwistedTubesView 
    {
        #region Constructor(s)

        public KHTTwistedTubesView()
        {
            this.InitializeComponent();

        }

        #endregion
    }
}
