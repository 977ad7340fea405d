using BelneLia.EDR.Infrastructure.CommonControls;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using BelneLia.EDR.Infrastructure.CommonTools;
using BelneLia.EDR.Infrastructure.CommonViewModel;

namespace BelneLia.EDR.Modules.TeamsViews
{
    /// <summary>
    /// Interaction logic for ShellSideNozzlesView.xaml
    /// </summary>
    public partial class ShellSideNozzlesView : EDRTabPage
    {
        #region Constructor
        /// <summary>
        /// Constructor
        /// </summary>
        public ShellSideNozzlesView()
        {
            InitializeComponent();

            this.Loaded += ShellSideNozzlesView_Loaded;
        }

        #endregion

        #region Private Methods

        /// <summary>
        /// Event when the view is loaded.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ShellSideNozzlesView_Loaded(object sender, RoutedEventArgs e)
        {
            // Loaded can fire again when the view is re-entered, so the handler detaches itself
            // and the combo subscriptions below are attached only once.
            this.Loaded -= ShellSideNozzlesView_Loaded;

            (SSNozFlgType.DataContext as BelneLia.EDR.Infrastructure.CommonViewModel.EDRComboBoxViewModel).SelectionItemChanged += SSNozFlgTypeImageShow;
            (SSNozCodeFlgType.DataContext as BelneLia.EDR.Infrastructure.CommonViewModel.EDRComboBoxViewModel).SelectionItemChanged += SSNozCodeFlgTypeImageShow;

            // All three flange and face images get the same border styling, including the face
            // type image, which no combo handler here toggles.
            List<Image> controlImages = new List<Image> { SSNozFlgTypeImage, SSNozCodeFlgTypeImage, SSNozCodeFaceTypeImage };
            ColorManager.CtrlImgBorder(controlImages);
        }

        /// <summary>
        /// Change the visibility of an image. When the combo-box SSNozCodeFlgType has been selected
        /// hide the image that is showing, and show the image for the option 2.
        /// </summary>
        /// <param name="sender">Object from where it was called.</param>
        /// <param name="e">Information of the event</param>
        private void SSNozCodeFlgTypeImageShow(object sender, EDRComboBoxViewModel.SelectionChangedEventArgs e)
        {
            // Both flange images share one spot, so exactly one is visible: the one for the combo
            // changed last. Hidden rather than Collapsed keeps the layout space reserved.
            this.SSNozFlgTypeImage.Visibility = Visibility.Hidden;
            this.SSNozCodeFlgTypeImage.Visibility = Visibility.Visible;
        }

        /// <summary>
        /// Change the visibility of an image. When the combo-box SSNozFlgType has been selected
        /// hide the image that is showing, and show the image for the option 1.
        /// </summary>
        /// <param name="sender">Object from where it was called.</param>
        /// <param name="e">Information of the event</param>
        private void SSNozFlgTypeImageShow(object sender, EDRComboBoxViewModel.SelectionChangedEventArgs e)
        {
            // Mirror of the other handler. Whichever combo changed last decides the picture,
            // regardless of the value chosen.
            this.SSNozFlgTypeImage.Visibility = Visibility.Visible;
            this.SSNozCodeFlgTypeImage.Visibility = Visibility.Hidden;
        }

        #endregion
    }
}
