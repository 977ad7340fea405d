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
        CurrentBlock = None,
        Current = None,
        Metric = None,
        // Names the reaction forms' view models use.
        CxsLowerCase = Lowercase,
        Mixed = None,
        Physical = None,
        Tree = None,
        // Names the multi-fractionation view models use.
        AllUpper = Uppercase,
        Lower_Case = Lowercase,
        Upper_Case = Uppercase,
        Native = None,
        Normal = None,
        Original = None,
        OriginalCase = None,
        SI = None,
        Row = None,
        Sentence = UppercaseFirstWord,
        Value1 = None,
        EnsubPickup = None,
        // Names the RadFrac view models use.
        Adjusted = None,
        Configuration = None,
        ConventionalValueInDefaultUnit = None,
        CurrentValue = None,
        CxsDispScalar = None,
        Enum = None,
        FormOnly = None,
        Number = None,
        Output = None,
        Plural = None,
        RelativeSensitivityAnalysisCase = None,
        Report = None,
        ReportOnly = None,
        RetainCase = None,
        Set = None,
        Specification = None,
        Which = None,
        WithRapidUnitConversion = None,
        DisplayNames = Description,
        InitialCaps = TitleCase,
        Propercase = TitleCase,
        Titlecased = TitleCase,
        UpperCamelCase = TitleCase,
        // Names the reactor forms' view models use.
        Text = None,
        UserDefined = None,
        Pressure_Drop = None,
        Index = None,
        // Names the flowsheeting options view models use.
        Active = None,
        AsReturned = None,
        CurrentCulture = None,
        NODISPLAY = None,
        OnlyList = None,
        OnlyString = None,
        CxsDisplayedCase_Mixed = Mixed,
        MixCase = Mixed,
        MixedCase = Mixed,
        ConvertToMixedCase = Mixed,
        CxsDisplayedCase_Title = TitleCase,
        // Names the flash and heat exchanger view models use.
        Command = None,
        LOWERCASE = Lowercase,
        Value = None,
        // Names the PetroFrac view models use.
        Displayed = None,
        English = None,
        FortranCase = Uppercase,
        LOWER_CASE = Lowercase,
        Nominal = None,
        SentenceCase = UppercaseFirstWord,
        ShowSensitivity = None,
        TemplateValue = None,
        Unknown = None,
        Up = Uppercase,
        ValueInSi = None,
    }
}
