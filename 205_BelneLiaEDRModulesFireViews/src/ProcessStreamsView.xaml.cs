/*
 * Keeps the ATVSpread1 grid no wider than the view minus a fixed 30-unit allowance by resetting
 * its MaxWidth on every size change of the view.
 */
using System.Windows;
using System.Windows.Controls;
using BelneLia.EDR.Infrastructure;
using BelneLia.EDR.Infrastructure.CommonControls;
using BelneLia.EDR.Infrastructure.CommonControls.DataGrids;
using BelneLia.EDR.Infrastructure.CommonViewModel;
using BelneLia.EDR.Infrastructure.Interfaces;

namespace BelneLia.EDR.Modules.FireViews
{
    /// <summary>
    /// Interaction logic for ProcessStreamsView.xaml
    /// </summary>
    public partial class ProcessStreamsView : EDRTabPage
    {
        public ProcessStreamsView()
        {
            InitializeComponent();

            this.SizeChanged += ProcessStreamsView_SizeChanged;
        }

        private void ProcessStreamsView_SizeChanged(object sender, SizeChangedEventArgs e)
        {
            var requiredMaxwidth = e.NewSize.Width - 30;//Slider width

            // When the view is 30 units wide or narrower, the previous MaxWidth stays in place;
            // for example, a width of 20 gives -10 and no update.
            if (requiredMaxwidth > 0)
            {
                ATVSpread1.MaxWidth = requiredMaxwidth;
            }
        }
    }
}
