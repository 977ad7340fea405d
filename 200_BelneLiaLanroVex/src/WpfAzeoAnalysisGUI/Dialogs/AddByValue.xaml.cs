/*
 * A modal dialog that collects three composition values and a mass or mole basis for three named
 * components. The three value properties, the basis selector and the OK-button state are exposed
 * through INotifyPropertyChanged, with the window as its own DataContext. Every value change
 * re-checks whether the entered values sum to 1 and toggles IsOKEnabled. When a box gains focus
 * while the other two are filled, it is auto-filled with the remainder. The caller reads the
 * values and ABV_Basis after the dialog returns.
 */
using System.ComponentModel;
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Interop;
using BelneLia.LanroVex.WpfAzeoAnalysisGUI.DataHelper;
using BelneLia.LanroVex.Localization;
using BelneLia.LanroVex.Infrastructure;

namespace BelneLia.LanroVex.WpfAzeoAnalysisGUI.Dialogs
{
    /// <summary>
    /// Interaction logic for AddByValue.xaml
    /// </summary>
    public partial class AddByValue : Window, INotifyPropertyChanged
    {
        /// <summary>
        /// Holds the current basis. It starts from the constructor argument and is then overwritten
        /// whenever SelectedBasis is set.
        /// </summary>
        public BasisType ABV_Basis = BasisType.BT_Mass;

        string _selectedBasis;
        /// <summary>
        /// The getters report a backing value equal to this constant as null, so it never appears
        /// in a text box.
        /// </summary>
        private const double dConValue = -999999.0;
        /// <summary>
        /// Allowed gap from 1.0 when summing. A sum of 0.9999999999 passes, while 0.999 does not.
        /// </summary>
        private const double SumTolerance = 1e-9;

        /// <summary>
        /// Null means the box is blank; ValidateCompVals counts a null as zero.
        /// </summary>
        double? _compVal0, _compVal1, _compVal2;
        
        bool _isOKEnabled;

        public AddByValue(BasisType _basis, string _compName0, string _compName1, string _compName2, Window owner = null)
        {
            InitializeComponent();

            ABV_Basis = _basis;

            lblCompName0.Content = _compName0;
            lblCompName1.Content = _compName1;
            lblCompName2.Content = _compName2;

            if (owner != null)
            {
                this.Owner = owner;
            }
            else
            {
                // With no WPF owner given, the Win32 owner handle is set to the currently active
                // window, so the dialog stays above whatever window opened it.
                WindowInteropHelper wih = new WindowInteropHelper(this);
                IntPtr hOwner = GetActiveWindow();
                wih.Owner = hOwner;
        }
            // Basis selection is deferred to Loaded so the DataContext and bindings exist when
            // SelectedBasis raises its change notification.
            this.Loaded += new RoutedEventHandler(AddByValue_Loaded);
        }

        void AddByValue_Loaded(object sender, RoutedEventArgs e)
        {
            
            this.DataContext = this;
            // BT_Mass selects the first list entry and any other basis selects the second,
            // matching the order in BasisList.
            if (ABV_Basis == BasisType.BT_Mass)
            {
                this.SelectedBasis = this.BasisList[0];
            }
            else
            {
                this.SelectedBasis = this.BasisList[1];
            }
        }

        [System.Runtime.InteropServices.DllImport("user32.dll", CharSet = System.Runtime.InteropServices.CharSet.Auto, ExactSpelling = true)]
        static extern IntPtr GetActiveWindow();

        /// <summary>
        /// Sums the non-null values and enables OK only if the sum is within SumTolerance of 1. For
        /// example, 0.6, 0.4 and a blank give 1.0, which is enabled, while 0.6 and 0.3 give 0.9,
        /// which is disabled.
        /// </summary>
        private void ValidateCompVals()
        {
            double? _sum = 0.0;
            if (this.CompVal0 != null)
                _sum += this.CompVal0;
            if (this.CompVal1 != null)
                _sum += this.CompVal1;
            if (this.CompVal2 != null)
                _sum += this.CompVal2;
            if (_sum > 1.0 + SumTolerance || _sum < 1.0 - SumTolerance)
            {
                IsOKEnabled = false;
            }
            else
            {
                IsOKEnabled = true;
            }
        }

        /// <summary>
        /// A new array is built on each read. The order matters because index 0 is treated as mass
        /// and index 1 as mole, both here and in Loaded.
        /// </summary>
        public string[] BasisList
        {
            get
            {
                return new string[] { WpfAzeoAnalysisGUIResources.MassFraction, WpfAzeoAnalysisGUIResources.MoleFraction };
            }
        }

        public string SelectedBasis
        {
            get
            {
                return _selectedBasis;
            }
            set
            {
                _selectedBasis = value;
                // Compares by string value, so any text other than the first entry maps to
                // BT_Mole.
                if (_selectedBasis.Equals(BasisList[0]))
                {
                    ABV_Basis = BasisType.BT_Mass;
                }
                else
                {
                    ABV_Basis = BasisType.BT_Mole;
                }
                OnPropertyChanged("SelectedBasis");
            }
        }

