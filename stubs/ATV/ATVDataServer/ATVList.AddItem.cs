// Stand-in for the add member of the EDR engine's list.
namespace ATVDataServer
{
    public partial class ATVList
    {
        public void Add(ref string item, ref int key, ref string description)
        {
            Add(key.ToString(), item);
        }
    }
}
