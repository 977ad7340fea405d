using System.Globalization;
using System.Resources;
using System.Windows;
using System.Windows.Input;
using System.Windows.Media;

namespace BelneLia.Visualisation.Controls.DiagramEditor.WpfSilverlightSupport
{
    /// <summary>Calls that differ between WPF and Silverlight, in their WPF form.</summary>
    public static class WpfInterop
    {
        public static GeneralTransform TransformToAncestor(Visual descendant, Visual ancestor) => descendant.TransformToAncestor(ancestor);

        public static bool GetIsLoaded(UIElement element) => !(element is FrameworkElement fe) || fe.IsLoaded;

        public static void InvalidateVisual(UIElement element) { element.InvalidateVisual(); }

        public static void SetFocusable(UIElement element, bool focusable) { element.Focusable = focusable; }

        public static bool IsCtrlKeyDown => (Keyboard.Modifiers & ModifierKeys.Control) == ModifierKeys.Control;
    }

    /// <summary>Point arithmetic as instance calls, as Silverlight code writes it.</summary>
    public static class PointExtensions
    {
        public static Point Add(this Point point, Vector vector) => new Point(point.X + vector.X, point.Y + vector.Y);

        public static Point Subtract(this Point point, Vector vector) => new Point(point.X - vector.X, point.Y - vector.Y);

        public static Vector Subtract(this Point point, Point other) => new Vector(point.X - other.X, point.Y - other.Y);
    }
}

namespace BelneLia.Visualisation.Controls.DiagramEditor.Properties
{
    /// <summary>The diagram editor's resources (cursors).</summary>
    internal class Resources
    {
        private static ResourceManager resourceMan;

        internal static ResourceManager ResourceManager => resourceMan ?? (resourceMan = new ResourceManager("BelneLia.Visualisation.Controls.DiagramEditor.Properties.Resources", typeof(Resources).Assembly));

        internal static CultureInfo Culture { get; set; }

        internal static byte[] ZoomIn => (byte[])ResourceManager.GetObject("ZoomIn", Culture);
        internal static byte[] ZoomOut => (byte[])ResourceManager.GetObject("ZoomOut", Culture);
        internal static byte[] ZoomRegion => (byte[])ResourceManager.GetObject("ZoomRegion", Culture);
        internal static byte[] GrabHand => (byte[])ResourceManager.GetObject("GrabHand", Culture);
        internal static byte[] GrabHandGrasp => (byte[])ResourceManager.GetObject("GrabHandGrasp", Culture);
        internal static byte[] RotateInit => (byte[])ResourceManager.GetObject("RotateInit", Culture);
        internal static byte[] Rotating => (byte[])ResourceManager.GetObject("Rotating", Culture);
    }
}
