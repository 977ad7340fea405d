/*
 * Contract exposing a string Tag and a general Execute that takes an object and returns an object.
 */
namespace BelneLia.ASWXL
{
    public interface IRangeOwner
    {
        string Tag { get ; }

        object Execute(object args);
    }
}
