using System;
using System.Collections.Generic;
using ATVInterfacesVB;
using BelneLia.EDR.Infrastructure;
using BelneLia.EDR.Infrastructure.BasicDataTypes;
using BelneLia.EDR.Infrastructure.Events;
using BelneLia.Visualisation.CommonShell;
using Microsoft.Practices.Composite.Events;

namespace BelneLia.EDR.Modules.ShellComponents
{
    /// <summary>
    /// Opens the forms that the ribbon's model setup and results buttons ask for, in the form screen,
    /// with the form's node and its application. One subject per application and form key, so asking
    /// again for an open form brings its screen forward.
    /// </summary>
    public class FormScreenOpener
    {
        private readonly IEventAggregator _eventAggregator;
        private readonly IATVService _service;
        private readonly Dictionary<Tuple<IATVApp, string>, FormScreenSubject> _subjects = new Dictionary<Tuple<IATVApp, string>, FormScreenSubject>();

        public FormScreenOpener(IEventAggregator eventAggregator, IATVService service)
        {
            _eventAggregator = eventAggregator;
            _service = service;
            _eventAggregator.GetEvent<ModelSetupClickedEvent>().Subscribe(OnModelSetupClicked);
            _eventAggregator.GetEvent<ResultsContentButtonClickedEvent>().Subscribe(OnResultsContentButtonClicked);
            _eventAggregator.GetEvent<DetectFormIsOpenedEvent>().Subscribe(OnDetectFormIsOpened);
        }

        private void OnModelSetupClicked(ModelSetupClickedEventArgs args)
        {
            ShowForm(args.AppName, args.FormKey, args.FormName);
        }

        /// <summary>The results buttons leave the form's key in ResultsContentBase.FormKey.</summary>
        private void OnResultsContentButtonClicked(ResultsContentButtonClickedEventArgs args)
        {
            ShowForm(args.AppName, ResultsContentBase.FormKey, args.FormName);
        }

        private void OnDetectFormIsOpened(DetectFormIsOpenedEventArgs args)
        {
            IATVApp app = _service.GetAppByName(ApplicationNames.CurrentAppName);
            FormScreenSubject subject;
            if (app != null && _subjects.TryGetValue(Tuple.Create(app, args.FormKey), out subject) && subject.FormNodeInfo.IsOpen)
            {
                args.FormIsOpened = true;
                Show(subject);
            }
        }

        private void ShowForm(string appName, string formKey, string formName)
        {
            IATVApp app = _service.GetAppByName(appName);
            if (app == null || string.IsNullOrEmpty(formKey))
            {
                return;
            }

            var key = Tuple.Create(app, formKey);
            FormScreenSubject subject;
            if (!_subjects.TryGetValue(key, out subject))
            {
                subject = new FormScreenSubject { NavigationGroupKey = "Main", EDRApp = app, FormNodeInfo = new FormNodeInfo(formName, formKey) };
                _subjects.Add(key, subject);
            }

            Show(subject);
        }

        private void Show(FormScreenSubject subject)
        {
            _eventAggregator.GetEvent<ShowScreenEvent>().Publish(new ShowScreenEventArgs
            {
                ScreenFactoryKey = EDRScreenFactoryKeys.FormScreenFactory,
                ScreenSubject = subject,
                ReuseExisting = ShowScreenReuseOptions.AllWindows
            });
        }
    }
}
