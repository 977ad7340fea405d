/*
 * Contract giving a Header string and content produced as a plain object.
 */
namespace BelneLia.LanroVex.AddInContracts
{
    public interface IScreenContract
    {
        string Header { get; }

        object GenerateAddInContent();
    }
}
