/*
 * A WPF dialog that collects advanced solver settings: maximum iterations, tolerance, algorithm,
 * curve step and envelope step. Once loaded, the window is its own DataContext, so bindings
 * resolve against its properties, and each setter raises PropertyChanged. Each text box is checked
 * when it loses focus. A failed check reports the error through AzeoGUIGlobals.ErrorBomb and
 * clears that field's validity flag. UpdateOKButton enables OK only while all four flags are true.
 * The Defaults button rewrites the text boxes and marks every field valid, and OK or Cancel ends
 * the dialog through DialogResult.
 */
using BelneLia.LanroVex.Localization;
using BelneLia.LanroVex.WpfAzeoAnalysisGUI.DataHelper;
using System;
using System.Collections.ObjectModel;
using System.Windows;
using System.Windows.Controls;

namespace BelneLia.LanroVex.WpfAzeoAnalysisGUI.Dialogs
{
    /// <summary>
    /// Interaction logic for AdvInputDlg.xaml
    /// </summary>
    public partial class AdvInputDlg : Window, System.ComponentModel.INotifyPropertyChanged
    {
        private int _maxIter;
        private double _tolerance;
        /// <summary>
        /// The choices are fixed at two, and LoadDefaults selects index 0, which is "Standard".
        /// </summary>
        private ObservableCollection<string> _algorithmList = new ObservableCollection<string> { "Standard", "Azeotropic" };
        private string _algorithm;
        private double _curveStep;
        private double _envStep;

        public AdvInputDlg()
        {
            InitializeComponent();
            this.Loaded += new RoutedEventHandler(AdvInputDlg_Loaded);
        }

        void AdvInputDlg_Loaded(object sender, RoutedEventArgs e)
        {
            // This is set in Loaded rather than the constructor, so binding happens after the
            // window's content is ready.
            this.DataContext = this;

            btnOK.IsEnabled = true;
            btnCancel.IsEnabled = true;
            btnDefaults.IsEnabled = true;
        }

        /// <summary>
        /// This writes straight into the controls and does not run the LostFocus checks. Callers
        /// must reset the validity flags themselves, as btnDefaults_Click does.
        /// </summary>
        public void LoadDefaults()
        {
            this.txtMaxIter.Text = "100";
            this.txtTol.Text = "0.0000001";
            this.cmdAlgorith.SelectedIndex = 0;
            this.txtCurveStep.Text = "0.3";
            this.txtEnvStep.Text = "0.1";
        }

        /// <summary>
        /// All flags start true, so OK is enabled before any field has been edited. Each flag is
        /// owned by one LostFocus handler.
        /// </summary>
        private bool _isMaxIterValid = true;
        private bool _isFlashTolValid = true;
        private bool _isCurveStepValid = true;
        private bool _isEnvStepValid = true;

        /// <summary>
        /// Curve step accepts any non-negative number, including zero, with no upper bound. For
        /// example, "-0.5" shows StepSizeNegative and disables OK.
        /// </summary>
        private void txtCurveStep_LostFocus(object sender, RoutedEventArgs e)
        {
            if (string.IsNullOrEmpty(this.txtCurveStep.Text))
            {
                AzeoGUIGlobals.ErrorBomb(WpfAzeoAnalysisGUIResources.EnterAValue);
                _isCurveStepValid = false;
                this.UpdateOKButton();
                return;
            }
            // Parsing uses double.TryParse's default, current-culture number format.
            double dValue;
            if (double.TryParse(this.txtCurveStep.Text, out dValue) == false)
            {
                AzeoGUIGlobals.ErrorBomb(String.Format(WpfAzeoAnalysisGUIResources.InvalidValue, this.txtCurveStep.Text));
                _isCurveStepValid = false;
                this.UpdateOKButton();
                return;
            }
            if (dValue < 0)
            {
                AzeoGUIGlobals.ErrorBomb(WpfAzeoAnalysisGUIResources.StepSizeNegative);
                _isCurveStepValid = false;
                this.UpdateOKButton();
                return;
            }
            _isCurveStepValid = true;
            this.UpdateOKButton();
        }

        private void txtEnvStep_LostFocus(object sender, RoutedEventArgs e)
        {
            if (string.IsNullOrEmpty(this.txtEnvStep.Text))
            {
                AzeoGUIGlobals.ErrorBomb(WpfAzeoAnalysisGUIResources.EnterAValue);
                _isEnvStepValid = false;
                this.UpdateOKButton();
                return;
            }
            double dValue;
            if (double.TryParse(this.txtEnvStep.Text, out dValue) == false)
            {
                AzeoGUIGlobals.ErrorBomb(String.Format(WpfAzeoAnalysisGUIResources.InvalidValue, this.txtEnvStep.Text));
                _isEnvStepValid = false;
                this.UpdateOKButton();
                return;
            }
            // Envelope step must lie in [0, 1] inclusive. For example, "1.5" is rejected and "1"
            // is accepted.
            if (dValue < 0 || dValue > 1)
            {
                AzeoGUIGlobals.ErrorBomb(WpfAzeoAnalysisGUIResources.StepSizeBetween01);
                _isEnvStepValid = false;
                this.UpdateOKButton();
                return;
            }
            _isEnvStepValid = true;
            this.UpdateOKButton();
        }

