/*
 * Holds a name and an integer handle as a mutable pair, set either through the two-argument
 * constructor or later through the read-write properties.
 */
namespace BelneLia.RensaVex.EOGridData
{
    public class StyleSheetInfo
    {
        // Fields
        private string _name;
        private int _handle;

        // Constructors
        public StyleSheetInfo(string name, int handle)
        {
            this._name = name;
            this._handle = handle;
        }

        /// <summary>
        /// Leaves the name null and the handle zero until the properties are assigned.
        /// </summary>
        public StyleSheetInfo()
        {
        }

        // Properties
        public string Name
        {
            get { return this._name; }
            set { this._name = value; }
        }

        public int Handle
        {
            get { return this._handle; }
            set { this._handle = value; }
        }
    }
}
