/*
 * Shows a wait cursor on one control, or application-wide when no control is given, and can
 * disable a second control while busy. Each constructor calls Resume to enter the busy state.
 * Suspend restores the default cursor and re-enables that control. Dispose calls Suspend once.
 */
using System;
using System.Windows.Forms;

namespace BelneLia.Visualisation.Controls.Support
{
    public class WaitCursor : IDisposable
    {
        /// <summary>
        /// When null, Resume and Suspend switch Application.UseWaitCursor and Cursor.Current
        /// instead of this control's properties.
        /// </summary>
        private Control _form;
        /// <summary>
        /// Optional control that is disabled while busy; null leaves every control's Enabled state
        /// untouched.
        /// </summary>
        private Control _disable;
        private bool _disposed;


        public WaitCursor()
        {
            Resume();
        }


        public WaitCursor(Control control)
        {
            _form = control;
            Resume();
        }


        public WaitCursor(Control control, Control disable)
        {
            _form = control;
            _disable = disable;
            Resume();
        }


        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }


        /// <summary>
        /// Suspend and Resume can alternate any number of times, for example to show a dialog
        /// mid-operation.
        /// </summary>
        public void Suspend()
        {
            if (_form != null)
            {
                _form.UseWaitCursor = false;
                _form.Cursor = Cursors.Default;
            }
            else
            {
                Application.UseWaitCursor = false;
                Cursor.Current = Cursors.Default;
            }

            if (_disable != null)
            {
                _disable.Enabled = true;
            }
        }


        public void Resume()
        {
            if (_form != null)
            {
                _form.UseWaitCursor = true;
                _form.Cursor = Cursors.WaitCursor;
            }
            else
            {
                Cursor.Current = Cursors.WaitCursor;
                Application.UseWaitCursor = true;
            }

            if (_disable != null)
            {
                _disable.Enabled = false;
            }
        }


        private void Dispose(bool disposing)
        {
            if (!_disposed)
            {
                // Set before Suspend runs, so a second Dispose call does nothing.
                _disposed = true;
                if (disposing)
                {
                    Suspend();
                }
            }
        }
    }
}
