/*
 * Hands out a new MachineEditor, as IMachineControl, for each identifier given.
 */
namespace Belnelia.Enterprise.Integration.Framework.Discovery
{
    public static class MachineControl
    {
        public static IMachineControl GetInstance(string machineId)
        {
            return new MachineEditor(machineId);
        }
    }
}
