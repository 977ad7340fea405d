/*
 * Names plot grid-line choices; Both's value 3 equals Vertical 1 or Horizontal 2.
 */
namespace BelneLia.LanroVex.MMControls.Plotting
{
    public enum GridType
    {
        None = 0,
        Vertical = 1,
        Horizontal = 2,
        Both = 3,
    }
}
