/*
 * Code-behind for a tab page with three value edit controls, lbtuBaseWidth1, lbtuSideDime1 and
 * lbtuHeight1, each tied to one input data path. When one of them loses focus, its handler writes
 * the control's text back through the view model. The placeholder resource text becomes an empty
 * string, and text containing a comma becomes a double. If that write returns false or throws
 * CxsException, the handler queues the view model's OnPathValueChanged on the dispatcher, so the
 * display text is rebuilt from stored data. The view model calls the three public UpdateFont_
 * methods to switch each control between bold upright and italic text.
 */
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Threading;
using BelneLia.CydaRa;
using BelneLia.LanroVex.Localization;

namespace BelneLia.LanroVex.MMForms.Blocks.Radfrac
{
    [System.Runtime.InteropServices.ProgId("MMRadfrac.MMRadfrac_PakRat_BRFmet")]
    public partial class MMRadfrac_PakRat_BRFmet : MMTabPage
    {

        public MMRadfrac_PakRat_BRFmet()
        {
            this.ViewModelType = typeof(MMRadfrac_PakRat_BRFmet_ViewModel);

            InitializeComponent();
        }

        /// <summary>
        /// Handles the events whenvever the textbox losts the focus
        /// Selects the proper sheet viewmodel and sets proper data path value
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void lbtuBaseWidth1_LostFocus(object sender, RoutedEventArgs e)
        {
            // The view model fills the control with the placeholder resource text when a stored
            // value is empty and flagged, so that text is written back as an empty string instead
            // of being stored as a value.
            string strPath = CxsConverter.ValueToString(lbtuBaseWidth1.Value);
            if (strPath == TormedorResources.MMRadfrac_PakRat_BRFmet_Confidential)
            {
                strPath = "";
            }

            // With no view model attached, nothing is written and no refresh is queued.
            CxvViewModel selectedViewModel = ViewModel;

            if (selectedViewModel != null)
            {
                bool ans = false;
                try
                {
                    // Text holding a comma is parsed with double.TryParse, which uses the current
                    // culture, so under a comma-decimal culture "1,5" is stored as the number 1.5;
                    // the empty string and any other text are passed through as a string.
                    if ((strPath != "") && (strPath.Contains(",")))
                    {
                        double val;

                        double.TryParse(strPath, out val);
                        // The view model expands the data path and sets its value attribute; the
                        // returned flag decides below whether a refresh is queued.
                        ans = selectedViewModel.ExpandDataPathAndSet("@main.Input.PR_STRU_BASE.@id", "value", val);
                    }
                    else
                    {
                        ans = selectedViewModel.ExpandDataPathAndSet("@main.Input.PR_STRU_BASE.@id", "value", strPath);
                    }
                }
                catch (CxsException)
                {
                    //Do nothing, we will handle this in OnValueChanged event of AesValueEdit control
                }

                // ans is still false here when the set returned false or threw. The refresh is
                // queued with BeginInvoke so it runs on the UI thread after this focus handler
                // returns, resetting the text from the stored data instead of leaving the entry as
                // typed.
                if (ans == false)
                {
                    // OnPathValueChanged exists only on the page's own view model type, so the
                    // cast skips the refresh when any other view model is attached.
                    MMRadfrac_PakRat_BRFmet_ViewModel formveiwmodel = selectedViewModel as MMRadfrac_PakRat_BRFmet_ViewModel;

                    if (formveiwmodel != null)
                    {
                        this.Dispatcher.BeginInvoke(new Action(() => { formveiwmodel.OnPathValueChanged(); }));
                    }
                }
            }
        }

        /// <summary>
        /// Handles the events whenvever the textbox losts the focus
        /// Selects the proper sheet viewmodel and sets proper data path value
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void lbtuSideDime1_LostFocus(object sender, RoutedEventArgs e)
        {
            // Same steps as the base width handler, writing to the side data path PR_STRU_SIDE.
            string strPath = CxsConverter.ValueToString(lbtuSideDime1.Value);
            if (strPath == TormedorResources.MMRadfrac_PakRat_BRFmet_Confidential)
            {
                strPath = "";
            }
            CxvViewModel selectedViewModel = ViewModel;

            if (selectedViewModel != null)
            {
                bool ans = false;
                try
                {

                    if ((strPath != "") && (strPath.Contains(",")))
                    {
                        double val;

                        double.TryParse(strPath, out val);
                        ans = selectedViewModel.ExpandDataPathAndSet("@main.Input.PR_STRU_SIDE.@id", "value", val);
                    }
                    else
                    {
                        ans = selectedViewModel.ExpandDataPathAndSet("@main.Input.PR_STRU_SIDE.@id", "value", strPath);
                    }
                }
                catch (CxsException)
                {
                    //Do nothing, we will handle this in OnValueChanged event of AesValueEdit control
                }

                if (ans == false)
                {
                    MMRadfrac_PakRat_BRFmet_ViewModel formveiwmodel = selectedViewModel as MMRadfrac_PakRat_BRFmet_ViewModel;

                    if (formveiwmodel != null)
                    {
                        this.Dispatcher.BeginInvoke(new Action(() => { formveiwmodel.OnPathValueChanged(); }));
                    }
                }
            }
        }

