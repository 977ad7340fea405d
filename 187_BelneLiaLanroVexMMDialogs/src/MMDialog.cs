/*
 * Base window for dialogs that can be suppressed. ShowMMDialog reads MmgSor.MMGetSuppressM. If
 * that returns 0, it shows the dialog modally and maps the nullable result to 1 or 0. Otherwise it
 * calls InitSuppressed and returns AutoDefault without showing anything.
 */
using System;
using System.Windows;
using BelneLia.LanroVex.UnmanagedWrapper;
using System.Windows.Interop;

namespace BelneLia.LanroVex.MMDialogs
    {
    public class MMDialog : Window
        {
        /// <summary>
        /// Returned by ShowMMDialog when dialogs are suppressed; it starts at 0.
        /// </summary>
        public Int32 AutoDefault { get; set; }
        public string DefaultMessage { get; set; }
        public string ButtonText { get; set; }
        /// <summary>
        /// Runs only on the suppressed path, just before AutoDefault is read, so a subclass can set
        /// AutoDefault here.
        /// </summary>
        protected virtual void InitSuppressed()
        {
            return;
        }

        public MMDialog()
            {
            this.AutoDefault = 0;
            this.DefaultMessage = "Suppressed Dialog";
            this.ButtonText = "";
        }
        public virtual int ShowMMDialog()
        {
            int ret;
            if (MmgSor.MMGetSuppressM() == 0)
            {
                Nullable<bool> dret = this.ShowDialog();
                // Only true maps to 1; false and null, as when the window is closed with no
                // result, both give 0.
                if (dret == true)
                {
                    ret = 1;
                }
                else
                {
                    ret = 0;
                }
            }
            
            else
            {
                InitSuppressed();
                ret = (int)this.AutoDefault;
            }

            return ret;
        }
    } // MMDialog
} // BelneLia.LanroVex.MMDialogs
