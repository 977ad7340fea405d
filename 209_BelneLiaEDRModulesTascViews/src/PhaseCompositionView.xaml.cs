/*
 * Phase composition tab page; its content and behaviour come entirely from the markup loaded by
 * `InitializeComponent`.
 */
using BelneLia.EDR.Infrastructure;
using BelneLia.EDR.Infrastructure.CommonControls;
using BelneLia.EDR.Infrastructure.CommonControls.DataGrids;
using System.Windows;

namespace BelneLia.EDR.Modules.TascViews
{
    /// <summary>
    /// Interaction logic for PhaseCompositionView.xaml
    /// </summary>
    public partial class PhaseCompositionView : EDRTabPage
    {
        public PhaseCompositionView()
        {
            InitializeComponent();
        }
    }
}
