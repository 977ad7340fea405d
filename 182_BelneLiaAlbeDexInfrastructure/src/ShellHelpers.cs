/*
 * Adds an extension that makes a screen's Zoom value scale its content, by binding both axes of a
 * ScaleTransform to the screen's Zoom property and installing it as the content's LayoutTransform.
 * Since a LayoutTransform is applied before layout, zoomed content takes up its scaled size rather
 * than overlapping its neighbours.
 */
using System;
using System.Reflection;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Media;
using Microsoft.Practices.Composite.Events;
using Microsoft.Practices.Composite.Presentation.Commands;
using Microsoft.Practices.Composite.Presentation.Events;
using Microsoft.Practices.Composite.Regions;
using BelneLia.Visualisation.CommonShell;

namespace BelneLia.AlbeDex.Infrastructure
{
    public static class ShellHelpers
    {
        public static void BindScreenZoomToScaleTransform(this ScreenContentControl screen)
        {
            string strErr = string.Empty;
            try
            {
                ScaleTransform st = new ScaleTransform();
                Binding b = new Binding()
                {
                    Source = screen,
                    Mode = BindingMode.TwoWay,
                    Path = new PropertyPath(ScreenContentControl.ZoomProperty.Name)
                };
                // One binding object drives both axes, so scaling stays uniform: a Zoom of 1.5
                // gives ScaleX and ScaleY of 1.5; TwoWay mode writes a change to either scale back
                // to Zoom.
                BindingOperations.SetBinding(st, ScaleTransform.ScaleXProperty, b);
                BindingOperations.SetBinding(st, ScaleTransform.ScaleYProperty, b);
                ((screen.Content as FrameworkElement)).LayoutTransform = st;
            }
            catch (Exception ex)
            {
                // Reached when Content is null or not a FrameworkElement, since the as-cast then
                // yields null and setting LayoutTransform throws; the error is shown, not
                // rethrown.
                strErr = ex.Message + "\r\n" + ex.StackTrace;
            }
            if (strErr.Length > 0)
            {
                strErr = strErr + "\r\nRoutine=" + MethodBase.GetCurrentMethod().ReflectedType.Name + "." + MethodBase.GetCurrentMethod().ToString();
                MessageBox.Show(strErr);
            }
        }
    }
}
