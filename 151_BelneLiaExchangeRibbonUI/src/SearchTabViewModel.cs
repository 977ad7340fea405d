/*
 * View model behind the search tab. It exposes four commands that either start a search in the
 * exchange host or show the news screen. The host is resolved from the Unity container once at
 * construction and exposed so the view can hand it to its search box. The container itself is kept
 * so that the shell window can be resolved later, when the news command runs. Each command is
 * built on the first read of its property, and the same instance is returned after that.
 */
using System.Windows.Input;
using System.ComponentModel;
using Microsoft.Practices.Unity;
using Microsoft.Practices.Composite.Events;
using BelneLia.Visualisation.CommonShell;
using BelneLia.Exchange.Launcher;
using BelneLia.Visualisation.Controls.Support.Commands;
using System.Windows;

namespace BelneLia.Exchange.RibbonUI
{
    public class SearchTabViewModel : INotifyPropertyChanged
    {
        IExchangeHost _ExchangeHost;
        IUnityContainer _Container;
        /// <summary>
        /// The commands call through this field, so setting the property changes which host later
        /// executions use.
        /// </summary>
        public IExchangeHost ExchangeHost
        {
            get
            {
                return this._ExchangeHost;
            }
            set
            {
                this._ExchangeHost = value;
            }
        }

        public SearchTabViewModel(IUnityContainer container)
        {
            // Resolved here, so a container with no IExchangeHost registration makes construction
            // fail.
            this._ExchangeHost = container.Resolve<IExchangeHost>();
            this._Container = container;
        }

        ICommand _ViewIxreRioCommand;
        public ICommand ViewIxreRioCommand
        {
            get
            {
                if (_ViewIxreRioCommand == null)
                {
                    _ViewIxreRioCommand = new ActionCommand(this.ExecuteViewIxreRioEvent);
                }

                return _ViewIxreRioCommand;
            }
        }

        ICommand _TrainingBrowseCommand;
        public ICommand TrainingBrowseCommand
        {
            get
            {
                if (_TrainingBrowseCommand == null)
                {
                    _TrainingBrowseCommand = new ActionCommand(this.ExecuteSearchTrainingEvent);
                }

                return _TrainingBrowseCommand;
            }
        }

        ICommand _DocumentionBrowseCommand;
        public ICommand DocumentionBrowseCommand
        {
            get
            {
                if (_DocumentionBrowseCommand == null)
                {
                    _DocumentionBrowseCommand = new ActionCommand(this.ExecuteSearchDocumentionEvent);
                }

                return _DocumentionBrowseCommand;
            }
        }

        ICommand _NewsBrowseCommand;
        public ICommand NewsBrowseCommand
        {
            get
            {
                if (_NewsBrowseCommand == null)
                {
                    _NewsBrowseCommand = new ActionCommand(this.ExecuteSearchNewsEvent);
                }

                return _NewsBrowseCommand;
            }
        }

        private void ExecuteViewIxreRioEvent()
        {
            _ExchangeHost.LaunchIxreRio();
        }

        private void ExecuteSearchTrainingEvent()
        {
            // Search filters map a field name to a list of accepted values; this one limits the
            // content type to Training.
            StartContext starContext = new StartContext();

            starContext.OtherSearchValues.Add("source_contenttype_nav", new System.Collections.Generic.List<string> { "Training" });

            _ExchangeHost.ActiveExchangeAndDoSearch(starContext);
        }

        private void ExecuteSearchDocumentionEvent()
        {
            StartContext starContext = new StartContext();

            // Uses the same content-type filter as the training search and adds extension_single3
            // set to Documentation, so it narrows that search rather than replacing it.
            starContext.OtherSearchValues.Add("source_contenttype_nav", new System.Collections.Generic.List<string> { "Training" });
            starContext.OtherSearchValues.Add("extension_single3", new System.Collections.Generic.List<string> { "Documentation" });

            _ExchangeHost.ActiveExchangeAndDoSearch(starContext);
        }

        private void ExecuteSearchNewsEvent()
        {
            // The shell is resolved on each execution rather than cached.
            IShellMainWindow shell = _Container.Resolve<IShellMainWindow>();
            IEventAggregator evtAggregator = shell.EventAggregator;

            ShellHelper.ShowNewsScreen(evtAggregator, _Container);
        }

        #region INotifyPropertyChanged Members

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Raises PropertyChanged for the named property only when a handler is attached.
        /// </summary>
        private void RaisePropertyChanged(string name)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }

        #endregion
    }
}
