using System.Windows;
using System.Windows.Media;

namespace BelneLia.ColumnAnalysis.UserInterfaces.Controls.Trays
{
    /// <summary>
    /// A multiple-downcomer (MD) tray seen from above: the tray outline crossed by parallel
    /// downcomer channels.
    /// </summary>
    public class MDTray : TrayControlBase
    {
        private const int Downcomers = 4;

        protected override void OnRender(DrawingContext drawingContext)
        {
            base.OnRender(drawingContext);
            double size = System.Math.Min(ActualWidth, ActualHeight);
            if (size <= 0)
            {
                return;
            }
            Point center = new Point(ActualWidth / 2, ActualHeight / 2);
            Pen pen = new Pen(Brushes.Black, 1);
            drawingContext.PushClip(new EllipseGeometry(center, size / 2, size / 2));
            double pitch = size / (Downcomers + 1);
            for (int i = 1; i <= Downcomers; i++)
            {
                double x = center.X - size / 2 + i * pitch;
                drawingContext.DrawRectangle(Brushes.LightGray, pen, new Rect(x - pitch / 8, center.Y - size / 2, pitch / 4, size));
            }
            drawingContext.Pop();
            drawingContext.DrawEllipse(null, pen, center, size / 2, size / 2);
        }
    }
}
