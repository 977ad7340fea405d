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
        Description,
        // Names the user-model view models use.
        TitleCase,
        UppercaseFirstWord,
        Compact,
        ColumnHeader,
        Name,
        Case00023_DisplayedForHelp,
        // (aliases after the new members, so those take their own values)
        LowerCase = Lowercase,
        AsEntered = None,
        // Names the pipe and valve view models use.
        UpperCase = Uppercase,
        DISPLAYED_ASIS = None,
        Input = None,
        Title = TitleCase,
        Narrow = Compact,
        Under = None,
        ManipulationTarget = None,
        // Names the component forms' view models use.
        FirstCase = UppercaseFirstWord,
        Capitalized = TitleCase,
        // Names the setup forms' view models use.
        UPPERCASE = Uppercase,
        Default = None,
        // Names the results summary view models use.
        AsIs = None,
        // Names the batch operation view models use.
        First = UppercaseFirstWord,
        // Names the convergence view models use.
        UpperFirst = UppercaseFirstWord,
        Natural = None,
        Known = None,
        Optional = None,
        Result = None,
        TrimmedVariable = None,
        // Names the batch separation view models use.
        Display = None,
        Template = None,
        Sorted = None,
        Case2 = None,
        // Names the pump and compressor view models use.
        Source = None,
        CurrentBlock = None
    }
}
