/*
 * Screen subject for configuration screens that decides whether another subject meets its screen
 * requirements by comparing their ShowFormArgs.
 */
using System;
using System.Reflection;
using System.Windows;
using BelneLia.Visualisation.CommonShell;

namespace BelneLia.AlbeDex.Infrastructure
{
    public class ConfigurationScreenSubject : ScreenSubject
    {
        public string Key { get; set; }
        public ShowFormArgs ShowFormArgs { get; set; }

        /// <summary>
        /// A match needs the other subject to be a ConfigurationScreenSubject. Two null
        /// ShowFormArgs match and one null does not; otherwise Name, ScreenType and NodeText must
        /// be equal under a culture-sensitive, case-sensitive comparison. Key, ID and ScreenIndex
        /// play no part, so two subjects that differ only in ScreenIndex match. An exception is
        /// shown in a message box and yields false.
        /// </summary>
        public override bool SatisfiesScreenRequirements(ScreenSubject screenSubject)
        {
            var exceptionMessage = string.Empty;
            try
            {
                var configurationSubject = screenSubject as ConfigurationScreenSubject;
                if (configurationSubject == null)
                {
                    return false;
                }

                if (ShowFormArgs == null && configurationSubject.ShowFormArgs == null)
                {
                    return true;
                }
                if (ShowFormArgs == null || configurationSubject.ShowFormArgs == null)
                {
                    return false;
                }

                return string.Equals(ShowFormArgs.Name, configurationSubject.ShowFormArgs.Name, StringComparison.CurrentCulture) &&
                       string.Equals(ShowFormArgs.ScreenType, configurationSubject.ShowFormArgs.ScreenType, StringComparison.CurrentCulture) &&
                       string.Equals(ShowFormArgs.NodeText, configurationSubject.ShowFormArgs.NodeText, StringComparison.CurrentCulture);
            }
            catch (System.Exception ex)
            {
                exceptionMessage = ex.Message + "\r\n" + ex.StackTrace;
            }
            if (exceptionMessage.Length > 0)
            {
                exceptionMessage += "\r\nRoutine=" + MethodInfo.GetCurrentMethod().DeclaringType.Name + "." + MethodInfo.GetCurrentMethod().ToString();
                MessageBox.Show(exceptionMessage);
            }
            return default(bool);
        }
    }
}
