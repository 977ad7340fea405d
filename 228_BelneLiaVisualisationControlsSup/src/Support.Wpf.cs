using System;
using System.Windows.Threading;
using System.Windows;
using System.IO;
using System.Reflection;

namespace BelneLia.Visualisation.Controls.Support
{
    /// <summary>
    /// Support utilities for Wpf-based applications.
    /// </summary>
    public static class Support
    {
        /// <summary>
        /// Determine the file location from an Assembly object.
        /// </summary>
        /// <param name="assembly">The assembly.</param>
        /// <returns></returns>
        public static string Location(Assembly assembly)
        {
            if (assembly == null)
            {
                return null;
            }
            // CodeBase is a URI and is preferred; Location is used only when CodeBase is empty.
            string location = assembly.CodeBase;
            if (string.IsNullOrEmpty(location))
            {
                location = assembly.Location;
            }
            if (location.StartsWith("file:", StringComparison.OrdinalIgnoreCase))
            {
                location = location.Remove(0, 5);
                while (location.StartsWith(Path.DirectorySeparatorChar.ToString(), StringComparison.OrdinalIgnoreCase) ||
                    location.StartsWith(Path.AltDirectorySeparatorChar.ToString(), StringComparison.OrdinalIgnoreCase))
                {
                    location = location.Remove(0, 1);
                }
            }
            return location;
        }

        /// <summary>
        /// Ensure the named folder exists.
        /// </summary>
        /// <param name="folder"></param>
        public static void EnsureFolder(string folder)
        {
            // Missing parents are created first, from the topmost missing folder down.
            if (!Directory.Exists(folder))
            {
                string parent = Path.GetDirectoryName(folder);
                if (!string.IsNullOrEmpty(parent))
                {
                    EnsureFolder(parent);
                }
                Directory.CreateDirectory(folder);
            }
        }

        /// <summary>
        /// Lets the UI dispatcher run any pending messages - typically should be called before EXCEPT
        /// when we are dealing with transport issues that can't process windows UI messages.
        /// </summary>
        public static void DoEvents()
        {
            DispatcherFrame frame = new DispatcherFrame();

            // Input priority lets queued work at Input or higher priority, such as rendering and
            // layout, run before the frame exits. Background and idle work stays queued.
            Dispatcher.CurrentDispatcher.BeginInvoke(DispatcherPriority.Input, new DispatcherOperationCallback(ExitFrame), frame);
            // This runs a nested message loop, so other event handlers may re-enter application
            // code before DoEvents returns.
            Dispatcher.PushFrame(frame); // this will block until the previous invoke actually runs
        }
        /// <summary>
        /// Ends the nested loop started by PushFrame.
        /// </summary>
        private static object ExitFrame(object f)
        {
            ((DispatcherFrame)f).Continue = false;
            return null;
        }
    }
}
