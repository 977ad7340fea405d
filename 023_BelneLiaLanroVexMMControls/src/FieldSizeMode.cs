/*
 * Four field sizing modes, numbered 0 to 3 in declaration order.
 */
namespace BelneLia.LanroVex.MMControls
{
    public enum FieldSizeMode
    {
        Pixel,    // =0
        Star,     // =1
        Auto,     // =2
        InitialAuto // =3
    }
}
