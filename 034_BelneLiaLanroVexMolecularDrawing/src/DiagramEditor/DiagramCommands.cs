namespace BelneLia.LanroVex.MolecularDrawing.DiagramEditor
{
    using System;
    using System.Windows;
    using System.Windows.Input;
    using Properties;

    /// <summary>
    /// Represents commands for Diagram.
    /// </summary>
    public static class DiagramCommands
    {
        /// <summary>
        /// Gets a value that will Zoom In / Zoom Out the selected diagram control.
        /// </summary>
        public static RoutedUICommand ZoomIn { get; private set; }

        /// <summary>
        /// Gets a value that will Zoom Out the selected diagram control.
        /// </summary>
        public static RoutedUICommand ZoomOut { get; private set; }

        /// <summary>
        /// Gets a value that represents the Zoom command that performs the action "Fit to Screen".
        /// </summary>
        public static RoutedUICommand ZoomFitToScreen { get; private set; }

        /// <summary>
        /// Gets a value that represents the Zoom command that performs the action "Actual size"
        /// </summary>
        public static RoutedUICommand ZoomActualSize { get; private set; }

        /// <summary>
        /// Gets a value that will flip horizontally the selected diagram control.
        /// </summary>
        public static RoutedUICommand FlipHorizontal { get; private set; }

        /// <summary>
        /// Gets a value that will flip vertically the selected diagram control.
        /// </summary>
        public static RoutedUICommand FlipVertical { get; private set; }

        /// <summary>
        /// Gets a value that will rotate counter-clockwise the selected diagram control.
        /// </summary>
        public static RoutedUICommand RotateLeft { get; private set; }

        /// <summary>
        /// Gets a value that will rotate clockwise the selected diagram control.
        /// </summary>
        public static RoutedUICommand RotateRight { get; private set; }

        /// <summary>
        /// Gets a value that will group the selected diagram controls.
        /// </summary>
        public static RoutedUICommand Group { get; private set; }

        /// <summary>
        /// Gets a value that will ungroup the selected diagram controls.
        /// </summary>
        public static RoutedUICommand Ungroup { get; private set; }

        /// <summary>
        /// Gets a value that will regroup the selected diagram controls.
        /// </summary>
        public static RoutedUICommand Regroup { get; private set; }

        /// <summary>
        /// Gets a value that will reroute the selected diagram controls.
        /// </summary>
        public static RoutedUICommand Reroute { get; private set; }

        /// <summary>
        /// Gets a value that will bring to front the selected diagram controls.
        /// </summary>
        public static RoutedUICommand BringToFront { get; private set; }

        /// <summary>
        /// Gets a value that will send to back the selected diagram controls.
        /// </summary>
        public static RoutedUICommand SendToBack { get; private set; }

        /// <summary>
        /// Gets a value that will bring forward the selected diagram controls.
        /// </summary>
        public static RoutedUICommand BringForward { get; private set; }

        /// <summary>
        /// Gets a value that will send backward the selected diagram controls.
        /// </summary>
        public static RoutedUICommand SendBackward { get; private set; }

        /// <summary>
        /// Every command is built with an empty gesture, so none of them gets a keyboard shortcut
        /// and the gesture parsing in CreateCommand is never reached from here.
        /// </summary>
        static DiagramCommands()
        {
            ZoomIn = CreateCommand(Resources.Menu_Zoom_ZoomIn, "ZoomIn", string.Empty);
            ZoomOut = CreateCommand(Resources.Menu_Zoom_ZoomOut, "ZoomOut", string.Empty);
            ZoomFitToScreen = CreateCommand(Resources.Menu_Zoom_FitScreen, "ZoomFitToScreen", string.Empty);
            ZoomActualSize = CreateCommand(Resources.Menu_Zoom_ActualSize, "ZoomActualSize", string.Empty);
            FlipHorizontal = CreateCommand(Resources.Menu_FlipAndRotate_FlipHorizontal, "FlipHorizontal", string.Empty);
            FlipVertical = CreateCommand(Resources.Menu_FlipAndRotate_FlipVertical, "FlipVertical", string.Empty);
            RotateLeft = CreateCommand(Resources.Menu_FlipAndRotate_RotateLeft, "RotateLeft", string.Empty);
            RotateRight = CreateCommand(Resources.Menu_FlipAndRotate_RotateRight, "RotateRight", string.Empty);
            Group = CreateCommand(Resources.Menu_Grouping_Group, "Group", string.Empty);
            Ungroup = CreateCommand(Resources.Menu_Grouping_Ungroup, "Ungroup", string.Empty);
            Regroup = CreateCommand(Resources.Menu_Grouping_Regroup, "Regroup", string.Empty);
            Reroute = CreateCommand(Resources.Menu_Connector_Reroute, "Reroute", string.Empty);
            BringToFront = CreateCommand(Resources.Menu_Order_BringToFront, "BringToFront", string.Empty);
            SendToBack = CreateCommand(Resources.Menu_Order_SendToBack, "SendToBack", string.Empty);
            BringForward = CreateCommand(Resources.Menu_Order_BringForward, "BringForward", string.Empty);
            SendBackward = CreateCommand(Resources.Menu_Order_SendBackward, "SendBackward", string.Empty);
        }

        /// <summary>
        /// Creates a routed UI command owned by Diagram, so command bindings are looked up against
        /// that type. The gesture string is optional; null or empty leaves the command without
        /// input gestures.
        /// </summary>
        static RoutedUICommand CreateCommand(string text, string name, string gesture)
        {
            // The owner type is always Diagram, whichever command is being made.
            RoutedUICommand command = new RoutedUICommand(text, name, typeof(Diagram));

            // Skipping empty gestures avoids handing an empty string to the converter.
            if(!string.IsNullOrEmpty(gesture))
            {
                try
                {
                    // The "as" cast yields null when the converter returns something other than an
                    // InputGesture.
                    command.InputGestures.Add(new KeyGestureConverter().ConvertFromString(gesture) as InputGesture);
                }
                catch (ArgumentNullException ex)
                {
                    // Only ArgumentNullException is caught here; a malformed gesture string that
                    // makes the converter throw a different exception still escapes to the static
                    // constructor.
                    Console.WriteLine(ex.Message);
                }
            }

            return command;
        }
    }
}
