/*
 * Routed event whose argument, which is not an EventArgs subclass, holds an IAEditCategories
 * reference fixed at construction.
 */
using BelneLia.LanroVex.Aosapfs;
using BelneLia.Visualisation.CommonShell;

namespace BelneLia.LanroVex.Infrastructure.Events
{
    public class ModelTypeWizardFinishedEventArgs
    {
        public IAEditCategories AffectedEditCategories { get; private set; }

        /// <summary>
        /// Unlike the user-library update arguments, this constructor accepts a null reference.
        /// </summary>
        public ModelTypeWizardFinishedEventArgs(IAEditCategories affectedEditCategories)
        {
            AffectedEditCategories = affectedEditCategories;
        }
    }

    public class ModelTypeWizardFinishedEvent : RoutedCompositePresentationEvent<ModelTypeWizardFinishedEventArgs>
    {
    }
}
