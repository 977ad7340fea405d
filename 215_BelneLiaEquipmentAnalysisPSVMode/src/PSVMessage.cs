/*
 * Represents one message for the user: a severity level, its text, the part of the calculation it
 * belongs to and an optional model object it concerns. Every property setter goes through
 * SetProperty, which stores the value and raises PropertyChanged only when the value differs.
 * Equality compares all four values, with the object compared by reference, so a collection's
 * Contains and Remove can find a message built from the same arguments. Ordering compares levels
 * only. The displayed object name follows that object's FullName through a subscription made in
 * the constructor.
 */
using Microsoft.VisualBasic.CompilerServices;
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using BelneLia.EquipmentAnalysis.PSVControlResources;
using BelneLia.EquipmentAnalysis.Infrastructure;

namespace BelneLia.EquipmentAnalysis.PSVModelLibrary
{
    /// <summary>
    /// This class is intended to represent single PSVMessages added to an observable
    /// collection PSVMessageCollection.  That implies they are editable individually
    /// </summary>
    public sealed class PSVMessage : IEquatable<PSVMessage>, IComparable<PSVMessage>, INotifyPropertyChanged
    {

        public enum MessageLevelEnum
        {

            /// <summary>
            /// CompareTo orders messages by these numbers: Error ranks above Warning, Warning above
            /// OK, and OK above uninitialized. Ok, Warning, Error and INFO are aliases with the
            /// same values, so an INFO message ranks exactly like an OK one.
            /// </summary>
            LevelUninitialized = -1,
            LevelOK = 0,
            LevelWarning = 1,
            LevelError = 2,
            Ok = LevelOK,
            Warning = LevelWarning,
            Error = LevelError,
            INFO = LevelOK
        }

        public enum MessageLocationEnum
        {
            /// <summary>
            /// MessageLocationString casts these values to the Infrastructure MessageLocation enum,
            /// so the numbers here must stay aligned with that enum's values.
            /// </summary>
            LocationElsewhere = -1,
            LocationFlowCalc = 0,
            LocationOrificeCalc,
            LocationOrificeSelection,
            LocationLineSizing,
            LocationSummaryForm,
            LocationAnywhere,
            LocationTankCalc,
            LocationLineSizingConstraints,
            LocationRDFlowResistance, user, IMPORTDIALOG
        }

        private string _message;
        private MessageLevelEnum _messageLevel;
        private MessageLocationEnum _messageLocation;
        private INamedModel _refObject;

        public string Message {
            get { return _message; }
            set { SetProperty(ref _message, value); }
        }
        
        public MessageLevelEnum MessageLevel {
            get { return _messageLevel; }
            set { SetProperty(ref _messageLevel, value); }
        }

        public MessageLocationEnum MessageLocation
        {
            get { return _messageLocation; }
            set { SetProperty(ref _messageLocation, value); }
        }

        public string MessageLocationString
        {
            get { return TranslateUiStrings.MessageLocation.StringValue((BelneLia.EquipmentAnalysis.Infrastructure.MessageLocation)_messageLocation); }
        }
        
        /// <summary>
        /// RefObject refers to an arbitrary object of type <see cref="INamedModel"/>
        /// that this message is about.  PSVMessage subscribes to RefObject's 
        /// PropertyChanged event, and raises PropertyChanged for <see cref="ObjectName"/> 
        /// whenever RefObject raises it for FullName
        /// </summary>
        public INamedModel RefObject {
            get { return _refObject; }
            set
            {
                // ObjectName is raised only when the reference actually changed. Assigning
                // RefObject here does not subscribe to the new object's PropertyChanged; only the
                // constructor does that.
                if (SetProperty(ref _refObject, value))
                {
                    OnPropertyChanged("ObjectName");
                }
                
             }
        }

        public string ObjectName
        {
            get
            {
                if (RefObject != null)
                {
                    return RefObject.FullName;
                }

                // Gives an empty string, not null, when no object is attached.
                return string.Empty;
            }
        }

        /// <summary>
        /// empty constructor so we can do collection initializer other stuff we need to do to add message
        /// </summary>
        internal PSVMessage()
        {
            // The property setters raise PropertyChanged here as well, but nothing can have
            // subscribed yet.
            MessageLevel = MessageLevelEnum.LevelUninitialized;
            Message = null;
            MessageLocation = MessageLocationEnum.LocationElsewhere;
            RefObject = null;
        }

        /// <summary>
        /// General constructor.  Initializes fields and subscribes to refobj.PropertyChanged
        /// </summary>
        internal PSVMessage(MessageLevelEnum level, string psvMessage, MessageLocationEnum location, INamedModel refobj)
        {
            MessageLevel = level;
            Message = psvMessage;
            MessageLocation = location;
            RefObject = refobj;
            if (refobj != null)
            {
                // Only the object passed to this constructor is watched. CompareString with false
                // does a case-sensitive comparison and returns 0 on a match, so only a FullName
                // change re-raises ObjectName.
                RefObject.PropertyChanged += (sender, e) =>
                {
                    if (Operators.CompareString(e.PropertyName, "FullName", false) == 0)
                    {
                        OnPropertyChanged("ObjectName");
                    }
                };
            }
        }

        public bool Equals(PSVMessage other)
        {
            // RefObject is compared with ==, which for an interface type is reference equality, so
            // messages about two different objects are never equal. Because the class implements
            // IEquatable, ObservableCollection uses this method for Contains and Remove.
            return MessageLocation == other.MessageLocation
                && MessageLevel == other.MessageLevel
                && string.Equals(Message, other.Message)
                && RefObject == other.RefObject;
        }

        public int CompareTo(PSVMessage other)
        {
            // Returns the difference of the two levels, which lies between -3 and 3, so only its
            // sign matters: Error (2) against Warning (1) gives 1.
            return checked((int)MessageLevel-(int) other.MessageLevel);
        }

        public event PropertyChangedEventHandler PropertyChanged;

        protected void OnPropertyChanged(string propertyName)
        {
            var handler = PropertyChanged;
            if (handler != null)
            {
                handler(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        protected bool SetProperty<T>(ref T storage, T value, [CallerMemberName] string propertyName = null)
        {
            // object.Equals handles null on either side and compares boxed enum values by value,
            // so setting the same value again raises no event.
            if (object.Equals(storage, value))
            {
                return false;
            }

            storage = value;
            OnPropertyChanged(propertyName);
            return true;
        }

        public override string ToString()
        {
            // A null message is shown as <null>.
            return _messageLevel + ": " + (_message ?? "<null>");
        }

    }
}
