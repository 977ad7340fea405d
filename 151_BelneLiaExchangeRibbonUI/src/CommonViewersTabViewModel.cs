/*
 * Exposes four ribbon commands (print, detail, back and forward) whose behaviour is supplied from
 * outside through matching Action properties. Each command property creates its ActionCommand on
 * first read and keeps it. Executing a command calls a private method that invokes the matching
 * Action only when one has been assigned. The exchange host is resolved from the Unity container
 * when the object is constructed.
 */
using System;
using System.ComponentModel;
using BelneLia.Exchange.Launcher;
using Microsoft.Practices.Unity;
using System.Windows.Input;
using BelneLia.Visualisation.Controls.Support.Commands;

namespace BelneLia.Exchange.RibbonUI
{
    public class CommonViewersTabViewModel : INotifyPropertyChanged
    {
        private IExchangeHost _ExchangeHost;
      
        private IUnityContainer _Container;

        /// <summary>
        /// The setter replaces the instance resolved in the constructor.
        /// </summary>
        public IExchangeHost ExchangeHost
        {
            get { return _ExchangeHost; }
            set { _ExchangeHost = value; }
        }
        private ICommand _PrintCommand;
        private ICommand _DetailCommand;
        private ICommand _BackCommand;
        private ICommand _ForwardCommand;
        /// <summary>
        /// The owner assigns these callbacks after construction; one left null makes its command do
        /// nothing when executed.
        /// </summary>
        public Action DetailAction { get; set; }
        public Action PrintAction { get; set; }

        public Action BackAction { get; set; }
        public Action ForwardAction { get; set; }

        /// <summary>
        /// The container must be able to resolve IExchangeHost, because the constructor resolves it
        /// immediately; the container itself is kept in a field.
        /// </summary>
        public CommonViewersTabViewModel(IUnityContainer container)
        {
            _ExchangeHost = container.Resolve<IExchangeHost>();
            this._Container = container;
        }

        #region "Command"
        public ICommand PrintCommand
        {
            get
            {
                // The command is created once on first access and cached, so every binding that
                // reads PrintCommand gets the same instance.
                if (_PrintCommand == null)
                {
                    _PrintCommand = new ActionCommand(ExecutePrintCommand);
                }
                return _PrintCommand;
            }
        }

        public ICommand DetailCommand
        {
            get
            {
                if (_DetailCommand == null)
                {
                    _DetailCommand = new ActionCommand(ExecuteDetailCommand);
                }
                return _DetailCommand;
            }
        }
        public ICommand BackCommand
        {
            get
            {
                if (this._BackCommand == null)
                {
                    this._BackCommand = new BelneLia.Visualisation.Controls.Support.Commands.ActionCommand(ExcuteBackCommand);
                }
                return this._BackCommand;
            }
        }

        public ICommand ForwardCommand
        {
            get
            {
                if (this._ForwardCommand == null)
                {
                    this._ForwardCommand = new BelneLia.Visualisation.Controls.Support.Commands.ActionCommand(ExcuteForwardCommand);
                }
                return this._ForwardCommand;
            }
        }
        #endregion
        /// <summary>
        /// PrintAction is read when the command runs rather than when it is built, so assigning it
        /// after the UI has bound still takes effect.
        /// </summary>
        private void ExecutePrintCommand()
        {
            if (PrintAction != null)
            {
                PrintAction();
            }
        }
        private void ExecuteDetailCommand()
        {
            if (DetailAction != null)
            {
                DetailAction();
            }
        }

        #region "Execute"
        /// <summary>
        /// Same pattern as the print handler: the back callback is looked up at execution time and
        /// skipped if null.
        /// </summary>
        private void ExcuteBackCommand()
        {
            if (this.BackAction != null)
            {
                this.BackAction();
            }
        }

        private void ExcuteForwardCommand()
        {
            if (this.ForwardAction != null)
            {
                this.ForwardAction();
            }
        }
        #endregion

        public event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Raises PropertyChanged with the given name; when there are no subscribers it does
        /// nothing.
        /// </summary>
        private void RaisePropertyChanged(string name)
        {
            if (this.PropertyChanged != null)
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }
    }
}
