/*
 * Wires an ICommand to an element through attached properties, so it runs on a key or mouse
 * gesture, on a named CLR event, or on both. All four public properties share the Connect
 * callback, which reads the current set each time and wires the element chosen by TargetType: the
 * sender or a descendant of that type. Per-element state lives in a private Wiring object kept in
 * a hidden attached property, so repeated Connect calls update one InputBinding and one event
 * handler instead of adding more.
 */
using System.Reflection;
using System.Windows;
using System.Windows.Input;

using Infragistics.Windows;

namespace BelneLia.LanroVex.MMControls
{
    public class AttachedCommand : DependencyObject
    {
        public static readonly DependencyProperty CommandProperty =
            DependencyProperty.RegisterAttached("Command", typeof(ICommand), typeof(AttachedCommand),
            new PropertyMetadata(null, Connect));

        public static readonly DependencyProperty TargetTypeProperty =
            DependencyProperty.RegisterAttached("TargetType", typeof(System.Type), typeof(AttachedCommand),
            new PropertyMetadata(null, Connect));

        public static readonly DependencyProperty GestureProperty =
            DependencyProperty.RegisterAttached("Gesture", typeof(InputGesture), typeof(AttachedCommand),
            new PropertyMetadata(null, Connect));

        /// <summary>
        /// Holds an event name, not a RoutedEvent, because Connect looks the event up by name
        /// through reflection.
        /// </summary>
        public static readonly DependencyProperty RelativeEventProperty =
            DependencyProperty.RegisterAttached("RelativeEvent", typeof(string), typeof(AttachedCommand),
            new PropertyMetadata(null, Connect));

        public static ICommand GetCommand(DependencyObject obj)
        {
            return (ICommand)obj.GetValue(CommandProperty);
        }

        public static void SetCommand(DependencyObject obj, ICommand value)
        {
            obj.SetValue(CommandProperty, value);
        }

        public static System.Type GetTargetType(DependencyObject obj)
        {
            return (System.Type)obj.GetValue(TargetTypeProperty);
        }

        public static void SetTargetType(DependencyObject obj, System.Type value)
        {
            obj.SetValue(TargetTypeProperty, value);
        }

        public static InputGesture GetGesture(DependencyObject obj)
        {
            return (InputGesture)obj.GetValue(GestureProperty);
        }

        public static void SetGesture(DependencyObject obj, InputGesture value)
        {
            obj.SetValue(GestureProperty, value);
        }

        public static string GetRelativeEvent(DependencyObject obj)
        {
            return (string)obj.GetValue(RelativeEventProperty);
        }

        /// <summary>
        /// The setter takes a RoutedEvent while the property type is string, so the event's
        /// name is stored.
        /// </summary>
        public static void SetRelativeEvent(DependencyObject obj, RoutedEvent value)
        {
            obj.SetValue(RelativeEventProperty, value == null ? null : value.Name);
        }

        /// <summary>
        /// Per-element state kept across Connect calls.
        /// </summary>
        private sealed class Wiring
        {
            /// <summary>
            /// Overwritten on every Connect with a non-null command, so Invoke always runs the
            /// latest Command value.
            /// </summary>
            public ICommand Command;
            public InputBinding Binding;

            public void Invoke(object sender, System.EventArgs e)
            {
                // Runs the command with a null parameter.
                Command.Execute(null);
            }
        }

        /// <summary>
        /// Registered without metadata, so it reads null until Connect first stores a Wiring on the
        /// sender.
        /// </summary>
        private static readonly DependencyProperty WiringProperty =
            DependencyProperty.RegisterAttached("Wiring", typeof(Wiring), typeof(AttachedCommand));

        /// <summary>
        /// Shared change callback for all four properties, so wiring is retried whenever any of
        /// them changes. Every run with a gesture updates the same InputBinding.
        /// </summary>
        private static void Connect(DependencyObject sender, DependencyPropertyChangedEventArgs e)
        {
            FrameworkElement fSender = sender as FrameworkElement;
            // Only FrameworkElements are wired; on any other object every property is stored but
            // has no effect.
            if (fSender == null) return;

            // All four values are read on every call because XAML may set them in any order. For
            // example, if Gesture is set before Command, that first call stops at the null check
            // and wiring completes when Command arrives.
            ICommand command = GetCommand(fSender);
            InputGesture gesture = GetGesture(fSender);
            System.Type type = GetTargetType(fSender);
            string relativeEvent = GetRelativeEvent(fSender);

            if (command != null)
            {
                FrameworkElement actualElement;

                // A TargetType that is not a FrameworkElement type is ignored and the sender
                // itself is wired.
                if (type != null && typeof(FrameworkElement).IsAssignableFrom(type))
                    actualElement = (FrameworkElement)Utilities.GetDescendantFromType(fSender, type, true);
                else
                    actualElement = fSender;

                // If no descendant of TargetType is found, for instance before the template is
                // applied, nothing is wired on this call.
                if (actualElement != null)
                {
                    // The Wiring is stored on the sender, not on actualElement, so it is shared
                    // whichever element ends up wired.
                    Wiring wiring = (Wiring)fSender.GetValue(WiringProperty);
                    if (wiring == null)
                    {
                        wiring = new Wiring();
                        fSender.SetValue(WiringProperty, wiring);
                    }
                    wiring.Command = command;

                    if (gesture != null)
                    {
                        if (wiring.Binding == null)
                            wiring.Binding = new InputBinding(command, gesture);
                        else
                        {
                            wiring.Binding.Command = command;
                            wiring.Binding.Gesture = gesture;
                        }
                        // The Contains check keeps the reused binding from being added twice when
                        // Connect runs again.
                        if (!actualElement.InputBindings.Contains(wiring.Binding))
                            actualElement.InputBindings.Add(wiring.Binding);
                    }

                    if (relativeEvent != null)
                    {
                        // Type.GetEvent(string) finds only public events. For example, setting
                        // RelativeEvent to Button.ClickEvent stores "Click", which finds Button's
                        // CLR Click event.
                        EventInfo eventInfo = actualElement.GetType().GetEvent(relativeEvent);
                        MethodInfo miHandler = typeof(Wiring).GetMethod("Invoke");

                        if (eventInfo != null)
                        {
                            // The handler is bound to the element's Wiring, which runs the command
                            // for any event whose arguments derive from EventArgs.
                            System.Delegate del = System.Delegate.CreateDelegate(eventInfo.EventHandlerType, wiring, miHandler);
                            // Delegates with the same target and method compare equal, so removing
                            // first keeps each Connect call from stacking another handler.
                            eventInfo.RemoveEventHandler(actualElement, del);
                            eventInfo.AddEventHandler(actualElement, del);
                        }
                    }
                }
            }
        }
    }
}
