// Stand-in for the two-argument SetSize of the EDR engine's array.
namespace ATVDataServer
{
    public partial class ATVArray
    {
        public void SetSize(short size, string value)
        {
            SetSize(size, value, false);
        }
    }
}
