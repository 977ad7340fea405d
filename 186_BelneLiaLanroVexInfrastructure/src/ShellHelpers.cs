using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Media;
using BelneLia.Visualisation.CommonShell;

namespace BelneLia.LanroVex.Infrastructure
{
    public static class ShellHelpers
    {
        #region Methods

        // The screen Content Control allows a content to be scaled, zoomed and rotated and 
        // this bind's a visual to that screen's zoom setting - this pattern will be used by our content controls
        // as a work around to the Tormedor form types that show up - ideally we'd do this using a default 
        // control template and a behavior, but in working thru a final solution, we found the default 
        // styles/templates caused binding errors and we were left with no choice but to attach this logic
        // to our content controls instead
        public static void BindScreenZoomToScaleTransform(ScreenContentControl screen)
        {
            // One transform with both axes bound to Zoom keeps scaling uniform; TwoWay means a
            // change to either axis writes back to Zoom.
            var scale = new ScaleTransform();
            var builder = new Binding
                          {
                              Source = screen,
                              Mode = BindingMode.TwoWay,
                              Path = new PropertyPath(ScreenContentControl.ZoomProperty.Name)
                          };
            BindingOperations.SetBinding(scale, ScaleTransform.ScaleXProperty, builder);
            BindingOperations.SetBinding(scale, ScaleTransform.ScaleYProperty, builder);
            ((screen.Content as FrameworkElement)).LayoutTransform = scale;
        }

        #endregion
    }
}
