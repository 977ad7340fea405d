/*
 * Exposes the wizard to COM clients and keeps at most one live window in _window. ShowDialog
 * checks its arguments, then either reuses the open window or builds a new one if none exists or
 * the last one was closed. It shows the window modeless and activates it. The window's FormClosed
 * is forwarded as OnWizardClosed, and the view model's NameChanged as OnNameChanged with only the
 * new name.
 */
using BelneLia.LanroVex.Happ;
using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace BelneLia.LanroVex.ExcelVarDefWizard
{
    [Guid("92A980AC-53A5-4EE2-83DC-D8E89B529352")]
    [ProgId("LanroVex.ExcelDefVarWrapper64.38.0")]
    [ClassInterface(ClassInterfaceType.AutoDual)]
    [ComSourceInterfaces(typeof(IExcelAddinEvents))]
    [ComVisible(true)]
    public class ExcelAddinInterop : IExcelAddinInterop
    {
        private ContainerForm _window = null;
        public event WizardClosed OnWizardClosed;
        public event NameChanged OnNameChanged;

        public void ShowDialog(object pAddin, object pMainNode, string sCellName, int _hwnd)
        {
            if (pAddin == null)
            {
                throw new ArgumentNullException(nameof(pAddin));
            }
            if (pMainNode == null)
            {
                throw new ArgumentNullException(nameof(pMainNode));
            }

            // A closed window cannot be reused, so the reference is dropped and a fresh one is
            // built below. Repeated calls on an open window only bring it to the front.
            if (_window != null && _window.IsClosed)
            {
                _window = null;
            }

            if (_window == null)
            {
                _window = new ContainerForm(pAddin, pMainNode as IHNode, sCellName);
                _window.FormClosed += new FormClosedEventHandler(_window_FormClosed);
                ((_window.varDefControl.DataContext) as VariableDefinitionWindowViewModel).NameChanged += ExcelAddinInterop_NameChanged;
                _window.Show();
            }

            _window.Activate();
        }

        private void ExcelAddinInterop_NameChanged(object sender, NameChangedEventArgs e)
        {
            // Nothing is raised when no COM client has subscribed.
            OnNameChanged?.Invoke(e.NewName);
        }

        private void _window_FormClosed(object sender, FormClosedEventArgs e)
        {
            OnWizardClosed?.Invoke();
        }

        public void CloseDialog()
        {
            // Does nothing when no window was created or it has already closed.
            if (this._window != null && !this._window.IsClosed)
            {
                this._window.Close();
            }
        }
    }
}
