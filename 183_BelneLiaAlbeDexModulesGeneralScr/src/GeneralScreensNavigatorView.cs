using System.Windows.Controls;
using BelneLia.Visualisation.CommonImages;
using BelneLia.Visualisation.CommonShell;
using Microsoft.Practices.Unity;

namespace BelneLia.AlbeDex.Modules.GeneralScreens
{
    /// <summary>
    /// Represents the navigator view of the general screens.
    /// </summary>
    public class GeneralScreensNavigatorView : TreeNavigatorView
    {
        #region Constructors (1) 

        /// <summary>
        /// Initializes a new instance of the <see cref="GeneralScreensNavigatorView"/> class.
        /// </summary>
        /// <param name="viewModel">The view model.</param>
        [InjectionConstructor]
        public GeneralScreensNavigatorView(GeneralScreensNavigatorViewModel viewModel)
        {
            // Header and Key come from the view model, so the navigator group uses the same
            // "General" key that the screen subjects carry.
            Header = viewModel.Header;

            LargeImage = CommonImages.Instance.OtherApplications_32;
            SmallImage = CommonImages.Instance.OtherApplications_16;

            Key = viewModel.NavigationGroupKey;

            // Favourites are allowed in this navigator group.
            IsFavoritesAllowed = true;

            ViewModel = viewModel;
        }

        #endregion Constructors 
    }
}
