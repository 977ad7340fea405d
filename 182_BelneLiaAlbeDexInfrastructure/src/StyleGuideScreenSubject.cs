using System;
using System.Reflection;
using System.Windows;
using BelneLia.Visualisation.CommonShell;

namespace BelneLia.AlbeDex.Infrastructure
{
    /// <summary>
    /// Matches a screen only against another StyleGuideScreenSubject with the same Key, compared
    /// ordinally.
    /// </summary>
    public class StyleGuideScreenSubject : ScreenSubject
    {
        // Key is UserControl type
        public string Key { get; set; }
        /// <summary>
        /// Checks whether the given screen subject has the same key; pops up a messagebox in case of an error (using the MessageBox class) 
        /// </summary>
        /// <param name="screenSubject"> the screen subject</param>
        /// <returns>True if the screen subject matches this one.</returns>
        public override bool SatisfiesScreenRequirements(ScreenSubject screenSubject)
        {
            string strErr = string.Empty;
            try
            {
                StyleGuideScreenSubject styleGuideScreenSubject = screenSubject as StyleGuideScreenSubject;
                return (styleGuideScreenSubject != null && string.Equals(styleGuideScreenSubject.Key, this.Key, StringComparison.Ordinal));
            }
            catch (Exception ex)
            {
                strErr = ex.Message + "\r\n" + ex.StackTrace;
            }
            if (strErr.Length > 0)
            {
                strErr = strErr + "\r\nRoutine=" + MethodBase.GetCurrentMethod().ReflectedType.Name + "." + MethodBase.GetCurrentMethod().ToString();
                MessageBox.Show(strErr);
            }
            // Reached only after an exception has been reported.
            return false;
        }
    }   
}
