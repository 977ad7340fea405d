// Stand-in for the membership test of the EDR engine's scalar collection.
namespace ATVDataServer
{
    public partial class ATVScalars
    {
        public bool Contains(string name)
        {
            return this[name] != null;
        }
    }
}
