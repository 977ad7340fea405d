using System.Windows;

namespace BelneLia.LanroVex.MMControls
{
    /// <summary>
    /// A column whose cells hold a grid of their own.
    /// </summary>
    public class MMScrollAreaGridField : MMScrollAreaField
    {
        private readonly MMScrollAreaFieldCollection _MMFields = new MMScrollAreaFieldCollection();

        /// <summary>The fields of the grid inside each cell.</summary>
        public MMScrollAreaFieldCollection MMFields
        {
            get { return _MMFields; }
        }
    }
}
