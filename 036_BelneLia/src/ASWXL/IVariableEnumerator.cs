namespace BelneLia.ASWXL
{
    /// <summary>
    /// Typed enumerator over IVariable items.
    /// </summary>
    public interface IVariableEnumerator
    {
        IVariable Current { get ; }

        bool MoveNext();
        void Reset();
    }
}
