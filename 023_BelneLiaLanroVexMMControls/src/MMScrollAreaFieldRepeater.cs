using System.Windows;

namespace BelneLia.LanroVex.MMControls
{
    /// <summary>
    /// A field that is expanded into one field per item of its data.
    /// </summary>
    public class MMScrollAreaFieldRepeater : MMScrollAreaField
    {
        private readonly MMScrollAreaFieldCollection _fields = new MMScrollAreaFieldCollection();

        /// <summary>The fields repeated for each item.</summary>
        public MMScrollAreaFieldCollection Fields
        {
            get { return _fields; }
        }

        /// <summary>Path, from the data context, of the number of repetitions.</summary>
        public string CountPath { get; set; }

        /// <summary>Path, from each item, of the key that names its repetition.</summary>
        public string KeyPath { get; set; }

        /// <summary>The vector property under each record that the repeated fields show.</summary>
        public string SecondLevelVectorProperty { get; set; }
    }
}
