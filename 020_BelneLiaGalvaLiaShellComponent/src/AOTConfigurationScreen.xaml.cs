/*
 * Builds the configuration screen. After the base screen setup, it reads the subject's parameter
 * as a list of configurations, wraps that list in a ConfigForm and shows the form under the
 * configuration menu header.
 */
using System.Windows;
using System.Windows.Controls;
using BelneLia.GalvaLia.Infrastructure;
using BelneLia.GalvaLia.Localization;
using BelneLia.Visualisation.CommonShell;
using Microsoft.Practices.Unity;
using IS.Core;
using System.Collections.Generic;

namespace BelneLia.GalvaLia.ShellComponent
{
    public class AOTConfigurationScreen : ScreenDocumentControl
    {
        public AOTConfigurationScreen()
        {
            // The help id is set in the constructor, so it is in place before InitializeScreen
            // runs.
            SetValue(AOTHelpProvider.HelpIdProperty, "14");
        }

        public override void InitializeScreen(IUnityContainer container, ScreenSubject screenSubject, ScreenState screenState)
        {
            base.InitializeScreen(container, screenSubject, screenState);

            var plugInScreenSubject = screenSubject as AOTPlugInScreenSubject;

            if (plugInScreenSubject == null) return;

            var configurations = plugInScreenSubject.Parameter as List<IConfiguration>;
            // If the subject is not a plug-in subject, or its parameter is not exactly this list
            // type, the screen keeps no header and no content.
            if (configurations == null) return;

            var form = new ConfigForm(configurations);

            this.Header = AOTResource.MENU_FILE_CONFIGURATION;
            this.Content = form;
        }
    }
}
