using System;
using System.Collections;
using System.Collections.Generic;
using BelneLia.Adb.Acs;
using BelneLia.EquipmentAnalysis.Infrastructure;

namespace BelneLia.EquipmentAnalysis.Models
{
    /// <summary>
    /// Variable holding an ordered list of strings. Empty and invalid mean the same thing: zero
    /// elements.
    /// </summary>
    public class ProcessStringArray: ProcessVariable, IEnumerable<string>
    {
        public ProcessStringArray(IBaseModel model, AcsSeProcessStringArray dataModel, Guid fieldIdent) : base(model, dataModel, fieldIdent)
        { }

        /// <summary>
        /// Null if the data model is not a string array. Every member below dereferences it.
        /// </summary>
        private AcsSeProcessStringArray DaDataModel
        {
            get { return DataModel as AcsSeProcessStringArray; }
        }

        public override bool IsValid
        {
            get { return !IsEmpty; }
        }

        public override bool IsEmpty
        {
            get { return DaDataModel.Values.Length == 0; }
        }

        public int Length
        {
            get { return DaDataModel.Values.Length; }
        }

        public string[] Values
        {
            get
            {
                // Copies the elements into a new array, so changing the result does not alter the
                // stored list.
                var values = new string[DaDataModel.Values.Length];

                for (int i = 0; i < values.Length; i++)
                {
                    values[i] = DaDataModel.Values.ValueAtLocation(i);
                }

                return values;
            }
        }

        public string this[int i]
        {
            get { return DaDataModel.Values.ValueAtLocation(i); }
        }

        /// <summary>
        /// Specify a particular value to the variable. "Unspecifying" is performed by passing an
        /// empty array.
        /// </summary>
        /// <param name="values">The values to specify.</param>
        /// <param name="specifier">A variable specifier object that was responsible for the specification.</param>
        /// <returns>True if the specification succeeded, false if it failed.
        /// Specifications may fail if, for example, the specifier is not authorized to provide
        /// this variable.</returns>
        public bool Specify(string[] values, IVariableSpecifier specifier)
        {
            // The source is recorded before the values change, so listeners notified later can see
            // who made the change.
            _source = specifier;

            SpecifierType = Source != null ? Source.SpecifierType : SpecifierType.Unknown;

            // Clear the previous array values first
            DaDataModel.Values.Clear();

            // Elements are appended in array order, so indexes match the input array. Duplicates
            // and null entries are kept as given.
            foreach (var value in values)
            {
                DaDataModel.Values.Append(null, value);
            }

            // Trigger notifications:
            BroadcastChange();

            // Always reports success. Any failure surfaces as an exception instead.
            return true;
        }

        /// <summary>
        /// Resetting a string array means emptying it. There is no default value to restore.
        /// </summary>
        public override void Reset(IVariableSpecifier specifier = null)
        {
            Clear(specifier);
        }

        /// <summary>
        /// "Un-specifies" a value, i.e. Specify is called with an empty array
        /// as the value.
        /// </summary>
        /// <param name="specifier">A variable specifier object that was responsible for the specification.</param>
        public override void Clear(IVariableSpecifier specifier)
        {
            Specify(new string[0], specifier);
        }

        /// <summary>
        /// Try to specify the value of this variable from any other process variable.
        /// This can fail if, for example, the other variable is the wrong type, or
        /// if this variable does not allow empty specifications, but the other variable
        /// is empty.
        /// </summary>
        /// <param name="processVariable">The variable from which to specify this one.</param>
        /// <returns>True if the operation succeeded, false otherwise.</returns>
        public override bool TrySpecifyFrom(IProcessVariable processVariable)
        {
            // Exceptions are turned into a false result. These include a failed cast when the
            // source value is not a string array.
            try
            {
                Specify((string[]) processVariable.GetValue(), processVariable);
            }
            catch (Exception)
            {
                return false;
            }

            return true;
        }

        public override object GetValue()
        {
            return Values;
        }

        public IEnumerator<string> GetEnumerator()
        {
            // Enumerates a snapshot copy, so changes made to the variable during enumeration do
            // not affect the loop.
            return ((IEnumerable<string>) Values).GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }
}
