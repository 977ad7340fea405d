using System;
using System.Diagnostics;
using System.Globalization;
using System.Windows;
using System.Windows.Data;

namespace BelneLia.ABE.SimulationHost
{
    /// <summary>Flags shared by the ribbon, the dialogs and the page adapters.</summary>
    internal static class Globals
    {
        /// <summary>Set by "change server": the next workspace list ignores the workspace saved in the simulation.</summary>
        public static bool connectoToServer = false;

        /// <summary>True while a workspace loads; the workspace combo box stays disabled until the tree data is sent.</summary>
        public static bool isLoadingWorkspace = false;
    }

    /// <summary>The simulation host's log, written to the trace listeners.</summary>
    internal static class Logger
    {
        public static void WriteLine(string message)
        {
            Trace.WriteLine(DateTime.Now.ToString("s", CultureInfo.InvariantCulture) + " ABE Simulation Host: " + message);
        }

        public static void LogException(string message)
        {
            Trace.TraceError("ABE Simulation Host: " + message);
        }
    }

    /// <summary>Visible when the bound string equals the given text, otherwise collapsed.</summary>
    internal class StringToVisibilityConverter : IValueConverter
    {
        private readonly string visibleValue;

        public StringToVisibilityConverter(string visibleValue)
        {
            this.visibleValue = visibleValue;
        }

        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return string.Equals(value as string, visibleValue, StringComparison.Ordinal) ? Visibility.Visible : Visibility.Collapsed;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotSupportedException();
        }
    }
}
