/*
 * Caps the width of grdbBafRegions at the page width less 30 each time the page resizes.
 */
using BelneLia.EDR.Infrastructure;
using System.Windows;
using System.Windows.Controls;
using BelneLia.EDR.Infrastructure.Interfaces;
using BelneLia.EDR.Infrastructure.CommonControls;

namespace BelneLia.EDR.Modules.TascViews
{
    /// <summary>
    /// 
    /// Interaction logic for VariableBafflePitchesView.xaml
    /// 
    /// </summary>
    public partial class VariableBafflePitchesView : EDRTabPage
    {
        public VariableBafflePitchesView()
        {
            InitializeComponent();
            this.SizeChanged += new System.Windows.SizeChangedEventHandler(VariableBafflePitchesView_SizeChanged);
        }

        private void VariableBafflePitchesView_SizeChanged(object sender, System.Windows.SizeChangedEventArgs e)
        {
            double maxWidth = e.NewSize.Width - 30;
            if (maxWidth > 0)
            {
                grdbBafRegions.MaxWidth = maxWidth;
            }
            else
            {
                // A narrow page would give a negative limit, which WPF rejects for MaxWidth. For
                // example, a width of 20 gives -10, so 0 is used instead.
                grdbBafRegions.MaxWidth = 0;
            }
        }

    }
}
