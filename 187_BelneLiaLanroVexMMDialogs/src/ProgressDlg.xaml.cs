using System.Diagnostics.CodeAnalysis;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Threading;

namespace BelneLia.LanroVex.MMDialogs
{
    /// <summary>
    /// Interaction logic for ProgressDlg.xaml
    /// </summary>
    [SuppressMessage("Microsoft.Naming", "CA1724:TypeNamesShouldNotMatchNamespaces", Justification = "TEAMS design name, cannot change it")]
    public partial class ProgressDlg : Window
    {
        /// <summary>
        /// To initialize the step value of the progress bar
        /// </summary>
        private double m_dStepValue = 1;

        /// <summary>
        /// short type, default value is zero. When the cancel button clicked, set as 1
        /// </summary>
        private short m_shortCancelled = 0;

        /// <summary>
        /// Initializes a new instance of the <see cref="ProgressDlg" /> class.
        /// </summary>
        public ProgressDlg()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Gets step value of progress bar
        /// </summary>
        public double StepValue
        {
            get
            {
                return m_dStepValue;
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether is cancelled
        /// </summary>
        [SuppressMessage("Microsoft.Design", "CA1044:PropertiesShouldNotBeWriteOnly", Justification = "Teams need to write more numerical value")]
        public short IsCancelled
        {
            get
            {
                return m_shortCancelled;
            }

            set
            {
                // The caller can write 0 here to reset the flag before the dialog is reused.
                m_shortCancelled = value;
            }
        }

        /// <summary>
        /// To initialize the progress bar
        /// </summary>
        /// <param name="nMinimum">minimum value</param>
        /// <param name="nMaximum">maximum value</param>
        /// <param name="nStep">step value, default is one</param>
        public void InitializeBar(int nMinimum = 0, int nMaximum = 0, int nStep = 1)
        {
            this.progressBar1.Minimum = nMinimum;
            this.progressBar1.Maximum = nMaximum;
            // Value is reset to 0 whatever nMinimum is, and ProgressBar coerces it into
            // Minimum..Maximum. For example, InitializeBar(10, 50) shows 10. With the defaults (0,
            // 0) the bar has no range.
            this.progressBar1.Value = 0;

            // Each StepIt call adds this amount to the current value.
            this.m_dStepValue = nStep;
        }

        /// <summary>
        /// Increases the current position of the progress bar
        /// </summary>
        public void StepIt()
        {
            double nValue = 0;

            // The next value is the current value plus the step. With Minimum 0, Maximum 100 and
            // step 5, 20 calls fill the bar, and values past Maximum are coerced back to it.
            nValue = this.progressBar1.Value;
            nValue += this.m_dStepValue;

            // update through the dispatcher at background priority so the window can render the new value
            this.Dispatcher.Invoke(
                new UpdateProgressBarDelegate(this.progressBar1.SetValue),
                DispatcherPriority.Background,
                ProgressBar.ValueProperty,
                nValue);
        }

        /// <summary>
        /// Button1 on click event
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="args">argument</param>
        protected void Button1_OnClick(object sender, RoutedEventArgs args)
        {
            // The click only raises the flag to 1. The dialog neither closes nor stops work, so
            // the caller has to poll IsCancelled.
            m_shortCancelled = 1;
        }

        #region InvokeDelegate

        /// <summary>
        /// With delegate function to update progress bar
        /// </summary>
        /// <param name="dp">Dependency Property</param>
        /// <param name="value">object value</param>
        private delegate void UpdateProgressBarDelegate(DependencyProperty dp, object value);

        #endregion InvokeDelegate
    }
}
