/*
 * Extends IScreenContract with two calls that each take an untyped object argument.
 */
namespace BelneLia.LanroVex.AddInContracts
{
    public interface IAceScreenContract : IScreenContract
    {
        void OpenSearchWindow(object data);
        void Configure(object data);        
    }
}
