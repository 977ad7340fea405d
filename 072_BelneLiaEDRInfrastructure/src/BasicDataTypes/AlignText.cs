namespace BelneLia.EDR.Infrastructure.BasicDataTypes
{
    /// <summary>
    /// Text alignment written to a control's "Alignment" property; radDefault leaves the control's own alignment.
    /// </summary>
    public enum AlignText
    {
        radDefault = 0
    }
}

namespace BelneLia.EDR.Infrastructure.BasicDataTypes
{
    /// <summary>
    /// Alignment of a PQ edit's caption, value and unit, written to the control's "Alignment" property.
    /// </summary>
    public enum EDRPQViewModelAlignmentMode
    {
        HorizontalLeft = 0
    }
}
