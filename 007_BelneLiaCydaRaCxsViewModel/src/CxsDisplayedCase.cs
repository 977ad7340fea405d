namespace BelneLia.CydaRa.CxsViewModel
{
    /// <summary>
    /// Case used to display text; None leaves it unchanged.
    /// </summary>
    public enum CxsDisplayedCase
    {
        None,
        Uppercase,
        Lowercase
    }
}
