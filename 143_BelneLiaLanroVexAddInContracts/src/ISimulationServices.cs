/*
 * Reads the model definition and associated information as strings; setting the latter returns a
 * bool.
 */
namespace BelneLia.LanroVex.AddInContracts
{
    public interface ISimulationServices
    {
        string GetCurrentModelDefinition();

        string GetCurrentAssociatedInformation();

        bool SetCurrentAssociatedInformation(string sValue);

        string FileName { get; }
    }
}
