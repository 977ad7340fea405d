/*
 * Convergence tab page whose code-behind only loads its XAML through InitializeComponent. Its
 * content and behaviour come from the markup and the EDRTabPage base class.
 */
using System.Windows;
using System.Windows.Controls;
using BelneLia.EDR.Infrastructure;
using BelneLia.EDR.Infrastructure.CommonControls.DataGrids;
using BelneLia.EDR.Infrastructure.Interfaces;
using System.Windows.Markup;

namespace BelneLia.EDR.Modules.FireViews
{
    /// <summary>
    /// Interaction logic for Convergence.xaml
    /// </summary>
    public partial class ConvergenceView : BelneLia.EDR.Infrastructure.CommonControls.EDRTabPage
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public ConvergenceView()
        {
            InitializeComponent();
        }
    }
}
