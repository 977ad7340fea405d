/*
 * Defines a screen subject that counts another subject as satisfying its requirements only when it
 * is also a FormsScreenSubject whose Key equals this one's under ordinal, case-sensitive
 * comparison.
 */
using System;
using System.Reflection;
using System.Windows;
using BelneLia.Visualisation.CommonShell;

namespace BelneLia.AlbeDex.Infrastructure
{
    public class FormsScreenSubject : ScreenSubject
    {
        //Key is UserControl type
        public string Key { get; set; }
        public override bool SatisfiesScreenRequirements(ScreenSubject screenSubject)
        {
            string strErr = string.Empty;
            FormsScreenSubject formsScreenSubject = null;
            try
            {
                formsScreenSubject = screenSubject as FormsScreenSubject;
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
            // A null or differently typed subject gives false; two subjects whose keys are both
            // null match.
            return (formsScreenSubject != null && string.Equals(formsScreenSubject.Key, this.Key, StringComparison.Ordinal));
        }
    }   
}
