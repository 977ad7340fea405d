using System.Windows;

namespace BelneLia.LanroVex.MMControls
{
    /// <summary>
    /// A header spanning its sub-fields (MMFields), with no cells of its own.
    /// </summary>
    public class MMScrollAreaHeaderOnlyField : MMScrollAreaField
    {
        private MMScrollAreaFieldCollection _MMFields = new MMScrollAreaFieldCollection();

        /// <summary>The fields under the header.</summary>
        public MMScrollAreaFieldCollection MMFields
        {
            get { return _MMFields; }
        }

        /// <summary>Gives a clone its own, empty, list of sub-fields.</summary>
        internal void ResetMMFields()
        {
            _MMFields = new MMScrollAreaFieldCollection();
        }
    }
}
