/*
 * Defines the application's routed UI commands as static properties, each created once with
 * display text from the resource file, a command name and an optional keyboard shortcut. All of
 * them use this class as their owner type.
 */
using System.Windows.Input;

namespace BelneLia.LanroVex.MolecularDrawing
{
    public static class MolecularDrawingCommands
    {
        public static RoutedUICommand Clear { get; private set; }
        public static RoutedUICommand ChangeProperty { get; private set; }
        public static RoutedUICommand FlipTopToBottom { get; private set; }
        public static RoutedUICommand FlipLeftToRight { get; private set; }
        public static RoutedUICommand FlipOnAtomOrBond { get; private set; }
        public static RoutedUICommand ZoomIn { get; private set; }
        public static RoutedUICommand ZoomOut { get; private set; }
        public static RoutedUICommand ZoomToFit { get; private set; }
        public static RoutedUICommand ZoomToActualSize { get; private set; }
        public static RoutedUICommand Erase { get; private set; }
        public static RoutedUICommand IncreaseCharge { get; private set; }
        public static RoutedUICommand DecreaseCharge { get; private set; }

        /// <summary>
        /// Runs once before any command is first read, so every property is set before use. Clear
        /// uses Ctrl+R, the zoom commands use Ctrl with Up, Down, End and Home, Erase uses
        /// Ctrl+Delete and the charge commands use Ctrl with the Add and Subtract keys;
        /// ChangeProperty and the three flip commands get no shortcut.
        /// </summary>
        static MolecularDrawingCommands()
        {
            Clear = CreateCommand(Properties.Resources.CommandText_Clear, "Clear", new KeyGesture(Key.R, ModifierKeys.Control));
            ChangeProperty = CreateCommand(Properties.Resources.CommandText_ChangeProperty, "ChangeProperty", null);
            FlipTopToBottom = CreateCommand(Properties.Resources.CommandText_FlipTopToBottom, "FlipTopToBottom", null);
            FlipLeftToRight = CreateCommand(Properties.Resources.CommandText_FlipLeftToRight, "FlipLeftToRight", null);
            FlipOnAtomOrBond = CreateCommand(Properties.Resources.CommandText_FlipOnAtomOrBond, "FlipOnAtomOrBond", null);
            ZoomIn = CreateCommand(Properties.Resources.CommandText_ZoomIn, "ZoomIn", new KeyGesture(Key.Up, ModifierKeys.Control));
            ZoomOut = CreateCommand(Properties.Resources.CommandText_ZoomOut, "ZoomOut", new KeyGesture(Key.Down, ModifierKeys.Control));
            ZoomToFit = CreateCommand(Properties.Resources.CommandText_ZoomToFit, "ZoomToFit", new KeyGesture(Key.End, ModifierKeys.Control));
            ZoomToActualSize = CreateCommand(Properties.Resources.CommandText_ZoomToActualSize, "ZoomToActualSize", new KeyGesture(Key.Home, ModifierKeys.Control));
            Erase = CreateCommand(Properties.Resources.CommandText_Erase, "Erase", new KeyGesture(Key.Delete, ModifierKeys.Control));
            IncreaseCharge = CreateCommand(Properties.Resources.CommandText_IncreaseCharge, "IncreaseCharge", new KeyGesture(Key.Add, ModifierKeys.Control));
            DecreaseCharge = CreateCommand(Properties.Resources.CommandText_DecreaseCharge, "DecreaseCharge", new KeyGesture(Key.Subtract, ModifierKeys.Control));
        }

        /// <summary>
        /// A null gesture yields a command with an empty InputGestures collection, so no keyboard
        /// shortcut triggers it and it must be invoked some other way.
        /// </summary>
        private static RoutedUICommand CreateCommand(string text, string name, KeyGesture gesture)
        {
            // Text is what menus and buttons display, while name identifies the command.
            RoutedUICommand command = new RoutedUICommand(text, name, typeof(MolecularDrawingCommands));

            if (gesture != null)
            {
                command.InputGestures.Add(gesture);
            }


            return command;
        }
    }
}
