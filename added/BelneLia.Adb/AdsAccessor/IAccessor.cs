using System.Collections.Generic;

namespace BelneLia.Adb.AdsAccessor
{
    /// <summary>
    /// Reads the application database by dotted paths ("Flowsheet.IsBatch", "#0" for the n-th child).
    /// </summary>
    public interface IAccessor
    {
        AccessorElement ObjectAtPath(AccessorElement start, string path);
        int NumberOfChildren(AccessorElement element);
        IEnumerable<AccessorElement> Children(AccessorElement element);
        void Lock();
        void Unlock();
    }
}
