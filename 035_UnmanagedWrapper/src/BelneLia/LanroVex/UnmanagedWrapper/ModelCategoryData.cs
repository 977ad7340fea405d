/*
 * Holds a model category name and an in-use flag as plain properties with no logic. The flag
 * marshals as a one-byte bool so native callers can read and set it.
 */
using System.Runtime.InteropServices;

namespace BelneLia.LanroVex.UnmanagedWrapper
{
    public class ModelCategoryData
    {
        private string _categoryName;
        /// <summary>
        /// Defaults to false, and the name defaults to null, until a caller sets them.
        /// </summary>
        private bool _isInUse;

        public ModelCategoryData()
        {
        }

        public string CategoryName
        {
            get { return _categoryName; }
            set { _categoryName = value; }
        }

        public bool IsInUse
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get { return _isInUse; }
            [param: MarshalAs(UnmanagedType.U1)]
            set { _isInUse = value; }
        }
    }
}
