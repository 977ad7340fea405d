/*
 * Backs a ribbon tab with a set of commands. Some commands call the exchange host directly to
 * launch IxreRio or its configuration dialog. Most build a StartContext that filters a search to
 * one category and pass it to DoSearchAction. Back, forward and MyExchange forward to delegates
 * that the owner sets. Each command is created on its first get and cached, and the host is
 * resolved from the Unity container at construction. The events and product updates searches first
 * reset their icon counters and sort results by date.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Input;
using Microsoft.Practices.Unity;
using BelneLia.Exchange.Launcher;
using BelneLia.Visualisation.Controls.Support.Commands;
using BelneLia.Exchange.Downloader;
using BelneLia.Exchange.DynamicCore;

namespace BelneLia.Exchange.RibbonUI
{
    public class ContextualTabViewModel : INotifyPropertyChanged
    {
        #region Fields

        /// <summary>
        /// The launch handlers call whatever host is held here when they run, so a host assigned
        /// later through ExchangeHost takes effect on the next launch.
        /// </summary>
        private IExchangeHost _ExchangeHost;

        /// <summary>
        /// This is the container that the host was resolved from.
        /// </summary>
        private IUnityContainer _Container;

        /// <summary>
        /// Each backing field stays null until its property is first read. After that it holds one
        /// ActionCommand that every later read returns, so all bindings share the same instance.
        /// </summary>
        private ICommand _IxreRioConfigBoxLauncherCommand;
        private ICommand _ViewIxreRioCommand;
        private ICommand _TrainingBrowseCommand;
        private ICommand _ModelsBrowseCommand;
        private ICommand _ToolsBrowseCommand;
        private ICommand _LiteratureBrowseCommand;
        private ICommand _EventsBrowseCommand;
        private ICommand _DiscussBrowseCommand;
        private ICommand _ProductUpdatesBrowseCommand;
        private ICommand _BackCommand;
        private ICommand _ForwardCommand;
        private ICommand _MyExchangeCommand;
        private ICommand _DocumentationCommand;
        private ICommand _ProductNewsBrowseCommand;

        #endregion

        #region Action

        /// <summary>
        /// The owner sets these delegates. When one is null, the command that uses it does nothing,
        /// because every handler checks for null before calling.
        /// </summary>
        public Action<BelneLia.Exchange.Launcher.StartContext> DoSearchAction { get; set; }
        public Action BackAction { get; set; }
        public Action ForwardAction { get; set; }
        public Action DoMyExchangeAction { get; set; }

        #endregion

        /// <summary>
        /// The setter replaces the host without raising PropertyChanged.
        /// </summary>
        public IExchangeHost ExchangeHost
        {
            get { return _ExchangeHost; }
            set { _ExchangeHost = value; }
        }

        /// <summary>
        /// The container must be able to resolve IExchangeHost, because the host is taken from it
        /// here.
        /// </summary>
        public ContextualTabViewModel(IUnityContainer container)
        {
            _ExchangeHost = container.Resolve<IExchangeHost>();

            _Container = container;
        }

        #region Commands

        /// <summary>
        /// This create-once-then-cache pattern is repeated for every command property below. Each
        /// property differs only in the handler it wraps.
        /// </summary>
        public ICommand IxreRioConfigBoxLauncherCommand
        {
            get
            {
                if (_IxreRioConfigBoxLauncherCommand == null)
                {
                    _IxreRioConfigBoxLauncherCommand = new ActionCommand(ExecuteIxreRioConfigBoxLauncherEvent);
                }

                return _IxreRioConfigBoxLauncherCommand;
            }
        }

        public ICommand ViewIxreRioCommand
        {
            get
            {
                if (_ViewIxreRioCommand == null)
                {
                    _ViewIxreRioCommand = new ActionCommand(ExecuteViewIxreRioEvent);
                }

                return _ViewIxreRioCommand;
            }
        }

        /// <summary>
        /// Wraps ExecuteSearchTrainingEvent, which searches the Learning category.
        /// </summary>
        public ICommand TrainingBrowseCommand
        {
            get
            {
                if (_TrainingBrowseCommand == null)
                {
                    _TrainingBrowseCommand = new ActionCommand(ExecuteSearchTrainingEvent);
                }

                return _TrainingBrowseCommand;
            }
        }

        /// <summary>
        /// Wraps ExecuteSearchModelsEvent, which searches the Model category.
        /// </summary>
        public ICommand ModelsBrowseCommand
        {
            get
            {
                if (_ModelsBrowseCommand == null)
                {
                    _ModelsBrowseCommand = new ActionCommand(ExecuteSearchModelsEvent);
                }

                return _ModelsBrowseCommand;
            }
        }

        /// <summary>
        /// Wraps ExecuteSearchToolsEvent, which searches the Tool category.
        /// </summary>
        public ICommand ToolsBrowseCommand
        {
            get
            {
                if (_ToolsBrowseCommand == null)
                {
                    _ToolsBrowseCommand = new ActionCommand(ExecuteSearchToolsEvent);
                }

                return _ToolsBrowseCommand;
            }
        }

        /// <summary>
        /// Wraps ExecuteSearchLiteratureEvent, which searches the Literature category.
        /// </summary>
        public ICommand LiteratureBrowseCommand
        {
            get
            {
                if (_LiteratureBrowseCommand == null)
                {
                    _LiteratureBrowseCommand = new ActionCommand(ExecuteSearchLiteratureEvent);
                }

                return _LiteratureBrowseCommand;
            }
        }

        /// <summary>
        /// Wraps ExecuteSearchEventsEvent, which also clears the events counter.
        /// </summary>
        public ICommand EventsBrowseCommand
        {
            get
            {
                if (_EventsBrowseCommand == null)
                {
                    _EventsBrowseCommand = new ActionCommand(ExecuteSearchEventsEvent);
                }

                return _EventsBrowseCommand;
            }
        }

        /// <summary>
        /// Wraps ExecuteSearchDiscussEvent, which searches the Discuss category.
        /// </summary>
        public ICommand DiscussBrowseCommand
        {
            get
            {
                if (_DiscussBrowseCommand == null)
                {
                    _DiscussBrowseCommand = new ActionCommand(ExecuteSearchDiscussEvent);
                }

                return _DiscussBrowseCommand;
            }
        }

        /// <summary>
        /// Wraps ExecuteSearchProductEvent, which also clears the product updates counter and adds
        /// a display mapping.
        /// </summary>
        public ICommand ProductUpdatesBrowseCommand
        {
            get
            {
                if (_ProductUpdatesBrowseCommand == null)
                {
                    _ProductUpdatesBrowseCommand = new ActionCommand(ExecuteSearchProductEvent);
                }

                return _ProductUpdatesBrowseCommand;
            }
        }

        /// <summary>
        /// Back and Forward carry no logic of their own. They only call BackAction and
        /// ForwardAction.
        /// </summary>
        public ICommand BackCommand
        {
            get
            {
                if (_BackCommand == null)
                {
                    _BackCommand = new ActionCommand(ExecuteBackCommand);
                }

                return _BackCommand;
            }
        }

        public ICommand ForwardCommand
        {
            get
            {
                if (_ForwardCommand == null)
                {
                    _ForwardCommand = new ActionCommand(ExecuteForwardCommand);
                }

                return _ForwardCommand;
            }
        }

        public ICommand MyExchangeCommand
        {
            get
            {
                if (_MyExchangeCommand == null)
                {
                    // The handler name is spelled ExcuteMyExchangeCommand, and that is its name as
                    // it stands.
                    _MyExchangeCommand = new ActionCommand(ExcuteMyExchangeCommand);
                }

                return _MyExchangeCommand;
            }
        }

        public ICommand DocumentationCommand
        {
            get
            {
                if (_DocumentationCommand == null)
                {
                    _DocumentationCommand = new ActionCommand(ExcuteDocumentationCommand);
                }

                return _DocumentationCommand;
            }
        }

        public ICommand ProductNewsBrowseCommand
        {
            get
            {
                if (_ProductNewsBrowseCommand == null)
                {
                    _ProductNewsBrowseCommand = new ActionCommand(ExcuteProductNewsBrowseCommand);
                }

                return _ProductNewsBrowseCommand;
            }
        }


        #endregion

        #region Event Handlers

        /// <summary>
        /// Both launch handlers hand the work straight to the host with no checks.
        /// </summary>
        void ExecuteViewIxreRioEvent()
        {
            _ExchangeHost.LaunchIxreRio();
        }

        void ExecuteIxreRioConfigBoxLauncherEvent()
        {
            _ExchangeHost.LaunchIxreRioConfigDialog();
        }

        /// <summary>
        /// Each category search follows the same pattern: one OtherSearchValues entry keyed by the
        /// category field name, holding a one-item list with the category string. For example,
        /// Training produces the category field mapped to the Learning string. The context is built
        /// even when DoSearchAction is null, and in that case it is simply discarded.
        /// </summary>
        void ExecuteSearchTrainingEvent()
        {
            StartContext sc = new StartContext();
            sc.OtherSearchValues.Add(SearchEngineFields.GetField(SolrFields.Category), 
                new List<string>() { EnumsHelper.GetCagegoryString(Categiries.Learning) });

            if (DoSearchAction != null)
            {
                DoSearchAction(sc);
            }
        }

        void ExecuteSearchModelsEvent()
        {
            StartContext sc = new StartContext();
            sc.OtherSearchValues.Add(SearchEngineFields.GetField(SolrFields.Category),
                new List<string>() { EnumsHelper.GetCagegoryString(Categiries.Model) });

            if (DoSearchAction != null)
            {
                DoSearchAction(sc);
            }
        }

        void ExecuteSearchToolsEvent()
        {
            StartContext sc = new StartContext();
            sc.OtherSearchValues.Add(SearchEngineFields.GetField(SolrFields.Category),
                new List<string>() { EnumsHelper.GetCagegoryString(Categiries.Tool) });

            if (DoSearchAction != null)
            {
                DoSearchAction(sc);
            }
        }

        void ExecuteSearchLiteratureEvent()
        {
            StartContext sc = new StartContext();
            sc.OtherSearchValues.Add(SearchEngineFields.GetField(SolrFields.Category),
                new List<string>() { EnumsHelper.GetCagegoryString(Categiries.Literature) });

            if (DoSearchAction != null)
            {
                DoSearchAction(sc);
            }
        }

        /// <summary>
        /// The counter is reset before the search is built. The count becomes zero, the view time
        /// becomes now and both are saved, even if no DoSearchAction is set.
        /// </summary>
        void ExecuteSearchEventsEvent()
        {
            EventsIcon.Current.Reset();

            StartContext sc = new StartContext();
            // The sort string is the date field name, a space and the order token from
            // Utility.OrderString(false).
            sc.Sort = SearchEngineFields.GetField(SolrFields.Date) + " " + Utility.OrderString(false);
            sc.OtherSearchValues.Add(SearchEngineFields.GetField(SolrFields.Category),
                new List<string>() { EnumsHelper.GetCagegoryString(Categiries.Events) });

            if (DoSearchAction != null)
            {
                DoSearchAction(sc);
            }
        }

        void ExecuteSearchDiscussEvent()
        {
            StartContext sc = new StartContext();
            sc.OtherSearchValues.Add(SearchEngineFields.GetField(SolrFields.Category),
                new List<string>() { EnumsHelper.GetCagegoryString(Categiries.Discuss) });

            if (DoSearchAction != null)
            {
                DoSearchAction(sc);
            }
        }

        /// <summary>
        /// This handler matches the events search: it resets its own icon's counter first and sorts
        /// by date.
        /// </summary>
        void ExecuteSearchProductEvent()
        {
            ProductUpdatesIcon.Current.Reset();

            StartContext sc = new StartContext();
            sc.Sort = SearchEngineFields.GetField(SolrFields.Date) + " " + Utility.OrderString(false);
            sc.OtherSearchValues.Add(
                SearchEngineFields.GetField(SolrFields.Category),
                new List<string>() { EnumsHelper.GetCagegoryString(Categiries.ProductUpdates) });

            // Besides the filter, it adds a display entry keyed by the ProductUpdates category
            // string with the ProductReleases string as its value.
            sc.OtherSearchValuesDisplay.Add(
                EnumsHelper.GetCagegoryString(Categiries.ProductUpdates), 
                EnumsHelper.GetCagegoryString(Categiries.ProductReleases));

            if (DoSearchAction != null)
            {
                DoSearchAction(sc);
            }
        }

        void ExecuteBackCommand()
        {
            // If BackAction is unset, the command silently does nothing; the same holds for
            // ForwardAction below.
            if (BackAction != null)
                BackAction();
        }

        void ExecuteForwardCommand()
        {
            if (ForwardAction != null)
                ForwardAction();
        }

        void ExcuteMyExchangeCommand()
        {
            if (DoMyExchangeAction != null)
            {
                DoMyExchangeAction();
            }
        }

        /// <summary>
        /// Documentation is a plain category search without a sort.
        /// </summary>
        void ExcuteDocumentationCommand()
        {
            StartContext sc = new StartContext();
            sc.OtherSearchValues.Add(SearchEngineFields.GetField(SolrFields.Category),
                new List<string>() { EnumsHelper.GetCagegoryString(Categiries.Documentation) });

            if (DoSearchAction != null)
            {
                DoSearchAction(sc);
            }
        }

        void ExcuteProductNewsBrowseCommand()
        {

        }

        #endregion

        #region INotifyPropertyChanged

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Unlike BaseIcon, this method does not check that the name matches a property.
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
