using Microsoft.Practices.Composite.Modularity;
using Microsoft.Practices.Unity;

namespace BelneLia.LanroVex.MMDialogs.Modules.Dialogs
{
    /// <summary>
    /// Module for the dialogs project
    /// </summary>
    [Module(ModuleName = DialogsModule.ModuleName)]
    public class DialogsModule : IModule
    {
        #region Constants and Fields

        /// <summary>
        /// The name of the module.
        /// </summary>
        public const string ModuleName = "BelneLia.LanroVex.MMDialogs.Modules.Dialog.DialogsModule";

        #endregion

        #region Constructors and Destructors

        /// <summary>
        /// Initializes a new instance of the <see cref="DialogsModule"/> class.
        /// </summary>
        /// <param name="container">
        /// The container.
        /// </param>
        public DialogsModule(IUnityContainer container)
        {
            // The container is kept statically so view models without injection can resolve
            // services. It stays null until the module is constructed.
            Container = container;
        }
        #endregion


        internal static IUnityContainer Container { get; private set; }

        #region Implementation of IModule

        /// <summary>
        /// Initializes the module.
        /// </summary>
        public void Initialize()
        {
        }

        #endregion
    }
}
