/*
 * Pairs a NeedCallback flag with a post-serialization callback method.
 */
namespace BelneLia.ASWXL
{
    public interface IPostSerializationCallback
    {
        bool NeedCallback { get ; }
        void OnPostSerialization ();
    }
}
