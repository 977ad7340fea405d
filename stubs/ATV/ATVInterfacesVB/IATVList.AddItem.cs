// Stand-in for the add member of the EDR engine's ATVInterfacesVB list interface.
namespace ATVInterfacesVB
{
    public partial interface IATVList
    {
        /// <summary>Adds the option item under key; description is the option's hint.</summary>
        void Add(ref string item, ref int key, ref string description);
    }
}
