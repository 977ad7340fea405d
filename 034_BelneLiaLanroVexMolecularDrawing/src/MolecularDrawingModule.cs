using System;
using Microsoft.Practices.Composite.Modularity;
using Microsoft.Practices.Unity;
using BelneLia.LanroVex.Infrastructure;
using BelneLia.LanroVex.MolecularDrawing.Interop;

namespace BelneLia.LanroVex.MolecularDrawing
{
    /// <summary>
    /// Makes the molecular editor the LanroVex IMolecularEditorPresenter, which the forms resolve
    /// from the container to draw a component's structure.
    /// </summary>
    [Module(ModuleName = ModuleName)]
    public class MolecularDrawingModule : IModule
    {
        public const string ModuleName = "BelneLia.LanroVex.MolecularDrawing";

        private readonly IUnityContainer _unityContainer;

        public MolecularDrawingModule(IUnityContainer unityContainer)
        {
            if (unityContainer == null)
            {
                throw new ArgumentNullException("unityContainer");
            }
            _unityContainer = unityContainer;
        }

        public void Initialize()
        {
            _unityContainer.RegisterInstance<IMolecularEditorPresenter>(MolecularEditorNetEngine.CreateMoleculeDrawingEngine());
        }
    }
}
