/*
 * Dialog that offers a choice between radioMaitain and radioFollow, the latter with five option
 * check boxes, and returns the outcome in ResultCode. Both radio handlers read each option's
 * current value from the active CxsCase resolved from FindComponentModule.Container; they differ
 * only in whether the boxes stay enabled. OK stores -1 for radioMaitain and otherwise a bit mask
 * of the checked boxes. Cancel sets 0 and a plain close keeps the initial 0, which OnClosing turns
 * into a Yes/No confirmation before the window may close.
 */
using System;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Interop;
using BelneLia.CydaRa;
using BelneLia.LanroVex.Infrastructure;
using BelneLia.LanroVex.Localization;
using BelneLia.LanroVex.MMControls.Scripting;
using BelneLia.LanroVex.UnmanagedWrapper;
using Microsoft.Practices.Unity;

namespace BelneLia.LanroVex.WpfFindComponent
{
    /// <summary>
    /// Interaction logic for UpwardComp.xaml
    /// </summary>
    public partial class UpwardComp : Window
    {
        /// <summary>
        /// Zero shows the Cancel button; any other value collapses it.
        /// </summary>
        private readonly int _hideCancel;
        private readonly int _bkpVersion;
      

        public int ResultCode
        {
            get;
            private set;
        }

        public UpwardComp(int hideCancel, int bkpver)
        {
            _hideCancel = hideCancel;
            _bkpVersion = bkpver;
            InitializeComponent();
            this.Loaded += UpwardComp_Loaded;
        }

        private void UpwardComp_Loaded(object sender, RoutedEventArgs e)
        {
            lblComp.Text = string.Format(WpfFindComponentResources.UpwardComp1Text, MMVersionHelper.MVGetProductNameWithExternalVersionM());
            btnCancel.Visibility = _hideCancel == 0 ? Visibility.Visible : Visibility.Collapsed;
            radioMaitain.IsChecked = true;
            // Toggling Topmost raises the window above others once and then lets it behave
            // normally.
            this.Topmost = true;
            this.Topmost = false;
            this.Focus();
        }

        private void radioMaitain_Checked(object sender, RoutedEventArgs e)
        {
            // Selecting radioMaitain disables the five boxes but still refreshes their checked
            // state from the case settings.
            chkNew1.IsEnabled = false;
            chkNew2.IsEnabled = false;
            chkNew3.IsEnabled = false;
            chkNew4.IsEnabled = false;
            chkNew5.IsEnabled = false;

            IUnityContainer container = FindComponentModule.Container;
            if (container != null)
            {
                CxsCase activeCase = container.Resolve<CxsCase>();
                try
                {
                    // Each setting is read from the active case through InvokeAction and cast to
                    // int, and only a value of 1 checks the box. Any exception is swallowed, so
                    // boxes set before the failure keep their new values and the rest keep their
                    // old ones.
                    chkNew1.IsChecked = ((int)activeCase.InvokeAction("Top.appModelV8.Custom Actions", "GetSEsettingvalue", "new_pure_com") == 1 ? true : false);
                    chkNew2.IsChecked = ((int)activeCase.InvokeAction("Top.appModelV8.Custom Actions", "GetSEsettingvalue", "new_prop_opt") == 1 ? true : false);
                    chkNew3.IsChecked = ((int)activeCase.InvokeAction("Top.appModelV8.Custom Actions", "GetSEsettingvalue", "new_bin_par") == 1 ? true : false);
                    chkNew4.IsChecked = ((int)activeCase.InvokeAction("Top.appModelV8.Custom Actions", "GetSEsettingvalue", "new_ada") == 1 ? true : false);
                    chkNew5.IsChecked = ((int)activeCase.InvokeAction("Top.appModelV8.Custom Actions", "GetSEsettingvalue", "new_mwcalc") == 1 ? true : false);
                }
                catch (Exception)
                {
                }
            }
        }

