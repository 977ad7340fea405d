// Stand-in for the membership test of the EDR engine's ATVInterfacesVB scalar collection.
namespace ATVInterfacesVB
{
    public partial interface IATVScalars
    {
        /// <summary>Whether the application has a scalar of that name.</summary>
        bool Contains(string name);
    }
}
