/*
 * A WPF window around a UsrPropPage property control that opens on a given start page and hides
 * itself, rather than closing, when OK, Cancel or Default is clicked. Its owner is the window
 * passed in or, failing that, the thread's active Win32 window, set through WindowInteropHelper so
 * the dialog can be owned by a window that is not WPF.
 */
using System;
using System.Windows;
using BelneLia.LanroVex.WpfPropertyControl.Controls;
using System.Windows.Interop;
using BelneLia.LanroVex.WpfPropertyControl.DataHelper;
using System.Runtime.InteropServices;

namespace BelneLia.LanroVex.MMForms.PlotForms
{
    public partial class PropertyManager : Window
    {
        [DllImport("user32.dll", CharSet = CharSet.Auto, ExactSpelling = true)]
        private static extern IntPtr GetActiveWindow();

        public PropertyManager(PageEnum startPage, Window owner = null)
        {

            InitializeComponent();
            if(owner != null)
                Owner = owner;
            else
            {
                WindowInteropHelper wndHelper = new WindowInteropHelper(this);
                // GetActiveWindow returns zero when the thread has no active window, leaving the
                // dialog without an owner.
                wndHelper.Owner = GetActiveWindow();
            }
            this.ctrlProperty.PropStartPage = startPage;
            this.ctrlProperty.OKButtonClick += ctrlProperty_OKButtonClick;
            this.ctrlProperty.CancelButtonClick += ctrlProperty_CancelButtonClick;
            this.ctrlProperty.DefaultButtonClick += ctrlProperty_DefaultButtonClick;

        }

        public UsrPropPage PropertyPage
        {
            get { return this.ctrlProperty; }
        }

        /// <summary>
        /// All three buttons only hide the window, so the same instance can be shown again and
        /// PropertyPage still gives its control.
        /// </summary>
        void ctrlProperty_DefaultButtonClick(object sender, EventArgs e)
        {
            this.Hide();
        }

        void ctrlProperty_CancelButtonClick(object sender, EventArgs e)
        {
            this.Hide();
        }

        void ctrlProperty_OKButtonClick(object sender, EventArgs e)
        {
            this.Hide();
        }


    }


}
