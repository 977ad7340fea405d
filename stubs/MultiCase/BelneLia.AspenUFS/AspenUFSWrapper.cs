// Stand-in for BelneLia.AspenUFS: the signature check of the licence library. The stand-in library carries no vendor signature, so the check fails.
namespace BelneLia.AspenUFS
{
    public class AspenUFSWrapper
    {
        public bool VerifyFileIsAspenSigned(string path)
        {
            return false;
        }
    }
}
