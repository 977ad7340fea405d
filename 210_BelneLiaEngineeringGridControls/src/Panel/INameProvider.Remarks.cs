namespace BelneLia.Engineering.GridControls.Panel
{
    /// <summary>
    /// Each method returns a name for a new, cloned or renamed item, built from the given name
    /// where one is passed.
    /// </summary>
    public partial interface INameProvider
    {
    }
}
