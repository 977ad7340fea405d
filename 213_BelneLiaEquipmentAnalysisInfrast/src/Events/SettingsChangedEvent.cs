using System;
using BelneLia.Visualisation.CommonShell;

namespace BelneLia.EquipmentAnalysis.Infrastructure.Events
{
    /// <summary>
    /// The event indicating the user has entered an invalid value when something is expecting a valid value
    /// </summary>
    public class InvalidValueEnteredEventArgs : System.EventArgs
    {
        /// <summary>
        /// The kind of attempted invalid value
        /// </summary>
        public InvalidValueErrorType ErrorType { get; private set; }

        /// <summary>
        /// The type of the value that was attempted to be set (only specified in received UnitConversionExceptions)
        /// </summary>
        public System.Type ValueType { get; private set; }

        /// <summary>
        /// The invalid value that was attempted to be set
        /// </summary>
        public object InvalidValue { get; private set; }

        /// <summary>
        /// The name of the property that was being assigned an invalid value
        /// </summary>
        public string PropertyName { get; private set; }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="errorType">The type of the error</param>
        /// <param name="valueType">The type of the value that was attempted to be set (only
        /// specified in received UnitConversionExceptions)</param>
        /// <param name="invalidValue">The value that was attempted to be set</param>
        /// <param name="propertyName">The name of the property that was being assigned the
        /// value</param>
        public InvalidValueEnteredEventArgs(InvalidValueErrorType errorType, System.Type valueType = null, object invalidValue = null, string propertyName = null)
        {
            // All setters are private, so the values are fixed once constructed. Only errorType is
            // required; the other three stay null when omitted.
            ErrorType = errorType;
            ValueType = valueType;
            InvalidValue = invalidValue;
            PropertyName = propertyName;
        }
    }

    /// <summary>
    /// The event raised when the line sizing settings have changed.
    /// </summary>
    public class LineSizingSettingsChangedEvent : RoutedCompositePresentationEvent<LineSizingSettingsChangedEventArgs>
    {
        /// <summary>
        /// No RoutingStrategy is set here, so this event keeps the base class default routing.
        /// </summary>
        public LineSizingSettingsChangedEvent()
        {
        }
    }

    /// <summary>
    /// The arguments for the event raised when the line sizing settings have changed.
    /// </summary>
    public class LineSizingSettingsChangedEventArgs : System.EventArgs
    {
        // Generic object
        public object Para1 { get; set; }
    }

    /// <summary>
    /// The event raised when the entire scenario case status has changed
    /// </summary>
    public class SizingCaseStatusChangedEvent : RoutedCompositePresentationEvent<System.EventArgs>
    {
        /// <summary>
        /// No routing is set and the args are empty; subscribers must re-read the case status
        /// themselves.
        /// </summary>
        public SizingCaseStatusChangedEvent()
        {
        }
    }

    /// <summary>
    /// The event raised when the Default Warning Settings (BP Method, Dyn Relief load) have changed
    /// </summary>
    public class DefaultWarningSeetingChangedEvent : RoutedCompositePresentationEvent<System.EventArgs>
    {
        public DefaultWarningSeetingChangedEvent()
        {
        }
    }

    /// <summary>
    /// The event raised when the PRDType has been changed
    /// </summary>
    public class PRDTypeChangedEvent : Microsoft.Practices.Composite.Presentation.Events.CompositePresentationEvent<PRDTypeChangedEventArgs>
    {
        public PRDTypeChangedEvent() { }
    }

    /// <summary>
    /// The event arguments when the PRDType has been changed
    /// </summary>
    public class PRDTypeChangedEventArgs : EventArgs
    {
        /// <summary>
        /// Assigned only in the constructor. The properties have no setters, so the old and new
        /// types cannot change after publishing.
        /// </summary>
        ReliefDeviceType _oldPRDType;
        ReliefDeviceType _newPRDType;
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="oldPRDType">The PRD Type prior to the change</param>
        /// <param name="newPRDType">The PRD Type after the change</param>
        public PRDTypeChangedEventArgs(ReliefDeviceType oldPRDType, ReliefDeviceType newPRDType)
        {
            _oldPRDType = oldPRDType;
            _newPRDType = newPRDType;
        }

        /// <summary>
        /// The PRD Type prior to the change
        /// </summary>
        public ReliefDeviceType OldPRDType { get { return _oldPRDType; } }

        /// <summary>
        /// The PRD Type after the change
        /// </summary>
        public ReliefDeviceType NewPRDType { get { return _newPRDType; } }
    }
}
