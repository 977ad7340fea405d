/*
 * Collects three component values and a mass or mole fraction basis in a modal dialog that serves
 * as its own data context. Each CompVal setter raises a change notification and then reruns
 * ValidateCompVals, which enables OK only while the entered values sum to between 0 and 1. When a
 * value box gains focus and the other two are filled, it is filled with the remainder to 1. The
 * basis picked in the list is mirrored into ABV_Basis, which callers read with the values after
 * the dialog closes.
 */
using System;
using System.Windows;
using System.Runtime.InteropServices;
using BelneLia.LanroVex.Infrastructure;
using BelneLia.LanroVex.Localization;
using System.ComponentModel;

namespace BelneLia.LanroVex.MMForms.PlotForms
{
    public partial class AddByValue : Window, INotifyPropertyChanged
    {

        [DllImport("user32.dll")]
        private static extern IntPtr GetActiveWindow();

        /// <summary>
        /// Starts as the caller's basis and is rewritten by every SelectedBasis change, so after
        /// closing it holds the user's choice.
        /// </summary>
        public DataHelper.BasisType ABV_Basis;
        private string _selectedBasis;


        /// <summary>
        /// The three names only fill the labels. Without an owner, the native owner becomes this
        /// thread's active window, so the dialog stays above it.
        /// </summary>
        public AddByValue(DataHelper.BasisType _basis, string _compName0, string _compName1, string _compName2, Window owner = null)
        {
            InitializeComponent();

            ABV_Basis = _basis;

            lblCompName0.Content = _compName0;
            lblCompName1.Content = _compName1;
            lblCompName2.Content = _compName2;

            if(owner != null)
                this.Owner = owner;
            else
                new System.Windows.Interop.WindowInteropHelper(this).Owner = GetActiveWindow();

            Loaded += new RoutedEventHandler(AddByValue_Loaded);
        }

        private void AddByValue_Loaded(object sender, RoutedEventArgs e)
        {
            this.DataContext = this;
            // Mass picks the first entry; any other basis falls to "Mole Fraction".
            if(ABV_Basis == DataHelper.BasisType.BT_Mass)
                SelectedBasis = BasisList[0];
            else
                SelectedBasis = BasisList[1];
        }

        /// <summary>
        /// Empty boxes count as zero and both bounds are inclusive. Example: 0.5, 0.3 and empty
        /// give 0.8, so OK is enabled; 0.7 and 0.6 give 1.3, so it is disabled.
        /// </summary>
        private void ValidateCompVals()
        {
            double? dSumComponents = 0;
            dSumComponents += (CompVal0 != null) ? CompVal0 : 0;
            dSumComponents += (CompVal1 != null) ? CompVal1 : 0;
            dSumComponents += (CompVal2 != null) ? CompVal2 : 0;


            if (dSumComponents > 1 || dSumComponents < 0)
                IsOKEnabled = false;
            else
                IsOKEnabled = true;
        }

        /// <summary>
        /// A new array is built on each read; SelectedBasis compares against the first entry's
        /// text, so its wording and position decide the basis.
        /// </summary>
        public string[] BasisList
        {
            get
            {
                return new string[] { "Mass Fraction", "Mole Fraction" };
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
                // Any string other than the first entry, even one not in the list, maps to the
                // mole basis.
                if (_selectedBasis.Equals(this.BasisList[0]))
                    ABV_Basis = DataHelper.BasisType.BT_Mass;
                else
                    ABV_Basis = DataHelper.BasisType.BT_Mole;

                OnPropertyChanged("SelectedBasis");
            }
        }

        /// <summary>
        /// A stored value equal to this constant reads back as null, so it counts as an empty box
        /// and as zero in the sum.
        /// </summary>
        const double dConValue = -999999;
        private double? _compVal0;
        private double? _compVal1;
        private double? _compVal2;
        public double? CompVal0
        {
            get
            {
                if (_compVal0 == dConValue)
                    return null;
                return _compVal0;
            }            
            set
            {
                // Stored before validation, because ValidateCompVals reads the new value through
                // the getter.
                _compVal0 = value;
                OnPropertyChanged("CompVal0");
                ValidateCompVals();

            }
        }

        public double? CompVal1
        {
            get
            {
                if (_compVal1 == dConValue)
                    return null;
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
                return _compVal2;
            }
            set
            {
                _compVal2 = value;
                OnPropertyChanged("CompVal2");
                ValidateCompVals();

            }
        }

        private bool _isOKEnabled;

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
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        /// <summary>
        /// When both other boxes hold values, this one gets 1 minus their sum, e.g. 0.25 and 0.5
        /// give 0.25. If they already exceed 1, a message is shown and the value stays unchanged.
        /// </summary>
        private void txtCompVal0_GotFocus(object sender, RoutedEventArgs e)
        {
            if(CompVal1 != null && CompVal2 != null)
            {
                double? SumComponents = CompVal1 + CompVal2;
                double dOne = 1;
                var CV0 = dOne - SumComponents;
                if(CV0 >= 0)
                {
                    CompVal0 = CV0;
                    IsOKEnabled = true;
                }
                else
                {
                    MMMessageBox.Show(PlotFormsResources.SumGreater1);
                }
            }
        }

        /// <summary>
        /// Same completion rule, using the first and third values.
        /// </summary>
        private void txtCompVal1_GotFocus(object sender, RoutedEventArgs e)
        {
            if (CompVal0 != null && CompVal2 != null)
            {
                double? SumComponents = CompVal0 + CompVal2;
                double dOne = 1;
                var CV1 = dOne - SumComponents;
                if (CV1 >= 0)
                {
                    CompVal1 = CV1;
                    IsOKEnabled = true;
                }
                else
                {
                    MMMessageBox.Show(PlotFormsResources.SumGreater1);
                }
            }
        }

        /// <summary>
        /// Same completion rule, using the first and second values.
        /// </summary>
        private void txtCompVal2_GotFocus(object sender, RoutedEventArgs e)
        {
            if (CompVal1 != null && CompVal0 != null)
            {
                double? SumComponents = CompVal0 + CompVal1;
                double dOne = 1;
                var CV2 = dOne - SumComponents;
                if (CV2 >= 0)
                {
                    CompVal2 = CV2;
                    IsOKEnabled = true;
                }
                else
                {
                    MMMessageBox.Show(PlotFormsResources.SumGreater1);
                }
            }
        }

        private void btnOK_Click(object sender, RoutedEventArgs e)
        {
            // ShowDialog then returns true, and the caller reads ABV_Basis and the CompVal
            // properties.
            this.DialogResult = true;
            Close();
        }

        private void btncancel_Click(object sender, RoutedEventArgs e)
        {
            this.DialogResult = false;
            Close();
        }
    }
}
