using System.Collections.Generic;
using System.Windows;
using ATVInterfacesVB;
using Belnelia.ExchangerDesign.Infrastructure;
using BelneLia.EDR.Infrastructure;
using BelneLia.EDR.Infrastructure.BasicDataTypes;
using BelneLia.EDR.Infrastructure.Interfaces;
using BelneLia.EDR.Modules.GeneralScreens;
using BelneLia.Visualisation.CommonShell;
using Microsoft.Practices.Unity;

namespace BelneLia.EDR.Modules.ShellComponents
{
    /// <summary>
    /// The EDR side of a simulator's heat-exchanger forms: EDR forms of a design application (the object
    /// type, Tasc or Acol) in the EDR document's form screens, the application taken from the document's
    /// engine service. A control key names the result form a simulator page shows: the setting plan and
    /// the tube layout are the application's drawing form, the profiles its tube-side analysis; there is
    /// no EDR console or progress form here, so those keys give no control.
    /// </summary>
    public class ExchangerDesignFactory : IExchangerDesignFactory
    {
        private static readonly Dictionary<string, string> s_FormPrefixes = new Dictionary<string, string>
        {
            { ApplicationNames.Tasc, "frmTas" },
            { ApplicationNames.Acol, "frmAco" },
        };

        private static readonly Dictionary<string, string> s_ControlForms = new Dictionary<string, string>
        {
            { "SettingPlan", "OutDrawing" },
            { "TubeLayout", "OutDrawing" },
            { "Profile", "OutDetTS" },
        };

        private readonly IUnityContainer _container;
        private readonly List<FormScreen> _screens = new List<FormScreen>();

        public ExchangerDesignFactory(IUnityContainer container)
        {
            _container = container;
        }

        public object EDRDocument
        {
            get { return _container.Resolve<IEDRDocument>(); }
        }

        public ScreenSubject CreateScreenSubject(string header, string formKey, string objectType, string objectName, string objectKey, bool consoleMode)
        {
            return CreateScreenSubject(header, formKey, objectType, objectName, objectKey, consoleMode, string.Empty);
        }

        /// <summary>The application of the object type is opened new when the case has none.</summary>
        public ScreenSubject CreateScreenSubject(string header, string formKey, string objectType, string objectName, string objectKey, bool consoleMode, string program_mode)
        {
            IATVService service = _container.Resolve<IATVService>();
            if (service.GetAppByName(objectType) == null)
            {
                service.LoadNewApp(objectType, service.Language, service.DefaultUnits);
            }

            return new FormScreenSubject { NavigationGroupKey = "Main", EDRApp = service.GetAppByName(objectType), FormNodeInfo = new FormNodeInfo(header, formKey) };
        }

        public FrameworkElement CreateEDRFormControl(object edrProvidedScreenSubbject, string objectType, string objectKey)
        {
            var screen = new FormScreen();
            screen.InitializeScreen(_container, (ScreenSubject)edrProvidedScreenSubbject, new ScreenState());
            _screens.Add(screen);
            return screen;
        }

        public FrameworkElement CreateUserControl(string controlKey, string objectType, string objectKey, bool runOnLoad)
        {
            string prefix, form;
            if (!s_FormPrefixes.TryGetValue(objectType ?? string.Empty, out prefix) || !s_ControlForms.TryGetValue(controlKey ?? string.Empty, out form))
            {
                return null;
            }

            var subject = (FormScreenSubject)CreateScreenSubject(controlKey, prefix + form, objectType, objectType, objectKey, false);
            if (runOnLoad)
            {
                subject.EDRApp.Run();
            }

            return CreateEDRFormControl(subject, objectType, objectKey);
        }

        /// <summary>Releases the forms the screens show, so each can be shown again elsewhere.</summary>
        public void Dispose()
        {
            foreach (FormScreen screen in _screens)
            {
                screen.Content = null;
            }

            _screens.Clear();
        }
    }
}
