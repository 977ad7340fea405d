using BelneLia.EquipmentAnalysis.Infrastructure;
using BelneLia.Visualisation.CommonShell;

namespace BelneLia.EquipmentAnalysis.UserInterface
{
    /// <summary>
    /// Base class for all PSVHeaderScreenSubject and PSVScreenSubject classes. 
    /// </summary>
    public abstract class PSVScreenSubject : PSVScreenSubjectBase
    {
        #region Enumerations

        /// <summary>
        /// Defines the constant controls contained within PSV Screens
        /// </summary>
        public PSVctrlIDs Id { get; set; }

        #endregion

        #region Properties

        /// <summary>
        /// RowNumber reads this when a row is set, so a derived class must be able to return it by
        /// then.
        /// </summary>
        protected abstract eRecordType RecordType { get; }

        /// <summary>
        /// Write-only. Setting it replaces ModelKey with a new key built from the record type and
        /// this row. For example, row 3 produces a key for RecordType and 3.
        /// </summary>
        public int RowNumber
        {
            set
            {
                ModelKey = new PsvModelKey(RecordType, value);
            }
        }

        /// <summary>
        /// Identifies a particular tab within a screen
        /// </summary>
        public string TabLabel { get; set; }

        /// <summary>
        /// Gets/sets the NodeKey of the CMN tree node that this screen refers to
        /// Used to sync the CMN tree with the 'content' area contents
        /// </summary>
        public string NodeKey { get; set; }

        /// <summary>
        /// Gets/sets the NodePath of the CMN tree node that this screen refers to
        /// Used to sync the CMN tree with the 'content' area contents
        /// </summary>
        public string NodePath { get; set; }

        #endregion

        #region Protected Methods

        /// <summary>
        /// Checks indentity
        /// </summary>
        /// <param name="screenSubject">The ScreenSubject to check</param>
        /// <returns>true if the screenSubject has the same identity as this one, false if not</returns>
        public override bool SatisfiesScreenRequirements(ScreenSubject screenSubject)
        {
            PSVScreenSubject subject = screenSubject as PSVScreenSubject;
            // Any subject that is not a PSVScreenSubject, including null, never matches.
            if (subject != null)
            {
                // Same Id & TabLabel
                return (subject.Id == this.Id) &&
                    (subject.TabLabel == this.TabLabel);
            }
            return false;
        }

        public override string ToString()
        {
            // A null NodePath or ModelKey shows as empty text here, because string concatenation
            // turns null into an empty string.
            return "{Key: " + ModelKey + ", Path: " + NodePath + "}";
        }

        #endregion
    }
}
