/*
 * Code-behind for a window that edits default materials: it creates its view model, checks numbers
 * typed into a text box and grid cells, and passes accepted cell edits to the view model's
 * CellEdit by row index. Closing the window runs the view model's exit command. The last edited
 * row is recorded so that the grid losing focus calls CellEdit for it once more.
 */
using BelneLia.EDR.Modules.Defmats.ViewModels;
using System;
using System.Windows;
using System.Windows.Controls;

namespace BelneLia.EDR.Modules.Defmats.Views
{
    /// <summary>
    /// Interaction logic for frmDefMats.xaml
    /// </summary>
    public partial class frmDefMats : Window
    {
        /// <summary>
        /// -1 means no row is recorded.
        /// </summary>
        int m_iRowIndex = -1;
        bool m_bCellEditEnding;

        public frmDefMats()
        {
            InitializeComponent();

            this.DataContext = new DefMatsViewModel(this);
        }

        private void Window_Closing(object sender, System.ComponentModel.CancelEventArgs e)
        {
            (this.DataContext as DefMatsViewModel).ExitCommand.Execute("isWindowClose");
        }

        private void TextBox_LostFocus(object sender, RoutedEventArgs e)
        {
            TextBox editBox = sender as TextBox;  

            float value = 0;
            // Accepts 0 or 1 through 36: 0.5 and 37 are rejected, 36 is accepted.
            if (float.TryParse(editBox.Text.Trim(), out value) == false || (value != 0 && value < 1)
                || value > 36)
            {
                MessageBox.Show(BelneLia.EDR.Resources.Localization.DefMats.txt_Error1);
                editBox.Undo();
                editBox.Focus();
            }           
        }

        private void DataGrid_CellEditEnding(object sender, DataGridCellEditEndingEventArgs e)
        {         
            var textBox = e.EditingElement as TextBox;
            float value = 0;
            // Accepts 0 or 1000 and up: 999 is rejected, 1000 is accepted.
            if (float.TryParse(textBox.Text.Trim(), out value) == false ||
                (value < 1000 && value != 0))               
            {
                MessageBox.Show(BelneLia.EDR.Resources.Localization.DefMats.txt_Error2);
                textBox.Undo();
                textBox.Focus();
            }
            else
            {
                (this.DataContext as DefMatsViewModel).CellEdit(e.Row.GetIndex());
            }
            // Set even when the value is rejected, so the grid's LostFocus handler still calls
            // CellEdit for this row.
            m_iRowIndex = e.Row.GetIndex();
            m_bCellEditEnding = true;
        }

        private void gridDefaultMaterials_LostFocus(object sender, RoutedEventArgs e)
        {                
            if (m_iRowIndex != -1 && m_bCellEditEnding == true)
            {
                (this.DataContext as DefMatsViewModel).CellEdit(m_iRowIndex);
                m_iRowIndex = -1;
                m_bCellEditEnding = false;
            }                    
        }
    }
}
