/*
 * Contract for objects that save their state and later restore it.
 */
namespace BelneLia.Visualisation.CommonShell
{
    public interface IWorkspacePersist
    {
        object Save();

        void Restore(object obj);
    }
}