        public double? CompVal0
        {
            // if the "Required" value was not entered the composition element
            // should display as blank. "Required" is denoted by a composition
            // element of -999999. We don't want the user to see that value
            // so return null to make the element blank.
            get
            {
                if (_compVal0 == dConValue)
                    return null;
                else
                    return _compVal0;
            }
            set
            {
                _compVal0 = value;
                OnPropertyChanged("CompVal0");
                // Validation runs after the notification, so the sum always reflects the value
                // just stored.
                ValidateCompVals();
            }
        }
        public double? CompVal1
        {
            get
            {
                if (_compVal1 == dConValue)
                    return null;
                else
                    return _compVal1;
            }
            set
            {
                _compVal1 = value;
                OnPropertyChanged("CompVal1");
                ValidateCompVals();
            }
        }
        public double? CompVal2
        {
            get
            {
                if (_compVal2 == dConValue)
                    return null;
                else
                    return _compVal2;
            }
            set
            {
                _compVal2 = value;
                OnPropertyChanged("CompVal2");
                ValidateCompVals();
            }
        }
        /// <summary>
        /// Bound to the OK button's enabled state and set by ValidateCompVals and the focus
        /// handlers.
        /// </summary>
        public bool IsOKEnabled
        {
            get
            {
                return _isOKEnabled;
            }
            set
            {
                _isOKEnabled = value;
                OnPropertyChanged("IsOKEnabled");
            }
        }
        public event PropertyChangedEventHandler PropertyChanged;
        public void OnPropertyChanged(string propertyName)
        {
            if (PropertyChanged != null)
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }


        /// <summary>
        /// When both other values are present, this box is filled with the remainder. For example,
        /// 0.25 and 0.5 give 0.25. If the other two exceed 1, the remainder is negative, so a
        /// message is shown and the box is left unchanged.
        /// </summary>
        private void txtCompVal0_GotFocus(object sender, RoutedEventArgs e)
        {
            if (this.CompVal1 != null && this.CompVal2 != null)
            {
                double? _Val0 = 1.0 - (this.CompVal1 + this.CompVal2);
                if (_Val0 >= 0.0)
                {
                    // Assigning through the property also raises the change notification and
                    // re-runs ValidateCompVals.
                    this.CompVal0 = _Val0;
                    this.IsOKEnabled = true;
                }
                else
                {
                    MMMessageBox.Show(WpfAzeoAnalysisGUIResources.SumGreater1, WpfAzeoAnalysisGUIResources.ProductTitle,
                        MMMessageBoxButton.OK, MMMessageBoxImage.Information, false, 1, "tormedor.chm", -1);
                }
            }
        }

        /// <summary>
        /// Same remainder logic as for box 0, computed from boxes 0 and 2.
        /// </summary>
        private void txtCompVal1_GotFocus(object sender, RoutedEventArgs e)
        {
            if (this.CompVal0 != null && this.CompVal2 != null)
            {
                double? _Val1 = 1.0 - (this.CompVal0 + this.CompVal2);
                if (_Val1 >= 0.0)
                {
                    this.CompVal1 = _Val1;
                    this.IsOKEnabled = true;
                }
                else
                {
                    MMMessageBox.Show(WpfAzeoAnalysisGUIResources.SumGreater1, WpfAzeoAnalysisGUIResources.ProductTitle,
                        MMMessageBoxButton.OK, MMMessageBoxImage.Information, false, 1, "tormedor.chm", -1);
                }
            }
        }

        /// <summary>
        /// Same remainder logic as for box 0, computed from boxes 0 and 1.
        /// </summary>
        private void txtCompVal2_GotFocus(object sender, RoutedEventArgs e)
        {
            if (this.CompVal0 != null && this.CompVal1 != null)
            {
                double? _Val2 = 1.0 - (this.CompVal0 + this.CompVal1);
                if (_Val2 >= 0.0)
                {
                    this.CompVal2 = _Val2;
                    this.IsOKEnabled = true;
                }
                else
                {
                    MMMessageBox.Show(WpfAzeoAnalysisGUIResources.SumGreater1, WpfAzeoAnalysisGUIResources.ProductTitle,
                        MMMessageBoxButton.OK, MMMessageBoxImage.Information, false, 1, "tormedor.chm", -1);
                }
            }
        }

        /// <summary>
        /// DialogResult tells ShowDialog's caller whether to read the entered values.
        /// </summary>
        private void btnOK_Click(object sender, RoutedEventArgs e)
        {
            DialogResult = true;
            this.Close();
        }

        private void btncancel_Click(object sender, RoutedEventArgs e)
        {
            DialogResult = false;
            this.Close();
        }
    }
}
