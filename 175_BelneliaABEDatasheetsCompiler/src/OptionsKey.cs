namespace Belnelia.ABE.Datasheets.Compiler
{
    ///<summary>
    /// Options used for model generation
    ///</summary>
    public enum OptionsKey
    {
        /// <summary>
        /// Should lock decorations be applied
        /// </summary>
        ShowLocks,

        /// <summary>
        /// Should secure decorations be applied
        /// </summary>
        ShowSecures,

        /// <summary>
        /// Should hold decorations be applied
        /// </summary>
        ShowHolds,

        /// <summary>
        /// Should derived decorations be applied
        /// </summary>
        ShowDerived,

        /// <summary>
        /// Should secured values be shown
        /// </summary>
        ShowSecuredValues,

        /// <summary>
        /// Should fields be shown with underline
        /// </summary>
        ShowFieldsUnderline,

        /// <summary>
        /// Should markups be shown
        /// </summary>
        ShowMarkups,

        /// <summary>
        /// Should modifications be shown with bold font
        /// </summary>
        ModifiedBold,

        /// <summary>
        /// Should modifications be shown with italic font
        /// </summary>
        ModifiedItalic,

        /// <summary>
        /// Should modifications be shown with underline
        /// </summary>
        ModifiedUnderline,

        /// <summary>
        /// Should draft watermark be shown
        /// </summary>
        ShowDraftWatermark,

        /// <summary>
        /// Should submitted watermark be shown
        /// </summary>
        ShowSubmittedWaterMark,

        /// <summary>
        /// Should checked watermark be shown
        /// </summary>
        ShowCheckedWatermark,

        /// <summary>
        /// Should issued watermark be shown
        /// </summary>
        ShowIssuedWatermark,

        /// <summary>
        /// Background colour of fields
        /// </summary>
        FieldColour,

        /// <summary>
        /// Background colour of markups
        /// </summary>
        MarkupColour,

        /// <summary>
        /// Background colour of modified values
        /// </summary>
        ModifiedColour,

        /// <summary>
        /// Background colour of read only values
        /// </summary>
        ReadOnlyBgColour,

        /// <summary>
        /// Background colour of selected value
        /// </summary>
        SelectedBgColour,

        /// <summary>
        /// Border colour of selected value
        /// </summary>
        SelectedColour,

        /// <summary>
        /// Colour of watermarks
        /// </summary>
        WatermarkColour
    }
}
