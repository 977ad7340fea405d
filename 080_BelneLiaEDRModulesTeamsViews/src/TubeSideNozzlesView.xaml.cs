/*
 * Once loaded, this tab page hooks two combo box view models so that a selection change in either
 * shows that combo's image and collapses the other's, and it has ColorManager put a border on
 * three images. The Loaded handler detaches itself on its first run, so a later Loaded event does
 * not attach the selection handlers a second time.
 */
using BelneLia.EDR.Infrastructure.CommonControls;
using BelneLia.EDR.Infrastructure.CommonTools;
using BelneLia.EDR.Infrastructure.CommonViewModel;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls.Primitives;


namespace BelneLia.EDR.Modules.TeamsViews
{
    /// <summary>
    /// Interaction logic for TubeSideNozzlesView.xaml
    /// </summary>
    public partial class TubeSideNozzlesView : BelneLia.EDR.Infrastructure.CommonControls.EDRTabPage
    {
        public TubeSideNozzlesView()
        {
            InitializeComponent();
            this.Loaded += this.TubeSideNozzlesView_Loaded;
        }

        private void TubeSideNozzlesView_Loaded(object sender, RoutedEventArgs e)
        {
            // Unsubscribing first makes the wiring below run once per view instance, even when the
            // page is unloaded and loaded again.
            this.Loaded -= this.TubeSideNozzlesView_Loaded;

            (this.TSNozFlgType.DataContext as EDRComboBoxViewModel).SelectionItemChanged += new System.EventHandler<EDRComboBoxViewModel.SelectionChangedEventArgs>(this.TSNozFlgTypeImageShow);
            (this.TSNozCodeFlgType.DataContext as EDRComboBoxViewModel).SelectionItemChanged += new System.EventHandler<EDRComboBoxViewModel.SelectionChangedEventArgs>(this.TSNozCodeFlgTypeImageShow);

            // TSNozCodeFaceTypeImage gets a border here, but neither selection handler changes its
            // visibility.
            var imgs = new List<System.Windows.Controls.Image>();
            imgs.Add(TSNozFlgTypeImage);
            imgs.Add(TSNozCodeFlgTypeImage);
            imgs.Add(TSNozCodeFaceTypeImage);
            ColorManager.CtrlImgBorder(imgs);
        }

        // TSNozFlgType as the active image
        private void TSNozFlgTypeImageShow(object sender, EDRComboBoxViewModel.SelectionChangedEventArgs e)
        {
            // Only these two images are toggled, so whichever combo changed last decides which one
            // is visible.
            this.TSNozFlgTypeImage.Visibility = System.Windows.Visibility.Visible;
            this.TSNozCodeFlgTypeImage.Visibility = System.Windows.Visibility.Collapsed;
        }
        // TSNozCodeFlgType as theactive image
        private void TSNozCodeFlgTypeImageShow(object sender, EDRComboBoxViewModel.SelectionChangedEventArgs e)
        {
            this.TSNozFlgTypeImage.Visibility = System.Windows.Visibility.Collapsed;
            this.TSNozCodeFlgTypeImage.Visibility = System.Windows.Visibility.Visible;
        }
    }
}
