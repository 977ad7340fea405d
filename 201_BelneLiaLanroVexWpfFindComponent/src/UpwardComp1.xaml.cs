/*
 * Dialog that offers radioMantain or an alternative described by txtFollow. It returns ResultCode
 * -1 or 1 from OK, or 0 from Cancel or a plain close, which OnClosing confirms with a Yes/No
 * prompt. Window_Loaded fills the texts from resources and the databank names, and under scripting
 * closes the dialog at once with -1. When hideCancel is non-zero, OnSourceInitialized removes the
 * system menu and the minimize and maximize boxes from the native window style.
 */
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Interop;
using BelneLia.LanroVex.Infrastructure;
using BelneLia.LanroVex.Localization;
using BelneLia.LanroVex.MMControls.Scripting;
using BelneLia.LanroVex.UnmanagedWrapper;

namespace BelneLia.LanroVex.WpfFindComponent
{
    /// <summary>
    /// Interaction logic for UpwardComp1.xaml
    /// </summary>
    public partial class UpwardComp1 : Window
    {
        /// <summary>
        /// A non-zero value hides Cancel and, in OnSourceInitialized, strips the caption controls.
        /// </summary>
        private readonly int _hideCancel;

        [DllImport("User32", EntryPoint = "GetWindowLongPtr")]
        private static extern IntPtr GetWindowLongPtr(IntPtr hWnd, int index);

        [DllImport("User32", EntryPoint = "SetWindowLongPtr")]
        private static extern IntPtr SetWindowLongPtr(IntPtr hWnd, int index, IntPtr newStyle);

        [DllImport("User32", EntryPoint = "GetWindowLong")]
        private static extern IntPtr GetWindowLong32(IntPtr hwnd, int nIndex);

        [DllImport("User32", EntryPoint = "SetWindowLong")]
        private static extern IntPtr SetWindowLong32(IntPtr hwnd, int index, IntPtr value);


        public string HelpFile
        {
            get
            {
                return "userguide1.chm";
            }
        }

        public int ResultCode
        {
            get;
            private set;
        }

        public UpwardComp1()
        {
            InitializeComponent();
        }

        public UpwardComp1(int hideCancel)
        {
            InitializeComponent();
            _hideCancel = hideCancel;
        }

        void Window_Loaded(object sender, RoutedEventArgs e)
        {
            // Pointing DataContext at the window itself lets bindings in its markup reach
            // properties such as HelpFile.
            DataContext = this;

            lblComp.Text = string.Format(WpfFindComponentResources.UpwardComp1Text, MMVersionHelper.MVGetProductNameWithExternalVersionM());
            btnCancel.Visibility = _hideCancel == 0 ? Visibility.Visible : Visibility.Collapsed;

            // n is the number of databases.  The last second one is previous version db name.  The last one is current version.
            int n = CompoundsTabViewModel.APPUREDatabankNames.Count;
            // Requires at least two databank names, because the last two fill the RadioFollowLabel
            // format.
            string nextVersionDbname = CompoundsTabViewModel.APPUREDatabankNames[n - 1];
            string lastVersionDbname = CompoundsTabViewModel.APPUREDatabankNames[n - 2];
            txtFollow.Text = string.Format(WpfFindComponentResources.RadioFollowLabel, nextVersionDbname, lastVersionDbname);
            this.Topmost = true;
            this.Topmost = false;
            
            // In scripted runs the dialog answers for itself with -1, as if radioMantain were
            // chosen with OK, without waiting for input.
            if (ScriptingSupport.Enabled)
            {
                if (ScriptingSupport.ScriptRunning || ScriptingSupport.DialogArgs.Find("item") >= 0)
                {
                    this.ResultCode = -1;
                    DialogResult = true;

                    // The dialog args are cleared only when the "item" argument was found, not
                    // when a running script alone triggered the auto-close.
                    if (ScriptingSupport.DialogArgs.Find("item") >= 0)
                    {
                        ((Collection<DialogArg>)ScriptingSupport.DialogArgs).Clear();
                    }
                    this.Close();
                }
            } 
            this.Focus();
        }

        protected override void OnSourceInitialized(EventArgs e)
        {
            base.OnSourceInitialized(e);

            // Hide the system menu and the minimize and maximize boxes on the caption bar when Cancel is hidden.
            if (_hideCancel != 0)
            {
                const long WS_SYSMENU = 0x00080000L;
                const long WS_MINIMIZEBOX = 0x00020000L;
                const long WS_MAXIMIZEBOX = 0x00010000L;

                const int GWL_STYLE = -16;

                IntPtr hwnd = (new WindowInteropHelper(this)).Handle;

                // A 64-bit process calls GetWindowLongPtr, while 32-bit user32 exports only
                // GetWindowLong, so IntPtr.Size picks the entry point for both the read and the
                // write.
                long style = (IntPtr.Size == 8 ? GetWindowLongPtr(hwnd, GWL_STYLE) : GetWindowLong32(hwnd, GWL_STYLE)).ToInt64();
                // Clears the three bits and keeps the rest, so a style of 0x00CF0000 becomes
                // 0x00C40000.
                IntPtr styleResult = new IntPtr(style & ~WS_SYSMENU & ~WS_MINIMIZEBOX & ~WS_MAXIMIZEBOX);

                if (IntPtr.Size == 8)
                {
                    SetWindowLongPtr(hwnd, GWL_STYLE, styleResult);
                }
                else
                {
                    SetWindowLong32(hwnd, GWL_STYLE, styleResult);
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
            // A null IsChecked is treated as the other choice and gives 1.
            if (radioMantain.IsChecked.HasValue && radioMantain.IsChecked.Value)
            {
                ResultCode = -1;
            }
            else
            {
                ResultCode = 1;
            }

            DialogResult = true;
            Close();
        }

        protected override void OnClosing(CancelEventArgs e)
        {
            // Only a result of 0, from Cancel or a plain close, asks for confirmation. Yes lets
            // the close go ahead with DialogResult false, while No cancels it and keeps the dialog
            // open.
            if (ResultCode == 0)
            {
                MMMessageBoxResult result;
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
