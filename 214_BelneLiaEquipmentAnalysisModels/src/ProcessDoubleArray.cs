/*
 * Exposes a stored array of doubles as a process variable that can be indexed, counted and
 * enumerated. Reads go to the data object's value list, and Values copies that list into a new
 * array, so changing the returned array leaves the stored values alone. Specify replaces the whole
 * list and broadcasts the change. Reset, Clear and TrySpecifyFrom all go through Specify.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using BelneLia.Adb.Acs;
using BelneLia.EquipmentAnalysis.Infrastructure;
using BelneLia.EquipmentAnalysis.Resources;

namespace BelneLia.EquipmentAnalysis.Models
{
    public class ProcessDoubleArray : ProcessVariable, IEnumerable<double>
    {
        public ProcessDoubleArray(IBaseModel model, AcsSeProcessDoubleArray dataModel, Guid fieldIdent)
            : base(model, dataModel, fieldIdent)
        {
        }

        private AcsSeProcessDoubleArray DaDataModel => DataModel as AcsSeProcessDoubleArray;

        /// <summary>
        /// An array with no elements counts as empty and therefore as not valid.
        /// </summary>
        public override bool IsValid => !IsEmpty;

        public override bool IsEmpty => DaDataModel.Values.Length == 0;

        public int Length => DaDataModel.Values.Length;

        public double[] Values
        {
            get
            {
                var ret = new double[DaDataModel.Values.Length];
                for (var i = 0; i < ret.Length; i++)
                {
                    ret[i] = DaDataModel.Values.ValueAtLocation(i);
                }
                return ret;
            }
        }

        public double this[int i] => DaDataModel.Values.ValueAtLocation(i);

        #region Specifiers
        //-----------------------------------------------------

        /// <summary>
        /// Sets the array values
        /// </summary>
        public bool Specify(double[] values, IVariableSpecifier specifier)
        {
            // The specifier is recorded before the values are replaced; a null specifier gives
            // SpecifierType.Unknown.
            _source = specifier;
            SpecifierType = Source != null ? Source.SpecifierType : SpecifierType.Unknown;

            // The old values are cleared first, so the list ends up holding exactly the given
            // values in order; for example, [1, 2] replacing [5, 6, 7] leaves [1, 2].
            DaDataModel.Values.Clear(false);

            foreach (var value in values)
            {
                DaDataModel.Values.Append(null, value);
            }

            BroadcastChange();
            return true;
        }

        public override void Reset(IVariableSpecifier specifier = null)
        {
            Clear(specifier);
        }

        public override void Clear(IVariableSpecifier specifier)
        {
            // Clearing stores an empty array with the given specifier, and that still broadcasts a
            // change.
            Specify(new double[0], specifier);
        }

        public override bool TrySpecifyFrom(IProcessVariable processVariable)
        {
            try
            {
                // Any exception, such as a source value that is not a double array, makes this
                // return false.
                Specify((double[])processVariable.GetValue(), processVariable);
            }
            catch (Exception)
            {
                return false;
            }
            return true;
        }
        #endregion Specifiers

        #region Value Getters
        //-----------------------------------------------------

        public override object GetValue()
        {
            return Values;
        }
        #endregion Value Getters

        public IEnumerator<double> GetEnumerator()
        {
            // Enumerates a copy taken when enumeration starts, so a later Specify does not affect
            // an enumeration already under way.
            return ((IEnumerable<double>)Values).GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }
}
