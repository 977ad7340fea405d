// Stand-in for the two-argument SetSize of the EDR engine's ATVInterfacesVB array interface.
namespace ATVInterfacesVB
{
    public partial interface IATVArray
    {
        /// <summary>Sets the elements per set; new elements take the value given.</summary>
        void SetSize(short size, string value);
    }
}
