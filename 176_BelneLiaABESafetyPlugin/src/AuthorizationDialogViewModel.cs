/*
 * Backs a WPF credentials dialog. The view model keeps the window it was constructed with and
 * exposes one command. Running that command marks the dialog as accepted and closes it.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Windows;
using System.Windows.Input;
using BelneLia.Visualisation.Controls.Support.Commands;

namespace BelneLia.ABE.SafetyPlugin
{
    public class AuthorizationDialogViewModel : INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;


        public ICommand AcceptCredentialsCommand => this._acceptCredentialsCommand.Value;
        private readonly Lazy<ICommand> _acceptCredentialsCommand;
        private Window _view;

        public AuthorizationDialogViewModel(Window view)
        {
            _view = view;
            // The ActionCommand is created the first time AcceptCredentialsCommand is read. Every
            // later read returns that same instance.
            _acceptCredentialsCommand = new Lazy<ICommand>(() =>
            {
                return new ActionCommand(() =>
                {
                    _AcceptCredentials();
                });
            });
        }


        private void _AcceptCredentials()
        {
            // DialogResult is set before Close, so a caller waiting on ShowDialog receives true.
            this._view.DialogResult = true;
            this._view.Close();
        }


        /// <summary>
        /// CallerMemberName fills in the calling member's name when no name is passed.
        /// </summary>
        private void _NotifyPropertyChanged([CallerMemberName] string propertyName = null)
        {
            if (this.PropertyChanged != null)
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
