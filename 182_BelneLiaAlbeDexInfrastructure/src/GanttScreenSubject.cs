/*
 * Defines the Gantt view model options and a screen subject that matches another only when both
 * are GanttScreenSubjects holding the same ViewModelOption.
 */
using System;
using System.Reflection;
using System.Windows;
using BelneLia.Visualisation.CommonShell;

namespace BelneLia.AlbeDex.Infrastructure
{
    /// <summary>
    /// With no explicit values SimpleGantt is 0, and a new GanttScreenSubject's ViewModelOption
    /// defaults to it.
    /// </summary>
    public enum GanttViewModelOption { SimpleGantt, PerformanceTest, SimpleGantt3, PerformanceTest3 };
    public class GanttScreenSubject : ScreenSubject
    {
        // Gantt Chart Option: can be the followings:
        // SimpleGantt
        // PerformanceTest
        // SimpleGantt3
        // PerformanceTest3
        public GanttViewModelOption ViewModelOption { get; set; }
        public override bool SatisfiesScreenRequirements(ScreenSubject screenSubject)
        {
            string strErr = string.Empty;
            GanttScreenSubject ganttScreenSubject = null;
            try
            {
                ganttScreenSubject = screenSubject as GanttScreenSubject;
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
            // Because enum values are compared, two subjects created without setting
            // ViewModelOption both hold SimpleGantt and therefore match.
            return (ganttScreenSubject != null && ganttScreenSubject.ViewModelOption == ViewModelOption);
        }
    }   
}
