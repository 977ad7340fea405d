namespace BelneLia.EDR.Infrastructure.BasicDataTypes
{
    /// <summary>
    /// Horizontal alignment of a control's text, written to its "Alignment" property (0 is left, as vbLeftJustify).
    /// </summary>
    public enum ControlHorizontalAlignment
    {
        Left = AlignmentConstants.vbLeftJustify,
        Right = AlignmentConstants.vbRightJustify,
        Center = AlignmentConstants.vbCenter,
    }

    /// <summary>
    /// Alignment of a PQ edit's value, written to the control's "Alignment" property.
    /// </summary>
    public enum EDRPQEditAlignment
    {
        LeftAlign = AlignmentConstants.vbLeftJustify,
        Vertical = LeftAlign
    }
}
