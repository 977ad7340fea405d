namespace BelneLia.EDR.Infrastructure
{
    /// <summary>
    /// The part of a form's caption asked of the engine.
    /// </summary>
    public enum FormCaptionPart : short
    {
        FormName = 0
    }
}
