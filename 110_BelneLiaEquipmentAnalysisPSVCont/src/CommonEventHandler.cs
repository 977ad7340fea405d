/*
 * Shows a modal error message box when invalid input is reported, choosing the message text from
 * the error type carried by the event arguments.
 */
using System;
using System.Windows;
using BelneLia.EquipmentAnalysis.Infrastructure.Events;
using BelneLia.EquipmentAnalysis.Resources;

namespace BelneLia.EquipmentAnalysis.PSVControlResources
{
    public class CommonEventHandler
    {
        /// <summary>
        /// Static and read-only, so every subscriber attaches the same delegate instance and can
        /// later detach it through this same reference.
        /// </summary>
        public static readonly EventHandler<InvalidValueEnteredEventArgs> InvalidValueErrorMessageBox =

            (sender, e) =>
            {
                // Error types without a case here fall through the switch and show no message.
                switch (e.ErrorType)
                {
                    case InvalidValueErrorType.NullOrEmpty:
                        MessageBox.Show(
                            FormResource.message_invalidInput,
                            FormResource.PSVSizing,
                            MessageBoxButton.OK,
                            MessageBoxImage.Hand);
                        break;
                    case InvalidValueErrorType.InvalidValueType:
                        MessageBox.Show(
                            FormResource.msg_invalid,
                            FormResource.PSVSizing,
                            MessageBoxButton.OK,
                            MessageBoxImage.Hand);
                        break;
                }
            };

    }
}
