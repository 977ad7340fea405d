/*
 * Generic event data carrying a property's old and new values, which are fixed at construction,
 * plus display values and earlier status fields that any holder may set afterwards.
 */
using System;

namespace BelneLia.ColumnAnalysis.UserInterfaces.Screens.HydraulicPlots
{
    /// <summary>
    /// Binary serialization of an instance also needs T and both status types to be serializable.
    /// </summary>
    [Serializable]
    public class PropertyChangedEventArgs<T> : EventArgs
    {
        public T OldValue {
            get;
            private set;
        }

        public T NewValue {
            get;
            private set;
        }

        /// <summary>
        /// The constructor leaves the display values unset, so they hold default(T) until assigned.
        /// </summary>
        public T OldDisplayValue {
            get;
            set;
        }

        public T NewDisplayValue {
            get;
            set;
        }

        public ControlStatus OldForeGroundStatus {
            get;
            set;
        }

        public ControlEffectStatus OldEffectStatus {
            get;
            set;
        }

        public PropertyChangedEventArgs(T oldValue, T newValue)
        {
            this.OldValue = oldValue;
            this.NewValue = newValue;
        }
    }
}
