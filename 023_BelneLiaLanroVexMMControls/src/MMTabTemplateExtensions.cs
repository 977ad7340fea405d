using System.Windows;
using System.Windows.Media;
using BelneLia.Visualisation.CommonShell;

namespace BelneLia.LanroVex.MMControls
{
    public static class MMTabTemplateExtensions
    {
        /// <summary>
        /// Closes the shell screen that hosts the template, as the user would; a template that is not
        /// hosted in a screen of the shell window is left open.
        /// </summary>
        public static void CloseHostScreenControl(this MMTabTemplate template)
        {
            DependencyObject element = template;
            while (element != null && !(element is ScreenContentControl))
                element = VisualTreeHelper.GetParent(element);
            var screen = element as ScreenContentControl;
            var shell = screen == null ? null : Window.GetWindow(screen) as CommonShellWindow;
            if (shell != null)
                shell.CloseScreen(screen);
        }
    }
}
