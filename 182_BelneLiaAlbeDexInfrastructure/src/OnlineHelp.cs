/*
 * Attaches a help link string to WPF elements through the Link attached property and looks up the
 * link of whichever element has logical focus in a given focus scope. The property inherits, so a
 * link set on a container is seen by its descendants unless they set their own. HasContextualHelp
 * and GetContextualHelp read the same focused element, so the first tells, at the time of the
 * call, whether the second would return a non-empty link.
 */
using System;
using System.Reflection;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace BelneLia.AlbeDex.Infrastructure
{
    public class OnlineHelp
    {
        /// <summary>
        /// The default is null, so an element with no link set on it or on any ancestor reports no
        /// help.
        /// </summary>
        public static readonly DependencyProperty LinkProperty =
            DependencyProperty.RegisterAttached("Link", typeof(string), typeof(OnlineHelp), new FrameworkPropertyMetadata(null, FrameworkPropertyMetadataOptions.Inherits));

        public static string GetLink(DependencyObject obj)
        {
            return (string)obj.GetValue(LinkProperty);
        }

        public static void SetLink(DependencyObject obj, string value)
        {
            obj.SetValue(LinkProperty, value);
        }

        public static bool HasContextualHelp(DependencyObject scope)
        {
            string strErr = string.Empty;
            try
            {
                // If the scope has no focused element, or it is not a DependencyObject, element is
                // null and the method returns false.
                DependencyObject element = FocusManager.GetFocusedElement(scope) as DependencyObject;
                if (element != null)
                {
                    return !string.IsNullOrEmpty(GetLink(element));
                }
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
            return false;
        }

        public static string GetContextualHelp(DependencyObject scope)
        {
            string strErr = string.Empty;
            try
            {
                DependencyObject element = FocusManager.GetFocusedElement(scope) as DependencyObject;
                if (element != null)
                {
                    // Can return null when the focused element has no link, whereas string.Empty
                    // is returned when nothing is focused.
                    return GetLink(element);
                }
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
            return string.Empty;
        }
    }
}
