/*
 * Base list of ribbon buttons for results forms whose NavigateToForm command takes one string of
 * the form name[FormKey]key[TabCaption]caption. On execution it publishes DetectFormIsOpenedEvent,
 * so subscribers can mark the form as already open, and only when none does it publish
 * ResultsContentButtonClickedEvent with the app and form name. The parsed key and caption are kept
 * in static fields shared by every instance, and the enablement check also writes FormKey. The
 * constructor stores its dependencies before calling the overridable Initialize.
 */
using BelneLia.EDR.Infrastructure.Commands;
using BelneLia.EDR.Infrastructure.Events;
using Infragistics.Windows.Ribbon;
using Microsoft.Practices.Composite.Events;
using System;
using System.Collections.Generic;
using System.Windows.Input;
using ATVInterfacesVB;

namespace BelneLia.EDR.Infrastructure.BasicDataTypes
{
    public class ResultsContentBase : List<ButtonTool>
    {
        /// <summary>
        /// These static fields are shared by all instances; both the CanExecute check and Execute
        /// write them, and they are cleared when the target form is found already open.
        /// </summary>
        public static string FormKey = string.Empty;
        public static string CurrentTabCaption = string.Empty;
        private readonly string _appName = string.Empty;
        private readonly IATVService _service;

        public ResultsContentBase(string appName, IEventAggregator eventAggregator, IATVService service)
        {
            EventAggregator = eventAggregator;
            _service = service;
            _appName = appName;
            Initialize();
        }

        #region Commands

        #region NavigateToForm

        private EDRCommand<string> _navigateToForm;

        public ICommand NavigateToForm
        {
            get { return _navigateToForm ?? (_navigateToForm = new EDRCommand<string>(ExecuteNavigateToForm, CanExecuteNavigateToForm)); }
        }

        /// <summary>
        /// The command is enabled only when the app exists, the argument is not empty,
        /// FormEnabledStatus has an entry for the app, and that entry holds the parsed key. Every
        /// other case, including an argument without the [FormKey] marker, returns false.
        /// </summary>
        private Boolean CanExecuteNavigateToForm(String args)
        {
            var app = _service.GetAppByName(_appName);
            if (app == null) return false;

            if (String.IsNullOrEmpty(args))
            {
                return false;
            }

            if(!FormViewModelBase.FormEnabledStatus.ContainsKey(app))
            {
                return false;
            }
            else
            {
                if (args.Contains("[FormKey]"))
                {
                    // For example, "Chart[FormKey]K1[TabCaption]Tab A" gives the key "K1"; 9 is
                    // the length of "[FormKey]". The argument must also contain "[TabCaption]"
                    // after that marker, or Substring throws.
                    var formKeyStart = args.IndexOf("[FormKey]") + 9;
                    var formKeyEnd = args.IndexOf("[TabCaption]");
                    var formKey = args.Substring(formKeyStart, formKeyEnd - formKeyStart);
                    FormKey = formKey;
                    if (FormViewModelBase.FormEnabledStatus[app].ContainsKey(formKey))
                    {
                        return FormViewModelBase.FormEnabledStatus[app][formKey];
                    }
                }
            }

            return false;
        }

        /// <summary>
        /// When the argument has no markers, the whole string is the form name, and the open check
        /// uses whatever FormKey and caption the static fields already hold.
        /// </summary>
        private void ExecuteNavigateToForm(string args)
        {
            if (string.IsNullOrEmpty(args))
            {
                return;
            }

            var formName = args;
            var formKey = string.Empty;
            var tabCaption = string.Empty;

            if (args.Contains("[FormKey]"))
            {
                var formKeyStart = args.IndexOf("[FormKey]") + 9;
                var formKeyEnd = args.IndexOf("[TabCaption]");
                formKey = args.Substring(formKeyStart, formKeyEnd - formKeyStart);
                // Adding 12 skips "[TabCaption]", so the caption is the rest of the string, "Tab
                // A" in the example, and the form name is the text before "[FormKey]", "Chart".
                tabCaption = args.Substring(formKeyEnd + 12);

                FormKey = formKey;
                CurrentTabCaption = tabCaption;

                formName = args.Substring(0, args.IndexOf("[FormKey]"));
            }

            var eventArgs = new DetectFormIsOpenedEventArgs(FormKey, CurrentTabCaption);

            EventAggregator.GetEvent<DetectFormIsOpenedEvent>().Publish(eventArgs);

            // A subscriber that reports the form as open stops navigation here, and the shared key
            // and caption are reset so they are not reused.
            if (eventArgs.FormIsOpened)
            {
                FormKey = string.Empty;
                CurrentTabCaption = string.Empty;
                return;
            }

            EventAggregator.GetEvent<ResultsContentButtonClickedEvent>().Publish(new ResultsContentButtonClickedEventArgs(_appName, formName));

        }

        #endregion

        #endregion

        #region Public Initialization/Clean methods

        public virtual void Initialize()
        {
        }

        /// <summary>
        /// Each button's Command is cleared before the list is emptied, which detaches the buttons
        /// from this object's command.
        /// </summary>
        public virtual void Clean()
        {
            foreach (var item in this)
            {
                item.Command = null;
            }

            Clear();
        }

        #endregion

        #region Private Properties

        private IEventAggregator EventAggregator { get; set; }

        #endregion
    }
}