        private void txtMaxIter_LostFocus(object sender, RoutedEventArgs e)
        {
            if (string.IsNullOrEmpty(this.txtMaxIter.Text))
            {
                AzeoGUIGlobals.ErrorBomb(WpfAzeoAnalysisGUIResources.EnterAValue);
                _isMaxIterValid = false;
                this.UpdateOKButton();
                return;
            }
            int iValue;
            if (int.TryParse(this.txtMaxIter.Text, out iValue) == false)
            {
                AzeoGUIGlobals.ErrorBomb(String.Format(WpfAzeoAnalysisGUIResources.InvalidValue, this.txtMaxIter.Text));
                _isMaxIterValid = false;
                this.UpdateOKButton();
                return;
            }
            // Zero and negative counts are rejected, so at least one iteration is required.
            if (iValue <= 0)
            {
                AzeoGUIGlobals.ErrorBomb(WpfAzeoAnalysisGUIResources.EnterValidValue);
                _isMaxIterValid = false;
                this.UpdateOKButton();
                return;
            }
            // Writes back the canonical form of the parsed value. For example, "007" becomes "7"
            // and " +12 " becomes "12".
            this.txtMaxIter.Text = iValue.ToString();
            _isMaxIterValid = true;
            this.UpdateOKButton();
        }

        private void txtTol_LostFocus(object sender, RoutedEventArgs e)
        {
            if (string.IsNullOrEmpty(this.txtTol.Text))
            {
                AzeoGUIGlobals.ErrorBomb(WpfAzeoAnalysisGUIResources.EnterAValue);
                _isFlashTolValid = false;
                this.UpdateOKButton();
                return;
            }
            double dValue;
            if (double.TryParse(this.txtTol.Text, out dValue) == false)
            {
                AzeoGUIGlobals.ErrorBomb(String.Format(WpfAzeoAnalysisGUIResources.InvalidValue, this.txtTol.Text));
                _isFlashTolValid = false;
                this.UpdateOKButton();
                return;
            }
            // A negative tolerance is not rejected but replaced by its magnitude. For example,
            // "-1e-7" becomes "1E-07". Zero passes.
            this.txtTol.Text = Math.Abs(dValue).ToString();
            _isFlashTolValid = true;
            this.UpdateOKButton();
        }

        private void UpdateOKButton()
        {
            // A single false flag is enough to keep OK disabled.
            btnOK.IsEnabled = _isMaxIterValid &&
                _isFlashTolValid &&
                _isCurveStepValid &&
                _isEnvStepValid;
        }

        public int MaxIter
        {
            get
            {
                return _maxIter;
            }
            set
            {
                _maxIter = value;
                OnPropertyChanged("MaxIter");
            }
        }

        public double Tolerance
        {
            get
            {
                return _tolerance;
            }
            set
            {
                _tolerance = value;
                OnPropertyChanged("Tolerance");
            }
        }

        public ObservableCollection<string> AlgorithmList
        {
            get
            {
                return  _algorithmList;
            }
        }

        public string Algorithm
        {
            get
            {
                return _algorithm;
            }
            set
            {
                _algorithm = value;
                OnPropertyChanged("Algorithm");
            }
        }

        public double CurveStep
        {
            get
            {
                return _curveStep;
            }
            set
            {
                _curveStep = value;
                OnPropertyChanged("CurveStep");
            }
        }

        public double EnvStep
        {
            get
            {
                return _envStep;
            }
            set
            {
                _envStep = value;
                OnPropertyChanged("EnvStep");
            }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        public void OnPropertyChanged(string propName)
        {
            // The null check covers the case where nothing has subscribed yet, such as before
            // bindings attach.
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propName));
            }
        }

        private void btnOK_Click(object sender, RoutedEventArgs e)
        {
            // Setting DialogResult closes a window shown with ShowDialog, which then returns true;
            // the caller reads the properties afterwards.
            DialogResult = true;
        }

        private void btnCancel_Click(object sender, RoutedEventArgs e)
        {
            DialogResult = false;
        }

        private void btnDefaults_Click(object sender, RoutedEventArgs e)
        {
            LoadDefaults();

            // The default values are known to be valid, so the flags are set directly instead of
            // re-running each LostFocus check.
            _isMaxIterValid = true;
            _isFlashTolValid = true;
            _isCurveStepValid = true;
            _isEnvStepValid = true;
            UpdateOKButton();
        }

    }
}
