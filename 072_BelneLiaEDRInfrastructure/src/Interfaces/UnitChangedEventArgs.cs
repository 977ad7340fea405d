/*
 * Event-argument classes that each carry one value fixed at construction (an int, a bool or a
 * string), plus an IHelp implementation with no help key.
 */
using System;

namespace BelneLia.EDR.Infrastructure.Interfaces 
{

    public class UnitChangedEventArgs : EventArgs
    {
        public UnitChangedEventArgs(int value)
        {
            Value = value;
        }

        public int Value { get; private set; }
    }

    public class EnableChangedEventArgs : EventArgs
    {
        public EnableChangedEventArgs(bool value)
        {
            Value = value;
        }

        public bool Value { get; private set; }
    }

    public class UOMChangedEventArgs : EventArgs
    {
        public UOMChangedEventArgs(string value)
        {
            Value = value;
        }

        public string Value { get; private set; }
    }

    public class TrivalHelp : IHelp
    {
        #region IHelp Members

        /// <summary>
        /// Always reads as String.Empty; assigned values are discarded.
        /// </summary>
        public string HelpKey 
        {
            get { return String.Empty; }
            set { }
        }


        #endregion
    }
}
