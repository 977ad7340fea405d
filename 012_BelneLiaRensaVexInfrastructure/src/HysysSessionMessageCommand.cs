/*
 * Session-level counterpart to the handle-based command: it sends Message to the IHysysAppSession
 * resolved from Container rather than to a viewable. It is enabled when EnabledMoniker is empty or
 * when the session's spec value for that moniker is nonzero. It does no colon stripping, no
 * inversion and no confirmation. Dispose clears Container, after which CanExecute with a moniker
 * set, and Execute, cannot resolve the session.
 */
using System;
using System.Windows.Input;
using BelneLia.Visualisation.CommonShell;
using Microsoft.Practices.Composite;
using Microsoft.Practices.Unity;

namespace BelneLia.RensaVex.Infrastructure
{
    public class HysysSessionMessageCommand : ICommand, IActiveAware, IDisposable
    {
        public HysysSessionMessageCommand(IUnityContainer container, string message)
        {
            Container = container;
            Message = message;
        }

        public string Message { get; set; }

        public string EnabledMoniker { get; set; }

        public IUnityContainer Container { get; set; }
        
        private bool _isActive = true;

        public bool IsActive
        {
            get { return _isActive; }
            set
            {
                // Assigning an unchanged value does not raise IsActiveChanged.
                if (_isActive != value)
                {
                    _isActive = value;
                    OnIsActiveChanged();
                }
            }
        }

        public event EventHandler IsActiveChanged;

        protected virtual void OnIsActiveChanged()
        {
            if (IsActiveChanged != null)
            {
                this.IsActiveChanged(this, EventArgs.Empty);
            }
        }

        public bool CanExecute(object parameter)
        {
            if (string.IsNullOrEmpty(EnabledMoniker))
            {
                return true;
            }
            double varValue;
            // The session is resolved and queried on every call, so a value of 0 disables the
            // command and any other value, such as 1, enables it.
            varValue = Container.Resolve<IHysysAppSession>().GetSpecValueFromSession(EnabledMoniker);

            return varValue != 0 ;
        }

        public event EventHandler CanExecuteChanged;

        public void RaiseCanExecuteChanged()
        {
            if (CanExecuteChanged != null)
            {
                CanExecuteChanged(this, new EventArgs());
            }
        }

        public void Execute(object parameter)
        {
            // The command parameter is ignored; only the stored Message is sent.
            Container.Resolve<IHysysAppSession>().SendMsgToSession(Message);
        }

        #region IDisposable Members

        public void Dispose()
        {
            Dispose(true);            
        }

        protected void Dispose(bool disposing)
        {
            if (disposing)
            {
                Container = null;
            }
        }

        #endregion
    }
}
