/*
 * Code-behind for a pair of up and down buttons that turns each click into an UpClicked or
 * DownClicked event, with the control itself as sender. OnUp and OnDown are public, so code can
 * raise the same events without a click.
 */
using BelneLia.PME.ExcelAddin.ViewModel;
using System;
using System.Windows;
using System.Windows.Controls;

namespace BelneLia.PME.ExcelAddin.Controls
{
    /// <summary>
    /// Interaction logic for ctlUpDownButtons.xaml
    /// </summary>
    public partial class ctlUpDownButtons : UserControl,  IUpDownButtonsControl
    {
        public event EventHandler UpClicked;
        public event EventHandler DownClicked;

        public ctlUpDownButtons()
        {
            InitializeComponent();
        }

        private void btnUp_Click(object sender, RoutedEventArgs e)
        {
            OnUp();
        }

        private void btnDown_Click(object sender, RoutedEventArgs e)
        {
            OnDown();
        }

          public void OnUp()
          {
              // With no subscribers the click is dropped without effect.
              if (UpClicked != null)
              {
                  UpClicked(this,new EventArgs());
              }
          }
          public void OnDown()
          {
              if (DownClicked != null)
              {
                  DownClicked(this, new EventArgs());
              }
          }

        #region IUpDownButtonsControl Members

        /// <summary>
        /// Selection has no effect on this control, and the method only fills the interface member.
        /// </summary>
        public void SelectControl(bool select)
        {
            
        }

        #endregion
    }
}
