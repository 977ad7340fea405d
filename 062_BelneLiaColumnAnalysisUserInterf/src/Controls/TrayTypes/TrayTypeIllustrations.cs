using System.Windows;
using System.Windows.Media;

namespace BelneLia.ColumnAnalysis.UserInterfaces.Controls.TrayTypes
{
    /// <summary>
    /// Picture of a tray type: a patch of tray deck with a grid of its openings (holes, caps or
    /// valves), each drawn by the tray type.
    /// </summary>
    public abstract class TrayTypeIllustration : TrayTypeBase
    {
        private const int OpeningsPerRow = 4;

        protected override void OnRender(DrawingContext drawingContext)
        {
            base.OnRender(drawingContext);
            double pitch = System.Math.Min(ActualWidth, ActualHeight) / OpeningsPerRow;
            if (pitch <= 0)
            {
                return;
            }
            Pen pen = new Pen(Brushes.Black, 1);
            for (int row = 0; row < OpeningsPerRow; row++)
            {
                for (int column = 0; column < OpeningsPerRow; column++)
                {
                    DrawOpening(drawingContext, pen, new Point((column + 0.5) * pitch, (row + 0.5) * pitch), pitch * 0.8);
                }
            }
        }

        protected abstract void DrawOpening(DrawingContext drawingContext, Pen pen, Point center, double size);
    }

    /// <summary>Sieve tray: round holes.</summary>
    public class SieveTray : TrayTypeIllustration
    {
        protected override void DrawOpening(DrawingContext drawingContext, Pen pen, Point center, double size)
        {
            drawingContext.DrawEllipse(Brushes.White, pen, center, size / 4, size / 4);
        }
    }

    /// <summary>Bubble cap tray: caps with their risers.</summary>
    public class BubbleCapTray : TrayTypeIllustration
    {
        protected override void DrawOpening(DrawingContext drawingContext, Pen pen, Point center, double size)
        {
            drawingContext.DrawEllipse(Brushes.LightGray, pen, center, size / 2, size / 2);
            drawingContext.DrawEllipse(Brushes.White, pen, center, size / 4, size / 4);
        }
    }

    /// <summary>Nutter float valve tray, BDP valves of 61 mm: small rectangular valves.</summary>
    public class NutterFloatValveBDPTray_61 : TrayTypeIllustration
    {
        protected override void DrawOpening(DrawingContext drawingContext, Pen pen, Point center, double size)
        {
            drawingContext.DrawRectangle(Brushes.LightGray, pen, new Rect(center.X - size / 4, center.Y - size / 6, size / 2, size / 3));
        }
    }

    /// <summary>Nutter float valve tray, BDP valves of 125 mm: long rectangular valves.</summary>
    public class NutterFloatValveBDPTray_125 : TrayTypeIllustration
    {
        protected override void DrawOpening(DrawingContext drawingContext, Pen pen, Point center, double size)
        {
            drawingContext.DrawRectangle(Brushes.LightGray, pen, new Rect(center.X - size / 2, center.Y - size / 6, size, size / 3));
        }
    }

    /// <summary>Koch-Glitsch Flexitray with A (round, caged) valves.</summary>
    public class KochGlistchFlexitrayAValveTray : TrayTypeIllustration
    {
        protected override void DrawOpening(DrawingContext drawingContext, Pen pen, Point center, double size)
        {
            drawingContext.DrawEllipse(Brushes.LightGray, pen, center, size / 3, size / 3);
            drawingContext.DrawLine(pen, new Point(center.X - size / 3, center.Y), new Point(center.X + size / 3, center.Y));
        }
    }

    /// <summary>Koch-Glitsch Flexitray with S (square) valves.</summary>
    public class KochGlistchFlexitraySValveTray : TrayTypeIllustration
    {
        protected override void DrawOpening(DrawingContext drawingContext, Pen pen, Point center, double size)
        {
            drawingContext.DrawRectangle(Brushes.LightGray, pen, new Rect(center.X - size / 3, center.Y - size / 3, size * 2 / 3, size * 2 / 3));
        }
    }

    /// <summary>Koch-Glitsch Flexitray with T (round, legged) valves.</summary>
    public class KochGlistchFlexitrayTValveTray : TrayTypeIllustration
    {
        protected override void DrawOpening(DrawingContext drawingContext, Pen pen, Point center, double size)
        {
            drawingContext.DrawEllipse(Brushes.LightGray, pen, center, size / 3, size / 3);
            drawingContext.DrawLine(pen, new Point(center.X, center.Y - size / 3), new Point(center.X, center.Y + size / 3));
        }
    }
}
