/*
 * Routed event whose read-only arguments pair the affected IAEditCategories with a
 * UserModelLibraryUpdatedMode action, both set at construction.
 */
using System;
using BelneLia.LanroVex.Aosapfs;
using BelneLia.Visualisation.CommonShell;

namespace BelneLia.LanroVex.Infrastructure.Events
{
    public class UserModelLibraryUpdatedEventArgs
    {
        public IAEditCategories AffectedEditCategories { get; private set; }

        public UserModelLibraryUpdatedMode Action { get; private set; }

        public UserModelLibraryUpdatedEventArgs(IAEditCategories affectedEditCategories, UserModelLibraryUpdatedMode action)
        {
            // Null categories throw ArgumentNullException before anything is assigned, so handlers
            // may rely on a non-null value; the action enum is not range-checked.
            if (affectedEditCategories == null)
            {
                throw new ArgumentNullException("affectedEditCategories");
            }

            AffectedEditCategories = affectedEditCategories;
            Action = action;
        }
    }

    public class UserModelLibraryUpdatedEvent : RoutedCompositePresentationEvent<UserModelLibraryUpdatedEventArgs>
    {
    }
}
