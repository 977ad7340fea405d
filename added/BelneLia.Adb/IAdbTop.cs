namespace BelneLia.Adb.Interfaces
{
    /// <summary>
    /// The top of an application database: the case data that models and PSV cases are read from and written to.
    /// </summary>
    public interface IAdbTop
    {
    }
}