        private void radioFollow_Checked(object sender, RoutedEventArgs e)
        {
            // Performs the same refresh as radioMaitain_Checked, but leaves the boxes enabled so
            // the user can change them.
            chkNew1.IsEnabled = true;
            chkNew2.IsEnabled = true;
            chkNew3.IsEnabled = true;
            chkNew4.IsEnabled = true;
            chkNew5.IsEnabled = true;

            IUnityContainer container = FindComponentModule.Container;
            if (container != null)
            {
                CxsCase activeCase = container.Resolve<CxsCase>();
                try
                {
                    chkNew1.IsChecked = ((int)activeCase.InvokeAction("Top.appModelV8.Custom Actions", "GetSEsettingvalue", "new_pure_com") == 1 ? true : false);
                    chkNew2.IsChecked = ((int)activeCase.InvokeAction("Top.appModelV8.Custom Actions", "GetSEsettingvalue", "new_prop_opt") == 1 ? true : false);
                    chkNew3.IsChecked = ((int)activeCase.InvokeAction("Top.appModelV8.Custom Actions", "GetSEsettingvalue", "new_bin_par") == 1 ? true : false);
                    chkNew4.IsChecked = ((int)activeCase.InvokeAction("Top.appModelV8.Custom Actions", "GetSEsettingvalue", "new_ada") == 1 ? true : false);
                    chkNew5.IsChecked = ((int)activeCase.InvokeAction("Top.appModelV8.Custom Actions", "GetSEsettingvalue", "new_mwcalc") == 1 ? true : false);
                }
                catch (Exception)
                {
                }
            }
        }

        private void btnCancel_Click(object sender, RoutedEventArgs e)
        {
            ResultCode = 0;
            Close();
        }

        private void btnOK_Click(object sender, RoutedEventArgs e)
        {
            if (radioMaitain.IsChecked.HasValue && radioMaitain.IsChecked.Value)
            {
                ResultCode = -1;
            }
            else
            {
                int flags = 0;
                // Child i of pnlNewFeatures maps to bit 1 << i, so the first five children must be
                // CheckBoxes. For example, with the first and third boxes checked, the result is
                // 0x01 | 0x04 = 5.
                for (int i = 0; i < 5; ++i)
                {
                    if ((pnlNewFeatures.Children[i] as CheckBox).IsChecked.Value)
                    {
                        if (i == 0)
                        {
                            flags |= 0x01;
                        }
                        if (i == 1)
                        {
                            flags |= 0x02;
                        }
                        if (i == 2)
                        {
                            flags |= 0x04;
                        }
                        if (i == 3)
                        {
                            flags |= 0x08;
                        }
                        if (i == 4)
                        {
                            flags |= 0x10;
                        }
                    }
                }
                ResultCode = flags;
            }

            DialogResult = true;
            Close();
        }

        protected override void OnClosing(CancelEventArgs e)
        {
            // Zero comes from Cancel, from a plain close, or from OK with no option box checked.
            // Answering Yes lets the close go ahead with DialogResult false, and any other answer
            // cancels the close and keeps the dialog open.
            if (ResultCode == 0)
            {
                MMMessageBoxResult result;
                // Product code 2 selects the CloseAProperties prompt; every other code selects
                // CloseAPlus.
                if (MMVersionHelper.MVGetProductCodeM() == 2)
                {
                    result = MMMessageBox.Show(WpfFindComponentResources.CloseAProperties, MMVersionHelper.MVGetI18nProductNameM(), MMMessageBoxButton.YesNo, MMMessageBoxImage.Question);
                }
                else
                {
                    result = MMMessageBox.Show(WpfFindComponentResources.CloseAPlus, MMVersionHelper.MVGetI18nProductNameM(), MMMessageBoxButton.YesNo, MMMessageBoxImage.Question);
                }

                if (result == MMMessageBoxResult.Yes)
                {
                    ResultCode = 0;
                    DialogResult = false;
                }
                else
                {
                    e.Cancel = true;
                }
            }
            base.OnClosing(e);
        }
    }
}
