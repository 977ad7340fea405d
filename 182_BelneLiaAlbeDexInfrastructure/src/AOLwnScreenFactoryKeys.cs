/*
 * Names the screen factory keys modules use to request screens, and defines RunTimeScreenSubject,
 * which counts another subject as matching only when it is also a RunTimeScreenSubject with an
 * ordinally equal Key. The keys are static fields, not constants, so they are read at run time and
 * an assignment anywhere changes what every later lookup uses. AOLwnNamedPanes uses
 * MessageScreenFactory and StartPageScreenFactory when publishing its show-screen events.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Windows;
using Microsoft.Practices.Composite.Events;
using Microsoft.Practices.Composite.Regions;
using Microsoft.Practices.Composite.Presentation.Commands;
using Microsoft.Practices.Composite.Presentation.Events;
using BelneLia.Visualisation.CommonShell;

namespace BelneLia.AlbeDex.Infrastructure
{
    public static class AOLwnScreenFactoryKeys
    {
        // This file provides a location for all screen factory keys required from modules (which can then use as references)
        // to screen factories (v important)
        public static string AOLConfigurationScreenFactory = "AOLConfigurationScreenFactory";
        public static string AOLRunTimeScreenFactory = "AOLRunTimeScreenFactory";
        public static string FormsScreenFactory = "FormsScreenFactory";
        public static string Plot2DScreenFactory = "Plot2DScreenFactory";
        public static string Plot3DScreenFactory = "Plot3DScreenFactory";
        public static string TrendScreenFactory = "TrendScreenFactory";
        public static string SparkLineScreenFactory = "SparkLineScreenFactory";
        public static string MessageScreenFactory = "MessageScreenFactory";
        public static string StartPageScreenFactory = "StartPageScreenFactory";
        public static string BrowserScreenFactory = "BrowserScreenFactory";
        public static string CommonImagesScreenFactory = "CommonImagesScreenFactory";
        public static string StyleGuideScreenFactory = "StyleGuideScreenFactory";
        /// <summary>
        /// The field name and its value differ: the key string is GanttSampleScreenFactory.
        /// </summary>
        public static string GanttSampleFactory = "GanttSampleScreenFactory";
        public static string SimulationEditorFactory = "SimulationEditorFactory";
        public static string AOLStartUsingScreenFactory = "AOLStartUsingScreenFactory";
        public static string AOLRecentScreenFactory = "AOLRecentScreenFactory";
        public static string AOLRunTimeStatusFactory = "AOLRunTimeStatusFactory";
        public static string AITrainingScreenFactory = "AITrainingScreenFactory";
        public static string Single2DPlotScreenFactory = "Single2DPlotScreenFactory";
    }

    public class RunTimeScreenSubject : ScreenSubject
    {
        //Key is UserControl type
        public string Key { get; set; }
        /// <summary>
        /// Ordinal comparison is case-sensitive, so keys differing only in case do not match; two
        /// null keys compare equal, so two subjects with Key unset do match.
        /// </summary>
        public override bool SatisfiesScreenRequirements(ScreenSubject screenSubject)
        {
            string strErr = string.Empty;
            try
            {
                // The as-cast yields null for a null subject or one of another type, which makes
                // the result false rather than throwing.
                RunTimeScreenSubject formsScreenSubject = screenSubject as RunTimeScreenSubject;
                return (formsScreenSubject != null && string.Equals(formsScreenSubject.Key, this.Key, StringComparison.Ordinal));                
            }
            catch (Exception ex)
            {
                // A failure is shown in a message box with the routine name appended, and control
                // then falls through to return false.
                strErr = ex.Message + "\r\n" + ex.StackTrace;
            }
            if (strErr.Length > 0)
            {
                strErr = strErr + "\r\nRoutine=" + MethodBase.GetCurrentMethod().ReflectedType.Name + "." + MethodBase.GetCurrentMethod().ToString();
                MessageBox.Show(strErr);
            }
            return false;
        }
    }   
}
