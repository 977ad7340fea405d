/*
 * Hosts a VariableBrowser control with OK and Cancel buttons. OK only asks the browser to raise
 * its variables-added event and leaves the form open, while Cancel closes it. While the browser
 * reports a running query, both buttons are disabled and one system-menu item is removed. When the
 * query ends, they are re-enabled and the system menu is reset.
 */
using System;
using System.Windows.Forms;
using BelneLia.ASWXL.VariableBrowser;

namespace BelneLia.ASWXL.VariableOrganizer
{
    public partial class FormVariableBrowser : Form
    {
        const int MF_DISABLED = 0x00000400;

        public FormVariableBrowser()
        {
            InitializeComponent();
            // Subscribed after InitializeComponent, because variableBrowser1 exists only from then
            // on.
            variableBrowser1.queryStatusChanged+=new VariableBrowser.VariableBrowser.queryStatusHandler(variableBrowser1_queryStatusChanged);
        }

        [System.ComponentModel.Browsable(false)]
        public VariableBrowser.VariableBrowser VariableBrowser
        {
            get { return this.variableBrowser1; }
        }

        [System.Runtime.InteropServices.DllImport("USER32.DLL")] 
        private static extern IntPtr GetSystemMenu(IntPtr hWnd, bool bRevert); 
        [System.Runtime.InteropServices.DllImport("USER32.DLL")] 
        private static extern int RemoveMenu(IntPtr hMenu, int nPosition, int wFlags); 

        void btnOK_Click(object sender, EventArgs e)
        {
            this.variableBrowser1.RaiseVariablesAddedEvent();
        }

        void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        void variableBrowser1_queryStatusChanged(object sender, EventArgs e, bool isQueryRunning)
        {
            if (isQueryRunning)
            {
                btnCancel.Enabled = false;
                btnOK.Enabled = false;
                IntPtr hMenu = GetSystemMenu(this.Handle, false);
                // The flag value 0x400 makes RemoveMenu treat 6 as a zero-based position in the
                // system menu.
                RemoveMenu(hMenu, 6, MF_DISABLED);
            }
            else
            {
                btnCancel.Enabled = true;
                btnOK.Enabled = true;
                // Passing true resets the window menu to its default, which brings back the item
                // removed above.
                GetSystemMenu(this.Handle, true);
            }
        }
    }
}
