/*
 * Lets an object expose the Unity dependency injection container it holds.
 */
using Microsoft.Practices.Unity;

namespace BelneLia.LanroVex.MMControls
{
    public interface IUnityContainerHost
    {
        IUnityContainer UnityContainer { get; }
    }
}
