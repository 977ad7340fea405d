/*
 * Lets the user pick one of two library choices with radio buttons and exposes the pick as 0 or 1
 * through RbtnSeleced. It closes with a true or false DialogResult.
 */
using System.Windows;
using System.Windows.Controls;

namespace BelneLia.LanroVex.MMDialogs
{
    /// <summary>
    /// Interaction logic for AssayLibrary.xaml
    /// </summary>
    public partial class AssayLibrary : Window
    {
        #region [Local Variable]
        int m_iRbtnSeleced;
        #endregion

        #region [Constructor]
        public AssayLibrary()
        {
            InitializeComponent();
            // RbtnApal starts checked, which matches the field's default value of 0.
            RbtnApal.IsChecked = true;
        }
        #endregion

        #region [Properties]
        /// <summary>
        /// Setting this does not change which radio button is checked.
        /// </summary>
        public int RbtnSeleced
        {
            get
            {
                return m_iRbtnSeleced;
            }
            set
            {
                m_iRbtnSeleced = value; 
            }
        }
        #endregion

        #region [Events]
        /// <summary>
        /// Only a button becoming checked updates the value. The name is compared as exact text,
        /// and every button not named RbtnApal maps to 1.
        /// </summary>
        protected void Rbtn_OnChecked(object sender, RoutedEventArgs args)
        {
            RadioButton rbtn = sender as RadioButton;
            if (rbtn.IsChecked == true)
            {
                if (rbtn.Name == "RbtnApal")
                {
                    m_iRbtnSeleced = 0;
                }
                else
                {
                    m_iRbtnSeleced = 1;
                }
            }
        }

        /// <summary>
        /// Assigning DialogResult closes a window that was shown with ShowDialog.
        /// </summary>
        private void BtnOK_Click(object sender, RoutedEventArgs e)
        {
            this.DialogResult = true;
        }

        private void BtnCancel_Click(object sender, RoutedEventArgs e)
        {
            this.DialogResult = false;
        }
        #endregion        
    }
}
