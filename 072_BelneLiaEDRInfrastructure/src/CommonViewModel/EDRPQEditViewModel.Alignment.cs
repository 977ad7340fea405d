namespace BelneLia.EDR.Infrastructure.CommonViewModel
{
    public partial class EDRPQEditViewModel
    {
        /// <summary>
        /// Vertical placement of the caption, value and unit, written to the control's "Alignment" property.
        /// </summary>
        public enum VerticalAlignment
        {
            Up = 0,
        }
    }
}
