/*
 * Registers auxiliary file providers under int cookies and dispatches AuxFileAction requests that
 * carry two string arguments.
 */
namespace BelneLia.ActivationDashboard.Infrastructure.Contracts
{
    public interface IAuxiliaryFileManager
    {
        int RegisterHandler(IAuxiliaryFilesProvider provider);
        void Unregisterhandler(int cookie);

        object DoFileAction(AuxFileAction action,string arg1, string arg2);
    }
}
