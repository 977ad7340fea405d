namespace BelneLia.ASWXL
{
    /// <summary>
    /// Typed enumerator over Worksheet items.
    /// </summary>
    public interface IWorksheetEnumerator
    {
        Worksheet Current { get ; }

        bool MoveNext();
        void Reset();
    }
}
