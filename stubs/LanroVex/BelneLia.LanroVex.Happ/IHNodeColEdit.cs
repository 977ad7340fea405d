// Stand-in for the Happ type library's IHNodeCol members that add and remove the child nodes of a list node (the
// records of a parameter table), as the grid forms' engine wrappers call them.
namespace BelneLia.LanroVex.Happ
{
    public partial interface IHNodeCol
    {
        // Inserts a new child node of that name at the zero-based location (at the end for a location past the last)
        // and returns it.
        IHNode Insert(string name, int location);

        // Removes a child node by its name or zero-based location.
        void Remove(object locOrName);
    }
}
