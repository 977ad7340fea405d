namespace BelneLia.CydaRa.CxsViewModel
{
    /// <summary>
    /// Case used to display text; None leaves it unchanged.
    /// </summary>
    public enum CxsDisplayedCase
    {
        None,
        Uppercase,
        Lowercase,
        // Names other versions of the view models use.
        Upper = Uppercase,
        Lower = Lowercase,
        // The option's description is shown instead of its value.
        Description
    }
}
