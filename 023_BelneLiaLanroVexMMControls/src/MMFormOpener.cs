using System;
using System.Collections.Generic;
using BelneLia.CydaRa;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.Infrastructure.Events;
using BelneLia.LanroVex.MMControls.CompositeEvents;
using BelneLia.Visualisation.CommonShell;
using Microsoft.Practices.Composite.Events;
using Microsoft.Practices.Unity;

namespace BelneLia.LanroVex.MMControls
{
    /// <summary>
    /// Opens the forms that <see cref="DisplayFormEvent"/> and the infrastructure's <see cref="ShowFormEvent"/> name
    /// (subscribed by <see cref="MMControlsModule"/>): the form type comes from the event or, by its ProgId, from the
    /// <see cref="MMFormsCatalog"/>; its view model is built over the case the application has open, with the block
    /// (the event's data path, else the shared "main" parameter) as its main path and the event's parameters as its
    /// own; the shell shows it as an <see cref="MMFormScreen"/>.
    /// </summary>
    public class MMFormOpener
    {
        /// <summary>The screen factory key of <see cref="MMFormScreen"/>.</summary>
        public const string ScreenFactoryKey = "MMFormScreen";

        public MMFormOpener(IUnityContainer container)
        {
            this.Container = container;
        }

        public IUnityContainer Container { get; private set; }

        public void OnDisplayForm(DisplayFormEventArgs args)
        {
            string mainPath = args.CompleteDataPaths != null && args.CompleteDataPaths.Length > 0 ? args.CompleteDataPaths[0] : null;
            Open(args.FormType, args.FormProgId, mainPath, args.Parameters, args.ShortName);
        }

        public void OnShowForm(ShowFormEventArgs args)
        {
            Open(args.FormType, args.FormProgId, args.PathKey, args.Parameters, args.Header);
        }

        private void Open(Type formType, string progId, string mainPath, IDictionary<string, object> parameters, string header)
        {
            formType = formType ?? this.Container.Resolve<MMFormsCatalog>().LookupControlType(progId);
            if (formType == null)
            {
                // No installed form has that program id.
                return;
            }

            if (mainPath == null)
            {
                CxvParameter main = this.Container.Resolve<CxvSharedParameters>().Parameters.Find("main");
                mainPath = main != null ? main.Value as string : null;
            }

            // The MM forms name their view model after themselves (form type name + "_ViewModel"); a form without one
            // gets its view model set up by the screen once it has made it.
            Type viewModelType = formType.Assembly.GetType(formType.FullName + "_ViewModel", false, true);
            CxvViewModel viewModel = viewModelType != null && typeof(CxvViewModel).IsAssignableFrom(viewModelType)
                ? (CxvViewModel)Activator.CreateInstance(viewModelType)
                : null;
            if (viewModel != null)
            {
                SetUpViewModel(viewModel, mainPath, parameters);
            }

            this.Container.Resolve<IEventAggregator>().GetEvent<ShowScreenEvent>().Publish(new ShowScreenEventArgs
            {
                ScreenFactoryKey = ScreenFactoryKey,
                ScreenSubject = new MMFormScreenSubject
                {
                    FormType = formType,
                    ViewModel = viewModel,
                    MainPath = mainPath,
                    Parameters = parameters,
                    Header = header ?? formType.Name
                }
            });
        }

        /// <summary>Puts the view model on a data provider over the open case, at the block, with the form's parameters.</summary>
        public void SetUpViewModel(CxvViewModel viewModel, string mainPath, IDictionary<string, object> parameters)
        {
            viewModel.UnityContainer = this.Container;
            viewModel.SpecifiedMainPath = mainPath;
            if (parameters != null)
            {
                foreach (KeyValuePair<string, object> parameter in parameters)
                {
                    viewModel.Parameters.EnsureParameter(parameter.Key).Value = parameter.Value;
                }
            }
            viewModel.ResolvedCxsProvider = new CxsDataProvider { Case = this.Container.Resolve<CxsCase>(), UnityContainer = this.Container };
        }
    }

    /// <summary>The form an <see cref="MMFormScreen"/> shows and the view model the opener built for it.</summary>
    public class MMFormScreenSubject : ScreenSubject
    {
        public Type FormType { get; set; }

        public CxvViewModel ViewModel { get; set; }

        public string MainPath { get; set; }

        public IDictionary<string, object> Parameters { get; set; }

        public string Header { get; set; }
    }
}
