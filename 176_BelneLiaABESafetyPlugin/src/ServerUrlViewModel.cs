/*
 * A view model for a dialog where the user either picks a locally installed personal server or
 * types a server URL, then applies the choice. The constructor builds the apply command around the
 * caller's callback. The command disables the window and awaits the callback with the chosen URL.
 * It then either closes the dialog with a true result or shows the returned failure message.
 * Changing either selection property recomputes CanApplyServerUrl.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Input;
using BelneLia.ABE.SafetyPlugin.Resources;
using BelneLia.Visualisation.Controls.Support.Commands;

namespace BelneLia.ABE.SafetyPlugin
{
	public class ServerUrlViewModel : INotifyPropertyChanged
	{
		public event PropertyChangedEventHandler PropertyChanged;

		private void _NotifyPropertyChanged([CallerMemberName] string propertyName = null)
		{
			PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
			if (propertyChanged != null)
			{
				propertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}

		public ServerUrlViewModel(Func<string, Task<ApplyResult>> onApplyServerUrl, string currentServerUrl, string localServerUrl, Window view)
		{
			// These fields are set before the ServerUrl setter runs, because that setter reads
			// IsPersonalServer through OnChangeServerSelection.
			_isPersonalServer = true;
			_serverUrl = string.Empty;
			_urlValidationStatus = string.Empty;
			this.ServerUrl = currentServerUrl;
			if (string.IsNullOrEmpty(currentServerUrl))
			{
				this.UrlValidationStatus = Dialog.DisconnectedMessage;
			}
			else
			{
				this.UrlValidationStatus = string.Format(Dialog.ConnectedUrl, currentServerUrl);
			}
			Action validateUrlAction = async delegate()
			{
				view.IsEnabled = false;
				// When the personal server is selected, the local URL is sent and any typed URL is
				// ignored.
				string serverToCheck = this.IsPersonalServer ? localServerUrl : this.ServerUrl;
				this.UrlValidationStatus = Dialog.ValidatingUrlMessage;
				ApplyResult applyResult = await onApplyServerUrl(serverToCheck);
				bool isValid = applyResult.isValid;
				string message = applyResult.message;
				// The window is re-enabled before the result is checked, so on failure the user
				// can edit the URL and try again.
				view.IsEnabled = true;
				if (isValid)
				{
					this.UrlValidationStatus = Dialog.UrlIsValidMessage;
					// Setting DialogResult to true reports success to whoever showed the window
					// with ShowDialog.
					view.DialogResult = new bool?(true);
					view.Close();
				}
				else
				{
					this.UrlValidationStatus = string.Format(Dialog.UrlIsNotValidMessage, message);
				}
			};
			this._applyServerUrlCommand = new Lazy<ICommand>(() => new ActionCommand(validateUrlAction));
			// A null local URL means no personal server is installed. Forcing the selection off
			// then recomputes CanApplyServerUrl from the typed URL alone.
			this._isPersonalServerInstalled = (localServerUrl != null);
			if (!this.IsPersonalServerInstalled)
			{
				this.IsPersonalServer = false;
			}
		}

		public bool IsPersonalServerInstalled
		{
			get
			{
				return this._isPersonalServerInstalled;
			}
		}

		public bool IsPersonalServer
		{
			get
			{
				return this._isPersonalServer;
			}
			set
			{
				this._isPersonalServer = value;
				this._NotifyPropertyChanged("IsPersonalServer");
				this.OnChangeServerSelection();
			}
		}

		public string ServerUrl
		{
			get
			{
				return this._serverUrl;
			}
			set
			{
				this._serverUrl = value;
				this._NotifyPropertyChanged("ServerUrl");
				this.OnChangeServerSelection();
			}
		}

		public ICommand ApplyServerUrlCommand
		{
			get
			{
				return this._applyServerUrlCommand.Value;
			}
		}

		public string UrlValidationStatus
		{
			get
			{
				return this._urlValidationStatus;
			}
			set
			{
				this._urlValidationStatus = value;
				this._NotifyPropertyChanged("UrlValidationStatus");
			}
		}

		public bool CanApplyServerUrl
		{
			get
			{
				return this._canApplyServerUrl;
			}
			private set
			{
				this._canApplyServerUrl = value;
				this._NotifyPropertyChanged("CanApplyServerUrl");
			}
		}

		private void OnChangeServerSelection()
		{
			// Example: with no personal server selected and a ServerUrl of "  ", this yields
			// false.
			this.CanApplyServerUrl = (this.IsPersonalServer || !string.IsNullOrWhiteSpace(this.ServerUrl));
		}

		private readonly bool _isPersonalServerInstalled;

		private bool _isPersonalServer;

		private string _serverUrl;

		private readonly Lazy<ICommand> _applyServerUrlCommand;

		private string _urlValidationStatus;

		private bool _canApplyServerUrl;
	}
}
