/*
 * Abstract list of ribbon buttons for model setup that share one NavigateToForm command, which
 * publishes a ModelSetupClickedEvent for the app through the event aggregator. The constructor
 * stores the app name, aggregator and service, then calls the abstract Initialize, where
 * subclasses fill the list. The command is enabled only when the service finds the app and
 * FormViewModelBase reports the form keyed by the first argument as enabled.
 */
using Infragistics.Windows.Ribbon;
using Microsoft.Practices.Composite.Events;
using System;
using System.Collections.Generic;

using ATVInterfacesVB;
using BelneLia.EDR.Infrastructure.Commands;
using System.Windows.Input;
using BelneLia.EDR.Infrastructure.Events;

namespace BelneLia.EDR.Infrastructure.BasicDataTypes
{
    public abstract class ModelSetupContentBase : List<ButtonTool>
    {
        private readonly string _appName = string.Empty;
        private readonly IATVService _service;

        public ModelSetupContentBase(string appName, IEventAggregator eventAggregator, IATVService service)
        {
            EventAggregator = eventAggregator;
            _appName = appName;
            _service = service;
            // This call comes after the fields are set so Initialize can use them, and it runs
            // before any derived constructor body.
            Initialize();
        }

        #region Commands

        #region NavigateToForm

        private EDRCommand<string[]> _navigateToForm;

        public ICommand NavigateToForm
        {
            // The command is created on first access and reused, so every button bound to it
            // shares one instance.
            get { return _navigateToForm ?? (_navigateToForm = new EDRCommand<string[]>(ExecuteNavigateToForm, CanExecuteNavigateToForm)); }
        }

        private Boolean CanExecuteNavigateToForm(string[] args)
        {
            var app = _service.GetAppByName(_appName);
            if (app == null) return false;

            return FormViewModelBase.GetFormEnabledStatus(app, args[0]);
        }

        private void ExecuteNavigateToForm(string[] args)
        {
            // Publishes args[1] as the form to open and args[0] as its key, so buttons must pass at least two elements.
            EventAggregator.GetEvent<ModelSetupClickedEvent>().Publish(new ModelSetupClickedEventArgs(_appName, args[1]) { FormKey = args[0] });
        }

        #endregion

        #endregion

        #region Public Initialization/Clean methods

        public abstract void Initialize();

        #endregion

        #region Private Properties

        private IEventAggregator EventAggregator { get; set; }

        #endregion
    }
}
