namespace BelneLia.Engineering.GridControls.Utilities
{
    public static class Constants
    {
    }
}