        /// <summary>
        /// Handles the events whenvever the textbox losts the focus
        /// Selects the proper sheet viewmodel and sets proper data path value
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void lbtuHeight1_LostFocus(object sender, RoutedEventArgs e)
        {
            // Same steps as the base width handler, writing to the height data path PR_STRU_HT.
            string strPath = CxsConverter.ValueToString(lbtuHeight1.Value);
            if (strPath == TormedorResources.MMRadfrac_PakRat_BRFmet_Confidential)
            {
                strPath = "";
            }
            CxvViewModel selectedViewModel = ViewModel;

            if (selectedViewModel != null)
            {
                bool ans = false;
                try
                {

                    if ((strPath != "") && (strPath.Contains(",")))
                    {
                        double val;

                        double.TryParse(strPath, out val);
                        ans = selectedViewModel.ExpandDataPathAndSet("@main.Input.PR_STRU_HT.@id", "value", val);
                    }
                    else
                    {
                        ans = selectedViewModel.ExpandDataPathAndSet("@main.Input.PR_STRU_HT.@id", "value", strPath);
                    }
                }
                catch (CxsException)
                {
                    //Do nothing, we will handle this in OnValueChanged event of AesValueEdit control
                }

                if (ans == false)
                {
                    MMRadfrac_PakRat_BRFmet_ViewModel formveiwmodel = selectedViewModel as MMRadfrac_PakRat_BRFmet_ViewModel;

                    if (formveiwmodel != null)
                    {
                        this.Dispatcher.BeginInvoke(new Action(() => { formveiwmodel.OnPathValueChanged(); }));
                    }
                }
            }
        }

        /// <summary>
        /// Reaches into the control templates: first the part named textBox inside lbtuSideDime1,
        /// then PART_editControl inside that part. If either lookup returns null, the font is left
        /// unchanged.
        /// </summary>
        public void UpdateFont_SideDime(bool userInput)
        {
            // set font for value display control
            BelneLia.WpfControls.Engineering.AesValueEdit editControl =
                lbtuSideDime1.Template.FindName("textBox", lbtuSideDime1) as BelneLia.WpfControls.Engineering.AesValueEdit;

            if (editControl != null)
            {
                BelneLia.WpfControls.Engineering.AesXamValueEdit avControl =
                editControl.Template.FindName("PART_editControl", editControl) as BelneLia.WpfControls.Engineering.AesXamValueEdit;

                if (avControl != null)
                {

                    // True gives upright bold text and false gives italic text of normal weight;
                    // the view model passes false only when the displayed text equals the
                    // placeholder resource text.
                    if (userInput)
                    {
                        avControl.FontStyle = FontStyles.Normal;
                        avControl.FontWeight = FontWeights.Bold;
                    }
                    else
                    {
                        avControl.FontStyle = FontStyles.Italic;
                        avControl.FontWeight = FontWeights.Normal;
                    }

                }
            }
        }

        /// <summary>
        /// Same template lookup and font rule as UpdateFont_SideDime, applied to lbtuHeight1.
        /// </summary>
        public void UpdateFont_Height(bool userInput)
        {
            // set font for value display control
            BelneLia.WpfControls.Engineering.AesValueEdit editControl =
                lbtuHeight1.Template.FindName("textBox", lbtuHeight1) as BelneLia.WpfControls.Engineering.AesValueEdit;

            if (editControl != null)
            {
                BelneLia.WpfControls.Engineering.AesXamValueEdit avControl =
                editControl.Template.FindName("PART_editControl", editControl) as BelneLia.WpfControls.Engineering.AesXamValueEdit;

                if (avControl != null)
                {

                    if (userInput)
                    {
                        avControl.FontStyle = FontStyles.Normal;
                        avControl.FontWeight = FontWeights.Bold;
                    }
                    else
                    {
                        avControl.FontStyle = FontStyles.Italic;
                        avControl.FontWeight = FontWeights.Normal;
                    }

                }
            }
        }

        /// <summary>
        /// Same template lookup and font rule as UpdateFont_SideDime, applied to lbtuBaseWidth1.
        /// </summary>
        public void UpdateFont_BaseWidth(bool userInput)
        {
            // set font for value display control
            BelneLia.WpfControls.Engineering.AesValueEdit editControl =
                lbtuBaseWidth1.Template.FindName("textBox", lbtuBaseWidth1) as BelneLia.WpfControls.Engineering.AesValueEdit;

            if (editControl != null)
            {
                BelneLia.WpfControls.Engineering.AesXamValueEdit avControl =
                editControl.Template.FindName("PART_editControl", editControl) as BelneLia.WpfControls.Engineering.AesXamValueEdit;

                if (avControl != null)
                {

                    if (userInput)
                    {
                        avControl.FontStyle = FontStyles.Normal;
                        avControl.FontWeight = FontWeights.Bold;
                    }
                    else
                    {
                        avControl.FontStyle = FontStyles.Italic;
                        avControl.FontWeight = FontWeights.Normal;
                    }

                }
            }
        }
    }
}
